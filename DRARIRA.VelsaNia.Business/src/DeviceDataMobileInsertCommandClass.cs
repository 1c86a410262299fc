/*
 * Collects the column values of one DeviceDataMobile row in settable properties and writes them to
 * the database as a single INSERT statement. Callers fill the properties, then call
 * ExecuteInsertCommand, which turns each private field into a value text through
 * STRFunct._CreateSQLFieldValueByValue, joins them into one command string and hands it to
 * ADDataBase._CmdExecuteNonQuery. If asked, the method then reads the new row's key back into
 * iDeviceDataMobileID. Errors never reach the caller: they are written to the log file and show up
 * only as a false return value.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Marks the class for runtime serialization, which covers every private backing field below,
    /// including the key that is read back after an insert.
    /// </summary>
    [Serializable()]    
        public class DeviceDataMobileInsertCommandClass
        {
            /// <summary>
            /// Read-only. Only ExecuteInsertCommand sets it, and only after a successful insert
            /// with bReadPrimaryID true. Until then it holds the int default 0, or the key from an
            /// earlier call on the same instance.
            /// </summary>
            public int iDeviceDataMobileID
            {
                get { return this.f_iDeviceDataMobileID; }
            }

            /// <summary>
            /// Besides being inserted, this value is the lookup key used after the insert to find
            /// the new row's primary key.
            /// </summary>
            public int iDeviceID
            {
                get { return this.f_iDeviceID; }
                set { this.f_iDeviceID = value; }

            }

            public string strDomainName
            {
                get { return this.f_strDomainName; }
                set { this.f_strDomainName = value; }
            }
            public string strHostname
            {
                get { return this.f_strHostname; }
                set { this.f_strHostname = value; }
            }
            /// <summary>
            /// Written as a number, like the other int properties: the second argument to
            /// _CreateSQLFieldValueByValue is true for it.
            /// </summary>
            public int iPhysMem
            {
                get { return this.f_iPhysMem; }
                set { this.f_iPhysMem = value; }
            }

            public string strUserName
            {
                get { return this.f_strUserName; }
                set { this.f_strUserName = value; }
            }
            public string strOS
            {
                get { return this.f_strOS; }
                set { this.f_strOS = value; }
            }
            public string strSerialNo
            {
                get { return this.f_strSerialNo; }
                set { this.f_strSerialNo = value; }
            }
            public string strSerialNoChassis
            {
                get { return this.f_strSerialNoChassis; }
                set { this.f_strSerialNoChassis = value; }
            }
            public string strDescr
            {
                get { return this.f_strDescr; }
                set { this.f_strDescr = value; }
            }
            public string strModel
            {
                get { return this.f_strModel; }
                set { this.f_strModel = value; }
            }
            public string strManufacturer
            {
                get { return this.f_strManufacturer; }
                set { this.f_strManufacturer = value; }
            }
            public string strPROM
            {
                get { return this.f_strPROM; }
                set { this.f_strPROM = value; }
            }
            public string strIPAddress
            {
                get { return this.f_strIPAddress; }
                set { this.f_strIPAddress = value; }
            }
            public string strDNS1
            {
                get { return this.f_strDNS1; }
                set { this.f_strDNS1 = value; }
            }
            public string strDNS2
            {
                get { return this.f_strDNS2; }
                set { this.f_strDNS2 = value; }
            }
            public string strWINS1
            {
                get { return this.f_strWINS1; }
                set { this.f_strWINS1 = value; }
            }
            public string strWINS2
            {
                get { return this.f_strWINS2; }
                set { this.f_strWINS2 = value; }
            }
            public string strDefGateway
            {
                get { return this.f_strDefGateway; }
                set { this.f_strDefGateway = value; }
            }
            public string strMonitor
            {
                get { return this.f_strMonitor; }
                set { this.f_strMonitor = value; }
            }
            /// <summary>
            /// Left unset, this keeps the fixed default date from its field. ExecuteInsertCommand
            /// passes it through STRFunct._GetCorrectDate before turning it into text.
            /// </summary>
            public DateTime dtScanTime
            {
                get { return this.f_dtScanTime; }
                set { this.f_dtScanTime = value; }
            }
            public string strHeight
            {
                get { return this.f_strHeight; }
                set { this.f_strHeight = value; }
            }
            public string strWidth
            {
                get { return this.f_strWidth; }
                set { this.f_strWidth = value; }
            }
            public string strDepth
            {
                get { return this.f_strDepth; }
                set { this.f_strDepth = value; }
            }
            /// <summary>
            /// Handled the same way as dtScanTime: fixed default date, then _GetCorrectDate, then
            /// the text value conversion.
            /// </summary>
            public DateTime dtImportDate
            {
                get { return this.f_dtImportDate; }
                set { this.f_dtImportDate = value; }
            }
            public string strGateway
            {
                get { return this.f_strGateway; }
                set { this.f_strGateway = value; }
            }
            public string strSubnetMask
            {
                get { return this.f_strSubnetMask; }
                set { this.f_strSubnetMask = value; }
            }
            public string strNotice
            {
                get { return this.f_strNotice; }
                set { this.f_strNotice = value; }
            }
            public string strDeviceType
            {
                get { return this.f_strDeviceType; }
                set { this.f_strDeviceType = value; }
            }
            /// <summary>
            /// Stored as 0 or 1. ExecuteInsertCommand converts it with Convert.ToInt32, so true is
            /// inserted as "1" and false as "0".
            /// </summary>
            public bool bIsMoved
            {
                get { return this.f_bIsMoved; }
                set { this.f_bIsMoved = value; }
            }
            /// <summary>
            /// This and the other five location and ownership IDs below are always included in the
            /// INSERT. If a caller never sets one, the int default 0 is written for that column.
            /// </summary>
            public int iLocationID
            {
                get { return this.f_iLocationID; }
                set { this.f_iLocationID = value; }
            }
            public int iBuildingID
            {
                get { return this.f_iBuildingID; }
                set { this.f_iBuildingID = value; }
            }
            public int iFloorID
            {
                get { return this.f_iFloorID; }
                set { this.f_iFloorID = value; }
            }
            public int iRoomID
            {
                get { return this.f_iRoomID; }
                set { this.f_iRoomID = value; }
            }
            public int iDepartmentID
            {
                get { return this.f_iDepartmentID; }
                set { this.f_iDepartmentID = value; }
            }
            public int iEmployeeID
            {
                get { return this.f_iEmployeeID; }
                set { this.f_iEmployeeID = value; }
            }

            /// <summary>
            /// The text fields start as String.Empty, so an unset property still hands a string to
            /// _CreateSQLFieldValueByValue. A setter can still store null in any of them.
            /// </summary>
            private string f_strDomainName = String.Empty;
            private string f_strHostname = String.Empty;            
            private string f_strUserName = String.Empty;
            private string f_strOS = String.Empty;
            private string f_strSerialNo = String.Empty;
            private string f_strSerialNoChassis = String.Empty;
            private string f_strDescr = String.Empty;
            private string f_strModel = String.Empty;
            private string f_strManufacturer = String.Empty;
            private string f_strPROM = String.Empty;
            private string f_strIPAddress = String.Empty;
            private string f_strDNS1 = String.Empty;
            private string f_strDNS2 = String.Empty;
            private string f_strWINS1 = String.Empty;
            private string f_strWINS2 = String.Empty;
            private string f_strDefGateway = String.Empty;
            private string f_strMonitor = String.Empty;
            /// <summary>
            /// Both DateTime fields start at the same fixed early date rather than DateTime's
            /// default value, so an unset date is a known constant.
            /// </summary>
            private DateTime f_dtScanTime = new DateTime(1800, 1, 1, 0, 0, 0, 0);
            private string f_strHeight = String.Empty;
            private string f_strWidth = String.Empty;
            private string f_strDepth = String.Empty;
            private DateTime f_dtImportDate = new DateTime(1800, 1, 1, 0, 0, 0, 0);
            private string f_strGateway = String.Empty;
            private string f_strSubnetMask = String.Empty;
            private string f_strNotice = String.Empty;
            private string f_strDeviceType = String.Empty;
            /// <summary>
            /// Int and bool fields have no initializer and start at 0 and false.
            /// </summary>
            private int f_iDeviceDataMobileID;
            private int f_iDeviceID;
            private int f_iPhysMem;
            private bool f_bIsMoved;
            private int f_iLocationID;
            private int f_iBuildingID;
            private int f_iFloorID;
            private int f_iRoomID;
            private int f_iDepartmentID;
            private int f_iEmployeeID;


            /// <summary>
            /// Returns true once the INSERT has run successfully, even if reading the key back then
            /// fails. bReadPrimaryID adds a second query that fills iDeviceDataMobileID. The method
            /// returns false when the command reports failure or anything throws first.
            /// </summary>
            public bool ExecuteInsertCommand(bool bReadPrimaryID)
            {
                string strSQLCommand = "";
                // Stays false unless _CmdExecuteNonQuery reports success. The catch block never
                // changes it.
                bool Result = false;

                try
                {
                    // The column list and the VALUES list are paired by position: 35 columns, 35
                    // values, in the same order. Adding, removing or reordering a column means
                    // changing both lists in step. The second argument is true for each integer
                    // field and the converted flag and false for text and dates; the third
                    // argument is false throughout. Values are built as literal text and
                    // concatenated into the command.
                    strSQLCommand = "INSERT INTO DeviceDataMobile (" +
                        "DeviceID" +
                        ", DomainName" +
                        ", Hostname" +
                        ", PhysMem" +
                        ", UserName" +
                        ", OS" +
                        ", SerialNo" +
                        ", SerialNoChassis" +
                        ", Descr" +
                        ", Model" +
                        ", Manufacturer" +
                        ", PROM" +
                        ", IPAddress" +
                        ", DNS1" +
                        ", DNS2" +
                        ", WINS1" +
                        ", WINS2" +
                        ", DefGateway" +
                        ", Monitor" +
                        ", ScanTime" +
                        ", Height" +
                        ", Width" +
                        ", Depth" +
                        ", ImportDate" +
                        ", Gateway" +
                        ", SubnetMask" +
                        ", Notice" +
                        ", DeviceType" +
                        ", IsMoved" +
                        ", LocationID" +
                        ", BuildingID" +
                        ", FloorID" +
                        ", RoomID" +
                        ", DepartmentID" +
                        ", EmployeeID" +
                        ") VALUES (" +
                        STRFunct._CreateSQLFieldValueByValue(this.f_iDeviceID.ToString(), true, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strDomainName, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strHostname, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_iPhysMem.ToString(), true, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strUserName, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strOS, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strSerialNo, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strSerialNoChassis, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strDescr, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strModel, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strManufacturer, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strPROM, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strIPAddress, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strDNS1, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strDNS2, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strWINS1, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strWINS2, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strDefGateway, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strMonitor, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(STRFunct._GetCorrectDate(this.f_dtScanTime), false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strHeight, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strWidth, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strDepth, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(STRFunct._GetCorrectDate(this.f_dtImportDate), false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strGateway, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strSubnetMask, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strNotice, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(this.f_strDeviceType, false, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(this.f_bIsMoved).ToString(), true, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(f_iLocationID.ToString(), true, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(f_iBuildingID.ToString(), true, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(f_iFloorID.ToString(), true, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(f_iRoomID.ToString(), true, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(f_iDepartmentID.ToString(), true, false) +
                        " , " + STRFunct._CreateSQLFieldValueByValue(f_iEmployeeID.ToString(), true, false) +
                    ")";

                    // When this returns false, no key lookup takes place, Result stays false and
                    // iDeviceDataMobileID keeps its previous value.
                    if (ADDataBase._CmdExecuteNonQuery(strSQLCommand))
                    {
                        // Set before the key lookup. If that lookup throws, the catch logs it and
                        // the method still returns true, with the key left unchanged.
                        Result = true;

                        // Example: with DeviceID 7, if rows for device 7 now hold keys 12 and 40,
                        // the query returns 40 and Convert.ToInt32 stores it. DeviceID is passed
                        // as text with the numeric flag true, matching how it was inserted.
                        if (bReadPrimaryID)
                        {
                            // The row is found again by DeviceID. The newest key of that DeviceID
                            // is the row just inserted, even when an earlier row has the same
                            // DeviceID.
                            this.f_iDeviceDataMobileID = Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("MAX(DeviceDataMobileID)", "DeviceDataMobile", "DeviceID", this.f_iDeviceID.ToString(), true));
                        }
                    }
                }
                catch (Exception excBug)
                {
                    // Catches anything thrown while building the string, executing it or
                    // converting the read-back key. The full exception text is logged under this
                    // class and method name, and execution continues to the return.
                    LOGFILE._LogToFile("DeviceDataMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + excBug.ToString());
                }

                // False means either the command failed or an exception was logged before the
                // insert succeeded. True means the row was inserted.
                return Result;
            }
        }

    }
