/*
 * Starts the application by running frmMain on an MTA thread, and logs any exception that escapes
 * the message loop, after which Main returns.
 */
using System;
using System.Windows.Forms;

namespace VelsaNia20WCE50
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            try
            {
                Application.Run(new frmMain());
            }
            catch (System.Exception ex)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("Program", "Main", "ERROR: " + ex.ToString());
            }
        }
    }
}
