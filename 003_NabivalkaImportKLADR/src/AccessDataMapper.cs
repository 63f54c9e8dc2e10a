using System;
using System.Data;
using System.Data.OleDb;

namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Класс отображения данных в MS Access
    /// </summary>
    public class AccessDataMapper
    {
        private OleDbConnection con;

        /// <summary>
        /// Метод подключения к базе данных
        /// </summary>
        /// <param name="dbpath">Полный путь к базе данных</param>
        /// <returns>true - подключение успешно</returns>
        public bool OpenConnection(string dbpath)
        {
            // Returns false on any connection error without reporting the reason, and while the
            // earlier connection is still open.
            if (con != null && con.State == ConnectionState.Open)
                return false;
            con =
                new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", dbpath));

            try
            {
                con.Open();
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Выполнение sql-команды
        /// </summary>
        /// <param name="commandtext">Текст команды</param>
        public void ExecuteNonQuery(string commandtext)
        {
            // Runs without a transaction, so each command takes effect on its own.
            var cmd = new OleDbCommand {Connection = con, CommandText = commandtext};
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Закрытие подключения
        /// </summary>
        public void CloseConnection()
        {
            if (con == null) return;
            if (con.State == ConnectionState.Open)
                con.Close();
        }
    }
}
