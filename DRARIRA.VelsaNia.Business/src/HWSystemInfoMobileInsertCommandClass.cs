/*
 * Inserts one HWSystemInfoMobile row that stores the manufacturer, product name, version, serial
 * number and UUID against a DeviceDataMobileID. Callers set the values through write-only
 * properties and then call ExecuteInsertCommand, which builds a parameterized command on the
 * shared ADDataBase connection and returns whether a row was written.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    #region Class HWSystemInfoMobileInsertCommandClass

    [Serializable]
    public class HWSystemInfoMobileInsertCommandClass
    {
        #region private variables

        /// <summary>
        /// This field has no initializer, so an unset ID goes in as 0; unset text fields go in as
        /// empty strings, not null.
        /// </summary>
        int f_iDeviceDataMobileID;
        string f_strSystemManufacturer = string.Empty;
        string f_strProductName = string.Empty;
        string f_strVersion = string.Empty;
        string f_strSerialNo = string.Empty;
        string f_strUUID = string.Empty;

        #endregion

        #region Properties

        public int iDeviceDataMobileID
        {
            set { this.f_iDeviceDataMobileID = value; }
        }
        public string strSystemManufacturer
        {
            set { this.f_strSystemManufacturer = value; }
        }
        public string strProductName
        {
            set { this.f_strProductName = value; }
        }
        public string strVersion
        {
            set { this.f_strVersion = value; }
        }
        public string strSerialNo
        {
            set { this.f_strSerialNo = value; }
        }
        public string strUUID
        {
            set { this.f_strUUID = value; }
        }

        #endregion

        #region public methods

        public bool ExecuteInsertCommand()
        {
            bool bResult = false;
            try
            {
                SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand();
                cmd.CommandText = "INSERT INTO HWSystemInfoMobile (DeviceDataMobileID, SystemManufacturer, ProductName, Version, SerialNo, UUID) " +
                                  "VALUES (@DeviceDataMobileID, @SystemManufacturer, @ProductName, @Version, @SerialNo, @UUID)";
                cmd.CommandType = CommandType.Text;
                // Every value is passed as a parameter, so text such as a serial number containing
                // quotes needs no escaping.
                cmd.Parameters.Add("@DeviceDataMobileID", SqlDbType.Int).Value = f_iDeviceDataMobileID;
                cmd.Parameters.Add("@SystemManufacturer", SqlDbType.NVarChar).Value = f_strSystemManufacturer;
                cmd.Parameters.Add("@ProductName", SqlDbType.NVarChar).Value = f_strProductName;
                cmd.Parameters.Add("@Version", SqlDbType.NVarChar).Value = f_strVersion;
                cmd.Parameters.Add("@SerialNo", SqlDbType.NVarChar).Value = f_strSerialNo;
                cmd.Parameters.Add("@UUID", SqlDbType.NVarChar).Value = f_strUUID;

                // True only when at least one row is reported written.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    bResult = true;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the class and method name and then swallowed, so the
                // method returns false instead of throwing.
                LOGFILE._LogToFile("HWSystemInfoMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + ex.ToString());
            }

            return bResult;
        }

        #endregion
    }
    #endregion
}
