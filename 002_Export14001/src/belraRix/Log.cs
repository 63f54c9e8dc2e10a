using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;


namespace belraRix
{
    /// <summary>
    /// Appends one timestamped line per call to a log file; settings left empty are filled in on
    /// first use.
    /// </summary>
    static class Log
    {
        public static string strLogFile = "";
        public static string strExeVersion = "";
        public static string strExeName = "";

        /// <summary>
        /// Opens and closes the file on every call; FileMode.Append creates the file if missing.
        /// </summary>
        public static void Add(string s)
        {
            // Определяем переменные
            if (strExeName == "")
                strExeName = Assembly.GetExecutingAssembly().GetName().Name;
            // Each field is checked separately, so a value assigned before the first call is kept.
            if (strExeVersion == "")
                strExeVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Empty path means the log sits beside the executable and is named after the assembly,
            // with a .log extension.
            if (strLogFile == "")
                strLogFile = Path.Combine(Application.StartupPath, Assembly.GetExecutingAssembly().GetName().Name + ".log");
            // Teпер основное действие:
            // Получаем объект (поток) для записи в файл. FileMode.Append - означает, что запись будет 
            // без перезаписи файла, то есть он будет только увеличиваться.
            FileStream fs = new FileStream(strLogFile, FileMode.Append);
            // Для записи текста в файл можно использовать объект StreamWriter, 
            // передав ему во вторичном конструкторе уже открытый файловый поток.
            StreamWriter w = new StreamWriter(fs);
            // Запись
            w.WriteLine(DateTime.Now.ToString() + " " + strExeName + " " + strExeVersion + ": " + s);
            // Закрытие потока и освобождение занятых ресурсов
            w.Close();
        }
    }
}
