/*
 * Appends one semicolon-separated line per call (timestamp, module, procedure, text) to a log
 * file. The file name is static, so every caller shares it. Any exception is swallowed, so a
 * failed write never reaches the caller.
 */
using System;
using System.IO;

namespace DRARIRA.VelsaNia.Common
{
    public class LOGFILE
    {
        #region Variables

        /// <summary>
        /// An empty string means no name has been set, which _LogToFile checks before writing.
        /// </summary>
        private static string f_strLogFileName = "";

        public static string LogFileName
        {
            get { return f_strLogFileName; }
            set { f_strLogFileName = value; }
        }

        #endregion Variables

        #region _Functions

        public static void _LogToFile(string strModulName, string strProcedureName, string strText)
        {
            StreamWriter sw = null;
            try
            {
                // Without a configured name, the log goes to VelsaNiaLog.txt in the application
                // folder.
                if (LogFileName == "")
                {
                    LogFileName = STRFunct._AppPath() + "\\VelsaNiaLog.txt";
                }

                if (File.Exists(LogFileName))
                {
                    FileInfo fi = new FileInfo(LogFileName);
                    // A file larger than 209712 bytes is emptied before the append, so all earlier
                    // entries are lost rather than kept in a second file.
                    if (fi.Length > 209712)
                    {
                        File.Create(LogFileName).Close();
                    }
                }

                sw = File.AppendText(LogFileName);
                // The timestamp uses the current culture's format.
                sw.WriteLine(System.DateTime.Now.ToString() + ";" + strModulName + ";" + strProcedureName + ";" + strText);
                sw.Close();
            }
            catch
            {
            }
        }

        #endregion _Functions 
    }
}
