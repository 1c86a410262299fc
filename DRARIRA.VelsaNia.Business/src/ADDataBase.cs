using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;

using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Update;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Holds the one connection to the local database that every adapter and insert class
    /// shares, opens it and brings the schema up to DBVersion.oNewestDBVersion.
    /// </summary>
    public static class ADDataBase
    {
        #region Events
        public static event LABEL_EventRefreshDBEventHandler OnLabelRefreshDB;
        public static event LABEL_EventResizeColumnEventHandler OnLabelResizeColumnDB;
        public static event PROGRESSBAR_RefreshEventHandler OnProgressBarRefresh;
        #endregion

        private static SqlCeConnection m_oDBConnection = null;

        /// <summary>
        /// Script that creates every table and the DBVersionMobile row; it ships in the Update
        /// assembly.
        /// </summary>
        private const string CREATE_DATABASE_SCRIPT = "CreateDataBase.sql";

        public static SqlCeConnection DBConnection
        {
            get { return m_oDBConnection; }
        }

        #region _OpenDB / _CloseDB
        /// <summary>
        /// Creates the database file when it is missing, opens it and runs the schema script when
        /// its version is below DBVersion.oNewestDBVersion. Returns false with the error text in
        /// strErrorMsg when the file cannot be opened or the update fails.
        /// </summary>
        public static bool _OpenDB(string strFileName, ref string strErrorMsg)
        {
            bool bResult = false;
            try
            {
                string strConnectionString = "Data Source=" + strFileName;

                if (!File.Exists(strFileName))
                {
                    SqlCeEngine oEngine = new SqlCeEngine(strConnectionString);
                    oEngine.CreateDatabase();
                }

                m_oDBConnection = new SqlCeConnection(strConnectionString);
                m_oDBConnection.Open();

                ModDBUpdateCommon oDBUpdateCommon = new ModDBUpdateCommon(strConnectionString);
                int iCurrentVersion = oDBUpdateCommon.GetCurrentDbVersion();
                bResult = true;

                if (iCurrentVersion < DBVersion.oNewestDBVersion)
                {
                    if (OnLabelRefreshDB != null)
                    {
                        OnLabelRefreshDB();
                    }
                    oDBUpdateCommon.OnProgressBarRefresh = OnProgressBarRefresh;

                    oDBUpdateCommon.BeginUpdate();
                    bResult = oDBUpdateCommon.ExecuteResXSkriptFile(CREATE_DATABASE_SCRIPT);
                    oDBUpdateCommon.EndUpdate(ref bResult, ref iCurrentVersion, DBVersion.oNewestDBVersion);
                    oDBUpdateCommon.CloseConnection();

                    if (!bResult)
                    {
                        strErrorMsg = "Database update to version " + DBVersion.oNewestDBVersion.ToString() + " failed";
                        foreach (string strError in oDBUpdateCommon.ErrorList)
                        {
                            strErrorMsg = strErrorMsg + "; " + strError;
                        }
                        LOGFILE._LogToFile("ADDataBase", "_OpenDB", "ERROR: " + strErrorMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                bResult = false;
                strErrorMsg = ex.Message;
                LOGFILE._LogToFile("ADDataBase", "_OpenDB", "ERROR: " + ex.ToString());
            }
            return bResult;
        }

        public static void _CloseDB()
        {
            if (m_oDBConnection != null)
            {
                m_oDBConnection.Close();
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Runs a statement on the shared connection. Returns false, and logs the error, when it
        /// fails.
        /// </summary>
        public static bool _CmdExecuteNonQuery(string strSQL)
        {
            bool bResult = false;
            try
            {
                SqlCeCommand oCmd = m_oDBConnection.CreateCommand();
                oCmd.CommandText = strSQL;
                oCmd.CommandType = CommandType.Text;
                oCmd.ExecuteNonQuery();
                bResult = true;
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("ADDataBase", "_CmdExecuteNonQuery", "ERROR: " + ex.ToString() + "; " + strSQL);
            }
            return bResult;
        }

        /// <summary>
        /// Returns strFieldName of the first row of strTableName whose strWhereFieldName equals
        /// strWhereValue (compared as a number when bValueIsInt), or null when no row matches.
        /// For example ("FloorMobileID", "FloorMobile", "FloorID", "12", true) runs
        /// SELECT FloorMobileID FROM FloorMobile WHERE FloorID = 12.
        /// </summary>
        public static object _GetFieldValueForFieldNameAndValue(string strFieldName, string strTableName, string strWhereFieldName, string strWhereValue, bool bValueIsInt)
        {
            SqlCeCommand oCmd = m_oDBConnection.CreateCommand();
            oCmd.CommandText = "SELECT " + strFieldName + " FROM " + strTableName + " WHERE " + strWhereFieldName + " = @WhereValue";
            oCmd.CommandType = CommandType.Text;
            if (bValueIsInt)
            {
                oCmd.Parameters.Add("@WhereValue", SqlDbType.Int).Value = Convert.ToInt32(strWhereValue);
            }
            else
            {
                oCmd.Parameters.Add("@WhereValue", SqlDbType.NVarChar).Value = strWhereValue;
            }
            return oCmd.ExecuteScalar();
        }
        #endregion
    }
}
