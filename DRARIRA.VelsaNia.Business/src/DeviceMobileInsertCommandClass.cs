/*
 * Carries the values of one DeviceMobile row and writes them to the database as an INSERT
 * statement built by string concatenation. The caller sets the properties first and then calls
 * ExecuteInsertCommand. iDeviceMobileID has no setter and is filled only by that call, when it is
 * asked to read back the new key. Failures are logged rather than thrown, so the boolean result is
 * the only signal of success.
 */
using System;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// String fields start as string.Empty and integer fields at 0, so every value handed to the
    /// SQL builder is non-null unless a caller sets a string property to null.
    /// </summary>
    [Serializable()]
    public class DeviceMobileInsertCommandClass
    {
        /// <summary>
        /// Primary key of the inserted row; it is not part of the INSERT and stays 0 until
        /// ExecuteInsertCommand reads it back.
        /// </summary>
        private int f_iDeviceMobileID;
        private int f_iDeviceTypeMobileID;
        private int f_iLocationMobileID;
        private int f_iBuildingMobileID;
        private int f_iFloorMobileID;
        private int f_iRoomMobileID;
        private int f_iDepartmentMobileID;
        private int f_iEmployeeMobileID;
        /// <summary>
        /// Also serves as the key used to look up the new DeviceMobileID after the insert.
        /// </summary>
        private int f_iDeviceID;
        private string f_strDomainName = string.Empty;
        private string f_strHostname = string.Empty;
        private string f_strSerialNo = string.Empty;
        private string f_strSerialNoChassis = string.Empty;
        private string f_strMACAddress = string.Empty;
        private string f_strModel = string.Empty;
        private bool f_bIsNew;
        private bool f_bIsMoved;
        private bool f_bIsCounted;
        private string f_strInventoryNo = string.Empty;
        private string f_strNotice = string.Empty;

        public int iDeviceMobileID
        {
            get { return f_iDeviceMobileID; }
        }

        public int iDeviceTypeMobileID
        {
            get { return f_iDeviceTypeMobileID; }
            set { f_iDeviceTypeMobileID = value; }
        }

        public int iLocationMobileID
        {
            get { return f_iLocationMobileID; }
            set { f_iLocationMobileID = value; }
        }

        public int iBuildingMobileID
        {
            get { return f_iBuildingMobileID; }
            set { f_iBuildingMobileID = value; }
        }

        public int iFloorMobileID
        {
            get { return f_iFloorMobileID; }
            set { f_iFloorMobileID = value; }
        }

        public int iRoomMobileID
        {
            get { return f_iRoomMobileID; }
            set { f_iRoomMobileID = value; }
        }

        public int iDepartmentMobileID
        {
            get { return f_iDepartmentMobileID; }
            set { f_iDepartmentMobileID = value; }
        }

        public int iEmployeeMobileID
        {
            get { return f_iEmployeeMobileID; }
            set { f_iEmployeeMobileID = value; }
        }

        public int iDeviceID
        {
            get { return f_iDeviceID; }
            set { f_iDeviceID = value; }
        }

        public string strDomainName
        {
            get { return f_strDomainName; }
            set { f_strDomainName = value; }
        }

        public string strHostname
        {
            get { return f_strHostname; }
            set { f_strHostname = value; }
        }

        public string strSerialNo
        {
            get { return f_strSerialNo; }
            set { f_strSerialNo = value; }
        }

        public string strSerialNoChassis
        {
            get { return f_strSerialNoChassis; }
            set { f_strSerialNoChassis = value; }
        }

        public string strMACAddress
        {
            get { return f_strMACAddress; }
            set { f_strMACAddress = value; }
        }

        public string strModel
        {
            get { return f_strModel; }
            set { f_strModel = value; }
        }

        public bool bIsNew
        {
            get { return f_bIsNew; }
            set { f_bIsNew = value; }
        }

        public bool bIsMoved
        {
            get { return f_bIsMoved; }
            set { f_bIsMoved = value; }
        }

        public bool bIsCounted
        {
            get { return f_bIsCounted; }
            set { f_bIsCounted = value; }
        }

        public string strInventoryNo
        {
            get { return f_strInventoryNo; }
            set { f_strInventoryNo = value; }
        }

        public string strNotice
        {
            get { return f_strNotice; }
            set { f_strNotice = value; }
        }

        /// <summary>
        /// Returns true once the INSERT has run successfully, and false if it failed or threw. With
        /// bReadPrimaryID true, it then sets iDeviceMobileID to the largest DeviceMobileID stored
        /// for this DeviceID.
        /// </summary>
        public bool ExecuteInsertCommand (bool bReadPrimaryID)
        {
            string strSQL = "";
            bool bResult = false;
            try
            {
                // The column list and the values follow the same order, nineteen of each, so
                // adding a column means adding it at the same position in both. Integers and flags
                // are passed with the second argument true and strings with false, and whatever
                // the builder returns is spliced into the statement as it stands. Booleans become
                // "1" or "0" through Convert.ToInt32 and use the four-argument form.
                strSQL = "INSERT INTO DeviceMobile (DeviceTypeMobileID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomMobileID, DepartmentMobileID, EmployeeMobileID, DeviceID, DomainName, Hostname, SerialNo, SerialNoChassis, MACAddress, Model, IsNew, IsMoved, IsCounted, InventoryNo, Notice) " +
                         "VALUES (" + STRFunct._CreateSQLFieldValueByValue(f_iDeviceTypeMobileID.ToString(), true, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_iLocationMobileID.ToString(), true, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_iBuildingMobileID.ToString(), true, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_iFloorMobileID.ToString(), true, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_iRoomMobileID.ToString(), true, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_iDepartmentMobileID.ToString(), true, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_iEmployeeMobileID.ToString(), true, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_iDeviceID.ToString(), true, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_strDomainName, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_strHostname, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_strSerialNo, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_strSerialNoChassis, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_strMACAddress, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_strModel, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(f_bIsNew).ToString(), true, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(f_bIsMoved).ToString(), true, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(f_bIsCounted).ToString(), true, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_strInventoryNo, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_strNotice, false, false) + ")";
                // Only a successful insert sets the result and reads the key; a false return here
                // leaves iDeviceMobileID unchanged.
                if (ADDataBase._CmdExecuteNonQuery(strSQL))
                {
                    bResult = true;
                    // The ID is looked up by DeviceID rather than taken from the insert. The
                    // newest ID of that DeviceID is the row just inserted.
                    if (bReadPrimaryID)
                    {
                        // If this lookup throws, bResult is already true, so the method still
                        // returns true with iDeviceMobileID unchanged and the error goes to the
                        // log.
                        f_iDeviceMobileID = Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue ("MAX(DeviceMobileID)", "DeviceMobile", "DeviceID", f_iDeviceID.ToString (), true));
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed after being logged with the class and method name, so
                // callers must check the return value.
                LOGFILE._LogToFile("DeviceMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + ex.ToString());
            }
            return bResult;
        }
    }
}
