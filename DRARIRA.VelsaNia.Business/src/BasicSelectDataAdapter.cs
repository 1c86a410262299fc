/*
 * Runs a SELECT script, loaded by name from resources, against the shared SQL Server CE connection
 * and fills the first table of a caller's DataSet with the result. Search builds a new adapter for
 * each call and binds the usable filter entries as typed parameters. It then reads that adapter
 * back through the Adapter property to fill the table. The adapter field is shared state: Adapter
 * creates a placeholder with an empty command only when nothing has been built yet, and each
 * Search replaces whatever was there.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Common;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// VelsaNia DataAdapter
    /// </summary>
    [Serializable()]
    public class BasicSelectDataAdapter
    {
        /// <summary>
        /// Holds the adapter from the most recent Search, or the placeholder made by InitAdapter;
        /// null until either one runs.
        /// </summary>
        private SqlCeDataAdapter m_oDataAdapter;

        /// <summary>
        /// Constructor
        /// </summary>
        public BasicSelectDataAdapter()
        {
            
        } // End constructor

        #region private void InitAdapter ()
        /// <summary>
        /// Initializing of CF DataAdapter
        /// </summary>
        private void InitAdapter()
        {
            m_oDataAdapter = new SqlCeDataAdapter();

            SqlCeCommand oSelectSQL = new SqlCeCommand();

            // The command is created from the shared connection so it runs on it; its text stays
            // empty until Search builds a new adapter with a script.
            oSelectSQL = ADDataBase.DBConnection.CreateCommand();
            oSelectSQL.CommandText = "";

            m_oDataAdapter.SelectCommand = oSelectSQL;
        } // End InitAdapter
        #endregion

        #region public SqlCeDataAdapter Adapter ()
        /// <summary>
        /// CF DataAdapter
        /// </summary>
        public SqlCeDataAdapter Adapter
        {
            get
            {
                // Lazy creation happens only when no adapter exists yet; after a Search this
                // returns the adapter that Search built.
                if (m_oDataAdapter == null)
                {
                    InitAdapter();
                }
                return m_oDataAdapter;
            }
        } // End Adapter
        #endregion

        #region public int Search ()
        /// <summary>
        /// Load a DataTable from a DataAdapter with a Query and a Filter
        /// </summary>
        /// <param name="dsDataSet">DataSet for the filling with DataTable</param>
        /// <param name="oFilter">Filter with Keys and Values</param>
        /// <param name="strScriptFileName">Queryname for Fill</param>
        /// <returns></returns>
        public int Search(DataSet dsDataSet, REPORT_Filter oFilter, string strScriptFileName)
        {
            // Clears the rows of every table in the DataSet so results of an earlier search don't
            // mix with this one.
            dsDataSet.Clear();

            // A fresh adapter per call replaces the field, so parameters of an earlier search
            // never carry over.
            m_oDataAdapter = new SqlCeDataAdapter();

            SqlCeCommand oSelectSQL = ADDataBase.DBConnection.CreateCommand();
            // The match is case-sensitive and may occur anywhere in the name: "Devices" becomes
            // "Devices.sql", while "Devices.SQL" becomes "Devices.SQL.sql".
            if (strScriptFileName.IndexOf(".sql") == -1)
                strScriptFileName = strScriptFileName + ".sql";

            oSelectSQL.CommandText = ResXSkriptFunct.GetResXSkriptFile(strScriptFileName);

            m_oDataAdapter.SelectCommand = oSelectSQL;

            if ((oFilter != null) && (oFilter.FilterList != null))
            {
                // Parameters are bound only when there is a filter and the script text is not
                // empty; otherwise the query runs with no parameters.
                if (oSelectSQL.CommandText != "")
                {
                    //
                    // Aufbau der Abfrage mit den Filter Werten
                    //
                    m_oDataAdapter.SelectCommand.Parameters.Clear();

                    SqlCeParameter oParameter = null;
                    bool bFound = false;
                    object oValue;

                    // Each entry is a pair: index 0 is the column name, which must be a string,
                    // and index 1 is the value; entries where either one is null are skipped.
                    foreach (object[] oFilterEntry in oFilter.m_oTable)
                    {
                        bFound = false;
                        if (oFilterEntry[0] != null && oFilterEntry[1] != null)
                        {
                            oValue = oFilterEntry[1];
                            // A DateTime counts only if it is later than SqlDateTime.MinValue (1
                            // January 1753), so DateTime.MinValue, the default of an unset date,
                            // adds no parameter.
                            if (oValue is DateTime)
                            {
                                if ((DateTime)oValue > System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                                    bFound = true;
                            }
                            else
                            {
                                bFound = true;
                            }

                            if (bFound)
                            {
                                // The name picks the SQL type and becomes the parameter name:
                                // {"RoomMobileID", 5} gives @RoomMobileID as Int, {"IsNew", true}
                                // gives @IsNew as Bit, and any other name is bound as NVarChar.
                                switch ((string)oFilterEntry[0])
                                {
                                    case "CategoryNo":
                                    case "DeviceDataMobileID":
                                    case "TypeOfInvSearch":
                                    case "RoomMobileID":
                                        oParameter = new SqlCeParameter("@" + (string)oFilterEntry[0], SqlDbType.Int);
                                        break;

                                    case "IsNew":
                                    case "IsCounted":
                                        oParameter = new SqlCeParameter("@" + (string)oFilterEntry[0], SqlDbType.Bit);
                                        break;

                                    default:
                                        oParameter = new SqlCeParameter("@" + (string)oFilterEntry[0], SqlDbType.NVarChar);
                                        break;
                                }
                                oParameter.SourceColumn = (string)oFilterEntry[0];
                                oParameter.Value = oValue;
                                m_oDataAdapter.SelectCommand.Parameters.Add(oParameter);
                            }
                        }
                    }
                }
            }
            // Goes through Adapter, which now returns the adapter built above; dsDataSet must hold
            // at least one table, and the return value is the number of rows Fill added.
            int iRows = Adapter.Fill(dsDataSet.Tables[0]);

            return iRows;
        } // End Search
        #endregion

    } // End class
}
