/*
 * Inserts one Employee row from values set through write-only properties, using a parameterized
 * INSERT on the shared ADDataBase.DBConnection. Set the properties first, then call
 * ExecuteInsertCommand, which reports success as a bool and logs failures instead of throwing
 * them.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace DRARIRA.VelsaNia.Business
{
    [Serializable]
    public class EmployeeInsertCommandClass
    {
        

        /// <summary>
        /// Unset fields keep these defaults, so an insert made without any property calls writes
        /// zero IDs and an empty name.
        /// </summary>
        private string f_strEmployeeName = string.Empty;
        private int f_iEmployeeID = 0;

        private int f_iLocationID = 0;
        private int f_iBuildingID = 0;
        private int f_iFloorID = 0;
        private int f_iRoomID = 0;
        private int f_iDepartmentID = 0;

        public EmployeeInsertCommandClass()
        {
            
        }

        public int iEmployeeID
        {
            set { f_iEmployeeID = value; }
        }

        public string strEmployeeName
        {
            set { f_strEmployeeName = value; }
        }

        public int iLocationID
        {
            set { f_iLocationID = value; }
        }

        public int iBuildingID
        {
            set { f_iBuildingID = value; }
        }

        public int iFloorID
        {
            set { f_iFloorID = value; }
        }

        public int iRoomID
        {
            set { f_iRoomID = value; }
        }

        public int iDepartmentID
        {
            set { f_iDepartmentID = value; }
        }

        
        /// <summary>
        /// Returns true only when ExecuteNonQuery completed; any exception, including one from
        /// opening the connection, is logged and yields false.
        /// </summary>
        public bool ExecuteInsertCommand()
        {

            string strInsertCommand = "";
            bool bInsertCommand = false;

           

            try
            {
                strInsertCommand = "INSERT INTO Employee (EmployeeID, EmployeeName, LocationID, BuildingID, FloorID, RoomID, DepartmentID) VALUES ("
                                     + "@EmployeeID, @EmployeeName, @LocationID, @BuildingID, @FloorID, @RoomID, @DepartmentID)";

                using (SqlCeCommand cmdInsert = ADDataBase.DBConnection.CreateCommand())
                {
                    cmdInsert.CommandText = strInsertCommand;
                    cmdInsert.CommandType = CommandType.Text;
                    cmdInsert.Parameters.Add(new SqlCeParameter("@EmployeeID", SqlDbType.Int)).Value = f_iEmployeeID;
                    // The null check turns a name set to null into DBNull.Value so the column
                    // receives SQL NULL.
                    cmdInsert.Parameters.Add(new SqlCeParameter("@EmployeeName", SqlDbType.NVarChar)).Value = (object)f_strEmployeeName ?? DBNull.Value;
                    cmdInsert.Parameters.Add(new SqlCeParameter("@LocationID", SqlDbType.Int)).Value = f_iLocationID;
                    cmdInsert.Parameters.Add(new SqlCeParameter("@BuildingID", SqlDbType.Int)).Value = f_iBuildingID;
                    cmdInsert.Parameters.Add(new SqlCeParameter("@FloorID", SqlDbType.Int)).Value = f_iFloorID;
                    cmdInsert.Parameters.Add(new SqlCeParameter("@RoomID", SqlDbType.Int)).Value = f_iRoomID;
                    cmdInsert.Parameters.Add(new SqlCeParameter("@DepartmentID", SqlDbType.Int)).Value = f_iDepartmentID;

                    // The connection is shared, so it is opened only when found closed and closed
                    // again only in that case, leaving a caller's open connection as it was.
                    bool bOpenedHere = cmdInsert.Connection.State == ConnectionState.Closed;
                    if (bOpenedHere)
                    {
                        cmdInsert.Connection.Open();
                    }
                    try
                    {
                        cmdInsert.ExecuteNonQuery();
                        bInsertCommand = true;
                    }
                    finally
                    {
                        // Runs even when the insert throws, so a connection opened here is not
                        // left open; the exception still reaches the outer catch.
                        if (bOpenedHere)
                        {
                            cmdInsert.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                // The full exception text, including the stack trace, goes to the log together
                // with the class and method names.
                Common.LOGFILE._LogToFile("EmployeeInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + _e.ToString());
            }
            return bInsertCommand;
        }
    }
}
