/*
 * Inserts one ActiveMobile row from two integers set through write-only properties before
 * ExecuteInsertCommand runs. The method builds the INSERT text with STRFunct, runs it through
 * ADDataBase, and returns success as a bool, logging any exception instead of rethrowing it.
 */
using System;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Update;

namespace DRARIRA.VelsaNia.Business
{

    [Serializable]
    public class ActiveMobileInsertCommandClass
    {
        /// <summary>
        /// Both fields stay 0 unless their setters are called first, so an unset value is inserted
        /// as 0.
        /// </summary>
        private int f_iSignature;
        private int f_iEmployeeID;

        /// <summary>
        /// sets the value of Signature
        /// </summary>
        public int iSignature
        {
            set { f_iSignature = value; }
        }

        /// <summary>
        /// sets the value of EmployeeID
        /// </summary>
        public int iEmployeeID
        {
            set { f_iEmployeeID = value; }
        }

        /// <summary>
        /// Executes the Insert Command for the ActiveMobile table 
        /// </summary>
        /// <returns>true if all was OK</returns>
        public bool ExecuteInsertCommand()
        {
            string strSQL = "";
            bool bolBack = false;

            try
            {
                strSQL = "INSERT INTO ActiveMobile (Signature, EmployeeID) VALUES (" + STRFunct._CreateSQLFieldValueByValue(f_iSignature.ToString(), true, false);
                strSQL = strSQL + " , " + STRFunct._CreateSQLFieldValueByValue(f_iEmployeeID.ToString(), true, false);
                strSQL = strSQL + ")";
                
                // The result becomes true only when the database call returns true; a false result
                // or an exception leaves it false.
                if (ADDataBase._CmdExecuteNonQuery(strSQL) == true)
                {
                    bolBack = true;
                }

            }
            catch (Exception e)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("ActiveMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + e.ToString());
            }

            return bolBack;

        }

    }
}
