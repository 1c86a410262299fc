/*
 * Inserts one Department row from two values set beforehand through write-only properties, and
 * reports success as a bool. ExecuteInsertCommand uses the shared ADDataBase.DBConnection. It
 * opens the connection only when it is closed and closes it only in that case, so a connection the
 * caller already opened stays open. Any exception is logged and gives a false result.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

using DRARIRA.VelsaNia.Common;



namespace DRARIRA.VelsaNia.Business
{
    [Serializable]
    public class DepartmentInsertCommandClass
    {
        string f_strDepartmentName = string.Empty;
        /// <summary>
        /// If this is never set, the row is inserted with ID 0.
        /// </summary>
        int f_iDepartmentID;

        public int iDepartmentID { set { f_iDepartmentID = value; } }
        public string strDepartmentName { set { f_strDepartmentName = value; } }

        public bool ExecuteInsertCommand()
        {
            string strSQL = "";
            bool bResult = false;

            try
            {
                strSQL = "INSERT INTO Department " +
                          "(DepartmentID, DepartmentName) " +
                          "VALUES (@DepartmentID, @DepartmentName)";

                using (SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand())
                {
                    cmd.CommandText = strSQL;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@DepartmentID", SqlDbType.Int).Value = f_iDepartmentID;
                    // A null name is sent as DBNull.Value, so the column receives NULL.
                    cmd.Parameters.Add("@DepartmentName", SqlDbType.NVarChar).Value = (object)f_strDepartmentName ?? DBNull.Value;

                    bool bOpened = false;
                    if (cmd.Connection.State == ConnectionState.Closed)
                    {
                        cmd.Connection.Open();
                        bOpened = true;
                    }

                    try
                    {
                        // The result is true only when at least one row was affected.
                        if (cmd.ExecuteNonQuery() > 0)
                            bResult = true;
                    }
                    finally
                    {
                        if (bOpened)
                            cmd.Connection.Close();
                    }
                }
            }
            catch (Exception e1)
            {
                LOGFILE._LogToFile("DepartmentInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + e1.ToString());
            }

            return bResult;
        }
    }
}
