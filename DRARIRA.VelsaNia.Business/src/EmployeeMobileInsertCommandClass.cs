/*
 * Inserts one EmployeeMobile row built from the values set on this object and can read back the
 * new row's ID. Callers set the properties first and then call ExecuteInsertCommand. The method
 * builds the SQL text by passing each field through STRFunct._CreateSQLFieldValueByValue and runs
 * it with ADDataBase._CmdExecuteNonQuery. Exceptions are written to the log and turn into a false
 * result instead of being rethrown.
 */
using System;
using DRARIRA.VelsaNia.Common;
using System.Data.SqlServerCe;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Bedienung: die Daten über die Getter/Setter an das Objekt übergeben
    /// und anschließend ExecuteInsertCommand() aufrufen.
    /// 
    /// Fehler werden in die Logdatei geschrieben,
    /// ExecuteInsertCommand() liefert dann false.
    /// </summary>
    [Serializable]
    public class EmployeeMobileInsertCommandClass
    {
        /// <summary>
        /// Has no setter. It keeps its default of 0 until a successful insert with bReadPrimaryID
        /// set to true fills it in.
        /// </summary>
        int f_iEmployeeMobileID;
        int f_iEmployeeID;
        /// <summary>
        /// The location, building, floor, room and department IDs default to 0 and are inserted as
        /// 0 if the caller never sets them.
        /// </summary>
        int f_iLocationMobileID = 0;
        int f_iBuildingMobileID = 0;
        int f_iFloorMobileID = 0;
        int f_iRoomMobileID = 0;
        int f_iDepartmentMobileID = 0;
		/// <summary>
		/// The names start as empty strings, so an unset name is still passed to the insert as a
		/// value.
		/// </summary>
		string f_strName = string.Empty;
		string f_strPrename = string.Empty;
        /// <summary>
        /// Both flags are written to the database as 1 or 0 through Convert.ToInt32.
        /// </summary>
        bool f_bIsNew;
        bool f_bIsSystemEntry;
        

        public int iEmployeeMobileID
        {
            get { return f_iEmployeeMobileID; }
        }
        public int iEmployeeID
        {
            set
            {
                f_iEmployeeID = value;
            }
            get
            {
                return f_iEmployeeID;
            }
        }
        public int iLocationMobileID
        {
            set
            {
                f_iLocationMobileID = value;
            }
            get
            {
                return f_iLocationMobileID;
            }
        }
        public int iBuildingMobileID
        {
            set
            {
                f_iBuildingMobileID = value;
            }
            get
            {
                return f_iBuildingMobileID;
            }
        }
        public int iFloorMobileID
        {
            set
            {
                f_iFloorMobileID = value;
            }
            get
            {
                return f_iFloorMobileID;
            }
        }
        public int iRoomMobileID
        {
            set
            {
                f_iRoomMobileID = value;
            }
            get
            {
                return f_iRoomMobileID;
            }
        }
        public int iDepartmentMobileID
        {
            set
            {
                f_iDepartmentMobileID = value;
            }
            get
            {
                return f_iDepartmentMobileID;
            }
        }
        public string strName
        {
            set
            {
                f_strName = value;
            }
            get
            {
                return f_strName;
            }
        }
        public string strPrename
        {
            set
            {
                f_strPrename = value;
            }
            get
            {
                return f_strPrename;
            }
        }
        public bool bIsNew
        {
            set
            {
                f_bIsNew = value;
            }
            get
            {
                return f_bIsNew;
            }
        }
        public bool bIsSystemEntry
        {
            set
            {
                f_bIsSystemEntry = value;
            }
            get
            {
                return f_bIsSystemEntry;
            }
        }
        /// <summary>
        /// Returns true when the insert command reports success. When bReadPrimaryID is true, it
        /// also stores the new row's ID in iEmployeeMobileID.
        /// </summary>
        public Boolean ExecuteInsertCommand(Boolean bReadPrimaryID)
        {
            string strSQLCommand = "";
            // Stays false when the command fails or an exception is thrown before the insert
            // succeeds.
            Boolean bSuccessfull = false;

            #region _ExecuteInsertCommand()
            try
            {
                // The values are concatenated in the same order as the column list, so adding or
                // moving a column means changing both lists together.
                strSQLCommand = "INSERT INTO EmployeeMobile (EmployeeID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomMobileID, DepartmentMobileID, Name, Prename, IsNew, IsSystemEntry) VALUES ("
                                + STRFunct._CreateSQLFieldValueByValue(f_iEmployeeID.ToString(), true, false) + " , "
                                + STRFunct._CreateSQLFieldValueByValue(f_iLocationMobileID.ToString(), true, false) + " , "
                                + STRFunct._CreateSQLFieldValueByValue(f_iBuildingMobileID.ToString(), true, false) + " , "
                                + STRFunct._CreateSQLFieldValueByValue(f_iFloorMobileID.ToString(), true, false) + " , "
                                + STRFunct._CreateSQLFieldValueByValue(f_iRoomMobileID.ToString(), true, false) + " , "
                                + STRFunct._CreateSQLFieldValueByValue(f_iDepartmentMobileID.ToString(), true, false) + " , "
                                + STRFunct._CreateSQLFieldValueByValue(f_strName, false, false) + " , "
                                + STRFunct._CreateSQLFieldValueByValue(f_strPrename, false, false) + " , "
                                + STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(f_bIsNew).ToString(), true, false, false) + " , "
                                + STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(f_bIsSystemEntry).ToString(), true, false, false) + ")";
                
                if (ADDataBase._CmdExecuteNonQuery(strSQLCommand))
                {
                    bSuccessfull = true;
                    // Success is set before the ID lookup. If the lookup throws, the catch logs
                    // it, the method still returns true and iEmployeeMobileID keeps its old value.
                    if (bReadPrimaryID)
                    {
                        // Takes the highest EmployeeMobileID among the rows with this EmployeeID.
                        // For example, if employee 5 already has rows 3 and 7 and the new row gets
                        // 9, the lookup returns 9.
                        f_iEmployeeMobileID = Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("MAX(EmployeeMobileID)", "EmployeeMobile", "EmployeeID", f_iEmployeeID.ToString(), true));
                    }
                }
            }
            catch (Exception exc)
            {
                // Logs the class name, the method name and the full exception text. The exception
                // is not passed on to the caller.
                LOGFILE._LogToFile("EmployeeMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + exc.ToString());
            }
            #endregion _ExecuteInsertCommand()
            return bSuccessfull;
        }
    }
}
