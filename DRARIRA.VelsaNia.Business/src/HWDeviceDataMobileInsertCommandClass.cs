/*
 * Collects one row of hardware inventory values (CPU, RAM, disks, cards, BIOS) in private fields
 * and writes it to the HWDeviceDataMobile table as a single INSERT. Callers assign the set-only
 * properties first and then call ExecuteInsertCommand, which reads every field, formats each
 * through STRFunct._CreateSQLFieldValueByValue and hands the finished SQL to
 * ADDataBase._CmdExecuteNonQuery. Success or failure is reported only as a bool, and any exception
 * is written to the log file instead of being thrown.
 */
using System;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    #region Class HWDeviceDataMobileInsertCommandClass

    /// <summary>
    /// Marks the class for runtime serialization, which covers the private fields that hold the
    /// values to insert.
    /// </summary>
    [global::System.Serializable]
    public class HWDeviceDataMobileInsertCommandClass
    {
        #region private variables

        /// <summary>
        /// Integer fields start at 0 and string fields at string.Empty, so any property the caller
        /// never sets is inserted as 0 or an empty string rather than left out.
        /// </summary>
        int f_iDeviceDataMobileID;
        int f_iCPUCount;
        string f_strCPUName = string.Empty;
        string f_strBaseboardProduct = string.Empty;
        int f_iRAMSlots;
        int f_iRAMUsed;
        int f_iRAM;
        int f_iHardDiscCount;
        int f_iHardDiscCapacity;
        int f_iHardDiscUsed;
        int f_iCDCount;
        string f_strNetworkcardModel = string.Empty;
        string f_strGraphiccardModel = string.Empty;
        string f_strSoundcardModel = string.Empty;
        string f_strBiosName = string.Empty;
        string f_strSMBIOSVersion = string.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// Every property here is set-only; the stored values are read back only by
        /// ExecuteInsertCommand, so a caller cannot check what has already been assigned.
        /// </summary>
        public int iDeviceDataMobileID
        {
            set { this.f_iDeviceDataMobileID = value; }
        }
        public int iCPUCount
        {
            set { this.f_iCPUCount = value; }
        }
        public string strCPUName
        {
            set { this.f_strCPUName = value; }
        }
        public string strBaseboardProduct
        {
            set { this.f_strBaseboardProduct = value; }
        }
        public int iRAMSlots
        {
            set { this.f_iRAMSlots = value; }
        }
        public int iRAMUsed
        {
            set { this.f_iRAMUsed = value; }
        }
        public int iRAM
        {
            set { this.f_iRAM = value; }
        }
        public int iHardDiscCount
        {
            set { this.f_iHardDiscCount = value; }
        }
        public int iHardDiscCapacity
        {
            set { this.f_iHardDiscCapacity = value; }
        }
        public int iHardDiscUsed
        {
            set { this.f_iHardDiscUsed = value; }
        }
        public int iCDCount
        {
            set { this.f_iCDCount = value; }
        }
        public string strNetworkcardModel
        {
            set { this.f_strNetworkcardModel = value; }
        }
        public string strGraphiccardModel
        {
            set { this.f_strGraphiccardModel = value; }
        }
        public string strSoundcardModel
        {
            set { this.f_strSoundcardModel = value; }
        }
        public string strBiosName
        {
            set { this.f_strBiosName = value; }
        }
        public string strSMBIOSVersion
        {
            set { this.f_strSMBIOSVersion = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Returns true only when the database call reports success; it returns false both when
        /// that call returns false and when an exception is caught.
        /// </summary>
        public bool ExecuteInsertCommand()
        {
            string strSql = string.Empty;
            bool bResult = false;
            try
            {
                // The column list and the VALUES list must stay in the same order with the same
                // count, sixteen each, because values are matched to columns by position. Integer
                // fields are turned into text with ToString and passed with true as the second
                // argument, string fields with false; for example, f_iCPUCount = 4 becomes "4"
                // before formatting.
                strSql = "INSERT INTO HWDeviceDataMobile (DeviceDataMobileID, CPUCount, CPUName, BaseboardProduct, " +
                                                "RAMSlots, RAMUsed, RAM, HardDiscCount, HardDiscCapacity, HardDiscUsed, CDCount, " +
                                                "NetworkcardModel, GraphiccardModel, SoundcardModel, BiosName, SMBIOSVersion) " +
                                                "VALUES (" +
                                                STRFunct._CreateSQLFieldValueByValue(f_iDeviceDataMobileID.ToString(), true, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_iCPUCount.ToString(), true, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_strCPUName, false, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_strBaseboardProduct, false, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_iRAMSlots.ToString(), true, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_iRAMUsed.ToString(), true, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_iRAM.ToString(), true, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_iHardDiscCount.ToString(), true, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_iHardDiscCapacity.ToString(), true, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_iHardDiscUsed.ToString(), true, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_iCDCount.ToString(), true, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_strNetworkcardModel, false, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_strGraphiccardModel, false, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_strSoundcardModel, false, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_strBiosName, false, false) + " , " +
                                                STRFunct._CreateSQLFieldValueByValue(f_strSMBIOSVersion, false, false) + 
                                                ")";
                // A false result from the executor leaves bResult false and writes nothing to the
                // log.
                if (ADDataBase._CmdExecuteNonQuery(strSql))
                {
                   bResult = true;
                }
            }
            catch (Exception ex)
            {
                // Catches failures from both building the SQL and running it, logging the class
                // name, method name and full exception text, then continues to the return so the
                // caller never sees the exception.
                LOGFILE._LogToFile(@"HWDeviceDataMobileInsertCommandClass", @"ExecuteInsertCommand", @"ERROR: " + ex.ToString());
            }
            
            // The value here is false unless the insert call above returned true.
            return bResult;
        }

        #endregion
    }
    #endregion
}
