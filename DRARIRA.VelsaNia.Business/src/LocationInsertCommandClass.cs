/*
 * Inserts one Location row through a parameterized command on the shared ADDataBase connection and
 * reports success as a boolean. Set both properties before calling ExecuteInsertCommand, since
 * neither can be read back. Any exception is logged and the method returns false.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    [Serializable]
    public class LocationInsertCommandClass
    {
        private string f_strLocationName = String.Empty;
        /// <summary>
        /// Never set means LocationID 0 is inserted.
        /// </summary>
        private int f_iLocationID;

        public int iLocationID
        {
            set { f_iLocationID = value; }
        }

        public string strLocationName
        {
            set { f_strLocationName = value; }
        }

        public Boolean ExecuteInsertCommand()
        {
            string strCmdString = "";
            Boolean flag = false;
            try
            {
                strCmdString = "INSERT INTO Location (LocationID, LocationName) VALUES (@LocationID, @LocationName)";
                SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand();
                cmd.CommandText = strCmdString;
                cmd.CommandType = CommandType.Text;

                SqlCeParameter param = new SqlCeParameter("@LocationID", SqlDbType.Int);
                param.Value = f_iLocationID;
                cmd.Parameters.Add(param);

                param = new SqlCeParameter("@LocationName", SqlDbType.NVarChar);
                // Only an explicit null name is stored as DBNull; an unset name inserts the empty
                // string.
                param.Value = (f_strLocationName != null) ? (object)f_strLocationName : DBNull.Value;
                cmd.Parameters.Add(param);

                // Records whether this method opened the connection, so the finally block closes
                // only that case and leaves a caller's open connection open.
                bool opened = false;
                if (cmd.Connection.State == ConnectionState.Closed)
                {
                    cmd.Connection.Open();
                    opened = true;
                }
                try
                {
                    // Succeeds only when at least one row is affected.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                finally
                {
                    if (opened)
                    {
                        cmd.Connection.Close();
                    }
                }
            }
            catch(Exception ex)
            {
                // A failure before or during execution leaves flag false.
                LOGFILE._LogToFile("LocationInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + ex.ToString());
            }
            return flag;
        }
    }
}
