using System;

namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Данные, передаваемые при событии LoadEvent
    /// </summary>
    public class LoadEventArgs : EventArgs
    {
        /// <summary>
        /// Currec is the zero-based index of the record being read; Reccount is the file's record
        /// count.
        /// </summary>
        private readonly int currec;
        private readonly int reccount;
        private readonly string processname;
        /// <summary>
        /// Конструктор
        /// </summary>
        public LoadEventArgs(int currec, int reccount, string processname)
        {
            this.currec = currec;
            this.reccount = reccount;
            this.processname = processname;
        }
        /// <summary>
        /// Номер текущей записи
        /// </summary>
        public int Currec
        {
            get { return currec; }
        }
        /// <summary>
        /// Количество записей в загружаемой таблице
        /// </summary>
        public int Reccount
        {
            get { return reccount; }
        }
        /// <summary>
        /// Имя текущего процесса
        /// </summary>
        public string Processname
        {
            get { return processname; }
        }
    }
}
