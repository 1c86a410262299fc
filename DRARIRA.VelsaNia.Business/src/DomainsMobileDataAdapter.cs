/*
 * Reads and saves DomainsMobile rows through a SqlCeDataAdapter bound to the shared
 * ADDataBase.DBConnection. InitAdapter builds the adapter with select, update, insert and delete
 * commands whose parameters take their values from the matching DataRow columns. Search rebuilds
 * the adapter on every call, appends a WHERE clause built from the filter's name/value pairs to
 * the select text, and fills the dataset's first table. Store pushes the pending changes of the
 * DomainsMobile table through the lazily built adapter of a fresh instance. It then accepts those
 * changes, or shows an error box and rejects them.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;
using DRARIRA.VelsaNia.Business.Dataset;
using System.Windows.Forms;

namespace DRARIRA.VelsaNia.Business
{
    [Serializable()]
    public class DomainsMobileDataAdapter   
    {
        private SqlCeDataAdapter _adapter;

        /// <summary>
        /// When true, Search empties the whole dataset before filling, so new results replace
        /// earlier rows instead of adding to them; the constructor sets it to true.
        /// </summary>
        private bool _clearBeforeFill;

        public DomainsMobileDataAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        /// <summary>
        /// Builds a new adapter whose select command is the unfiltered base query. Search calls
        /// this before appending a WHERE clause, so each filter starts from "SELECT DomainsMobileID,
        /// DomainName FROM DomainsMobile".
        /// </summary>
        private void InitAdapter()
        {
            _adapter = new SqlCeDataAdapter();

            // SelectCommand
            SqlCeCommand _sqlSelectCommand = ADDataBase.DBConnection.CreateCommand();
            _sqlSelectCommand.CommandText = "SELECT DomainsMobileID, DomainName FROM DomainsMobile";

            this._adapter.SelectCommand = _sqlSelectCommand;

            // UpdateCommand
            this._adapter.UpdateCommand = new SqlCeCommand();
            this._adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            // SourceColumn on each parameter lets Update read values from each modified row:
            // DomainName supplies the new text and DomainsMobileID picks the row to change.
            this._adapter.UpdateCommand.CommandText = "UPDATE DomainsMobile SET DomainName = @DomainName WHERE (DomainsMobileID = @DomainsMobileID)";
            this._adapter.UpdateCommand.CommandType = CommandType.Text;
            SqlCeParameter param1u = new SqlCeParameter("@DomainName", SqlDbType.NVarChar);
            param1u.SourceColumn = "DomainName"; param1u.Value = null; this._adapter.UpdateCommand.Parameters.Add(param1u);
            SqlCeParameter param2u = new SqlCeParameter("@DomainsMobileID", SqlDbType.Int);
            param2u.SourceColumn = "DomainsMobileID"; param2u.Value = null; this._adapter.UpdateCommand.Parameters.Add(param2u);

            // InsertCommand
            _sqlSelectCommand = ADDataBase.DBConnection.CreateCommand();

            // Only DomainName is supplied; this insert never writes DomainsMobileID.
            _sqlSelectCommand.CommandText = "INSERT INTO DomainsMobile (DomainName) VALUES (@DomainName)";

            this._adapter.InsertCommand = _sqlSelectCommand;
            // Parameters
            SqlCeParameter param1i = new SqlCeParameter("@DomainName", SqlDbType.NVarChar);
            param1i.SourceColumn = "DomainName"; param1i.Value = null; this._adapter.InsertCommand.Parameters.Add(param1i);



            // DeleteCommand
            _sqlSelectCommand = ADDataBase.DBConnection.CreateCommand();

            _sqlSelectCommand.CommandText = "DELETE FROM DomainsMobile WHERE (DomainsMobileID = @DomainsMobileID)";

            this._adapter.DeleteCommand = _sqlSelectCommand;
            SqlCeParameter param1d = new SqlCeParameter("@DomainsMobileID", SqlDbType.Int);
            param1d.SourceColumn = "DomainsMobileID"; param1d.Value = null; this._adapter.DeleteCommand.Parameters.Add(param1d);
            this._adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
        }

        private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.Errors != null)
            {
            }
        }


        /// <summary>
        /// Builds the adapter on first use only; the fresh instance in Store relies on this to get
        /// its commands. Search calls InitAdapter itself, so Fill then runs Search's filtered
        /// select text.
        /// </summary>
        public SqlCeDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    InitAdapter();
                }
                return (_adapter);
            }
        }

        /**
  * @SQL-PRC : Проверка построения динамического запроса         
  * ============================================================================
 */
        public int Search(DRARIRA.VelsaNia.Business.Dataset.DomainsMobileDataset ds, DomainsMobileFilter sf)
        {
            if (ClearBeforeFill)
            {
                ds.Clear();
            }

            // With no filter, or a filter with no table, the adapter is rebuilt and Fill runs
            // the plain select command.
            if (sf != null && sf.m_oTable != null)
            {
                InitAdapter();

                _adapter.SelectCommand.Parameters.Clear();

                SqlCeParameter param1 = null;
                string strCommand = "";

                bool bExecute = false;
                object oObj;
                // Each entry is read as a pair: index 0 is the column name and index 1 is the
                // value. If either part is null, the entry is skipped and the query is not
                // touched.
                foreach (object[] n in sf.m_oTable)
                {
                    if (n[0] != null && n[1] != null)
                    {
                        bExecute = false;
                        // strBefore keeps the text from before the connector, so an entry that
                        // adds no condition can be undone below.
                        string strBefore = strCommand;
                        if (strCommand != "")
                        {
                            strCommand = strCommand + " AND ";
                        }
                        else
                        {
                            strCommand = strCommand + " WHERE ";
                        }

                        oObj = n[1];
                        // A DateTime value adds a condition only when it is later than
                        // SqlDateTime.MinValue, so a value equal to it counts as unset. Values of
                        // any other type always go on.
                        if (oObj is DateTime)
                        {
                            if ((bool)((SqlDateTime)(DateTime)oObj > SqlDateTime.MinValue))
                            {
                                bExecute = true;
                            }
                        }
                        else
                        {
                            bExecute = true;
                        }

                        if (bExecute)
                        {
                            // Only the "DomainName" column is recognised. For other names the
                            // WHERE or AND text is removed again below.
                            switch ((string)n[0])
                            {
                                case "DomainName":

                                    param1 = new SqlCeParameter("@DomainName", SqlDbType.NVarChar);

                                    param1.SourceColumn = "DomainName"; param1.Value = oObj;

                                    _adapter.SelectCommand.Parameters.Add(param1);

                                    if (sf.UseExactSearch)
                                    {
                                        strCommand = strCommand + "DomainName = @DomainName";
                                    }
                                    else
                                    {
                                        // Substring match example: the value "net" gives " WHERE
                                        // DomainName LIKE '%' + @DomainName + '%'", which matches
                                        // both "intranet" and "network".
                                        strCommand = strCommand + "DomainName LIKE '%' + @DomainName + '%'";
                                    }
                                    break;
                            }
                        }
                        // Example: the entry {"Region", 5} first makes strCommand " WHERE ",
                        // matches no case, and is reset to strBefore "", so no dangling connector
                        // reaches the SQL.
                        if (strCommand.EndsWith(" AND ") || strCommand.EndsWith(" WHERE "))
                        {
                            strCommand = strBefore;
                        }
                    }
                }

                // The conditions are appended to the base query, for example "SELECT DomainsMobileID,
                // DomainName FROM DomainsMobile WHERE DomainName = @DomainName".
                _adapter.SelectCommand.CommandText = _adapter.SelectCommand.CommandText + strCommand;
            }
            else
            {
                InitAdapter();
            }

            int iResult = 0;

            // Returns the number of rows Fill added to the dataset's first table.
            iResult = this.Adapter.Fill(ds.Tables[0]);

            return iResult;
        }



        /** 
          * @SQL-PRC : Сохранение таблицы в формате датасэта
          * ============================================================================
         */
        public bool Store(DomainsMobileDataset ds)
        {
            try
            {
                // GetChanges returns null when nothing was added, changed or deleted; Store then
                // returns false without touching the database.
                DataSet ds1 = ds.GetChanges();
                if (ds1 != null)
                {
                    // The new instance builds its own adapter through the Adapter getter, so Store
                    // does not use any filtered select text left on this instance.
                    DomainsMobileDataAdapter wrapper2 = new DomainsMobileDataAdapter();

                    wrapper2.Update(ds.DomainsMobile);

                    // AcceptChanges runs only after Update succeeds, marking the rows unchanged so
                    // the next Store does not send them again.
                    ds.AcceptChanges();

                    return true;
                }
            }
            catch (Exception caught)
            {
                MessageBox.Show("An error occurred updating the database:" + caught.Message,
                                    "Error ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                // On failure, the pending changes of the whole dataset are rolled back in memory
                // and false is returned.
                ds.RejectChanges();
            }

            return false;
        }

        private int Update(DataTable oTable)
        {
            // The adapter sends each changed row through the insert, update or delete command that
            // fits its state, and returns the number of rows affected.
            return this.Adapter.Update(oTable);
        }
    }
}
