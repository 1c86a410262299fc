/*
 * Reads and writes the DepartmentMobile table of a local SQL Server Compact database through a
 * SqlCeDataAdapter that runs on ADDataBase.DBConnection. Search rebuilds the adapter, appends a
 * WHERE clause built from the filter's name/value pairs to the base SELECT, and fills the
 * dataset's first table. Store sends pending inserts, updates and deletes through a fresh adapter
 * instance, then accepts or rejects the dataset's changes. After each successful insert, a
 * RowUpdated handler reads back the highest DepartmentMobileID and writes it into the in-memory
 * row, so the new row carries its stored key.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;
using System.Windows.Forms;

using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business.Dataset;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// The SQL commands are not built in the constructor. They are created on first use of Adapter
    /// and rebuilt by every Search.
    /// </summary>
    [Serializable()]
    public class DepartmentMobileDataAdapter
    {
        /// <summary>
        /// Built by InitAdapter and replaced by a new instance on every Search, so commands,
        /// parameters and appended criteria never carry over from one search to the next.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        /// <summary>
        /// When true, Search empties the whole dataset before filling. When false, fetched rows are
        /// filled into its existing contents.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Defaults ClearBeforeFill to true, so each search replaces earlier results.
        /// </summary>
        public DepartmentMobileDataAdapter()
        {
            this.ClearBeforeFill = true;
        }

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        /// <summary>
        /// Creates a new adapter whose four commands all run on ADDataBase.DBConnection. Each
        /// parameter's SourceColumn names the DataRow column whose value the adapter copies in when
        /// Update processes that row, so the null Value set here is replaced per row. A second call
        /// discards the previous adapter along with its RowUpdated subscription.
        /// </summary>
        private void InitAdapter()
        {
            _adapter = new SqlCeDataAdapter();
            SqlCeCommand cmd = new SqlCeCommand();

            cmd = ADDataBase.DBConnection.CreateCommand();
            cmd.CommandText = "SELECT DepartmentMobileID, DepartmentID, DepartmentName, Description, IsNew FROM DepartmentMobile";
            _adapter.SelectCommand = cmd;

            // The UPDATE finds the row by DepartmentMobileID and rewrites every other column from
            // the row's current values.
            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            _adapter.UpdateCommand.CommandText = "UPDATE DepartmentMobile SET DepartmentID = @DepartmentID, DepartmentName = @DepartmentName, Description = @Description, IsNew = @IsNew WHERE (DepartmentMobileID = @DepartmentMobileID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;

            SqlCeParameter prm = new SqlCeParameter("@DepartmentID", SqlDbType.Int);
            prm.SourceColumn = "DepartmentID";
            prm.Value = null;
            _adapter.UpdateCommand.Parameters.Add(prm);
            prm = new SqlCeParameter("@DepartmentName", SqlDbType.NVarChar);
            prm.SourceColumn = "DepartmentName";
            prm.Value = null;
            _adapter.UpdateCommand.Parameters.Add(prm);
            prm = new SqlCeParameter("@Description", SqlDbType.NVarChar);
            prm.SourceColumn = "Description";
            prm.Value = null;
            _adapter.UpdateCommand.Parameters.Add(prm);
            prm = new SqlCeParameter("@IsNew", SqlDbType.Bit);
            prm.SourceColumn = "IsNew";
            prm.Value = null;
            _adapter.UpdateCommand.Parameters.Add(prm);
            prm = new SqlCeParameter("@DepartmentMobileID", DbType.Int64);
            prm.SourceColumn = "DepartmentMobileID";
            prm.Value = null;
            _adapter.UpdateCommand.Parameters.Add(prm);

            cmd = ADDataBase.DBConnection.CreateCommand();
            // The INSERT leaves DepartmentMobileID out. The RowUpdated handler copies the stored
            // key back into the row afterwards.
            cmd.CommandText = "INSERT INTO DepartmentMobile (DepartmentID, DepartmentName, Description, IsNew) VALUES (@DepartmentID, @DepartmentName, @Description, @IsNew)";
            _adapter.InsertCommand = cmd;
            SqlCeParameter prmi = new SqlCeParameter("@DepartmentID", SqlDbType.Int);
            prmi.SourceColumn = "DepartmentID";
            prmi.Value = null;
            _adapter.InsertCommand.Parameters.Add(prmi);
            prmi = new SqlCeParameter("@DepartmentName", SqlDbType.NVarChar);
            prmi.SourceColumn = "DepartmentName";
            prmi.Value = null;
            _adapter.InsertCommand.Parameters.Add(prmi);
            prmi = new SqlCeParameter("@Description", SqlDbType.NVarChar);
            prmi.SourceColumn = "Description";
            prmi.Value = null;
            _adapter.InsertCommand.Parameters.Add(prmi);
            prmi = new SqlCeParameter("@IsNew", SqlDbType.Bit);
            prmi.SourceColumn = "IsNew";
            prmi.Value = null;
            _adapter.InsertCommand.Parameters.Add(prmi);

            cmd = ADDataBase.DBConnection.CreateCommand();
            // The DELETE matches on DepartmentMobileID alone.
            cmd.CommandText = "DELETE FROM DepartmentMobile WHERE DepartmentMobileID = @DepartmentMobileID";
            _adapter.DeleteCommand = cmd;
            SqlCeParameter prmd = new SqlCeParameter("@DepartmentMobileID", SqlDbType.Int);
            prmd.SourceColumn = "DepartmentMobileID";
            prmd.Value = null;
            _adapter.DeleteCommand.Parameters.Add(prmd);

            // Each rebuild subscribes the handler on the new adapter only, so it fires once per
            // row on whichever adapter runs Update.
            _adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
        }

        /// <summary>
        /// Runs after each row the adapter sends to the database, and returns at once when the row
        /// reported errors. For inserts it queries MAX(DepartmentMobileID) and writes the result
        /// into the row, so it relies on the new row holding the largest key. For example, with
        /// stored keys 1, 2 and 5 and the insert stored as 6, the row receives 6. If the query
        /// throws, the exception is logged and the row keeps the DepartmentMobileID it already had.
        /// </summary>
        void _adapter_RowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            int id = 0;

            if (e.Errors != null)
                return;

            if (e.StatementType == StatementType.Insert)
            {
                SqlCeCommand scmd;
                // Uses e.Command.Connection, so the lookup runs on the same connection that just
                // executed the insert.
                scmd = new SqlCeCommand("SELECT MAX(DepartmentMobileID) FROM DepartmentMobile", e.Command.Connection);
                try
                {
                    id = System.Convert.ToInt32(scmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    LOGFILE._LogToFile("DepartmentMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
                    return;
                }
                // Gives the row its stored key, so later updates and deletes of this row target
                // the right record.
                e.Row["DepartmentMobileID"] = id;
            }
        }

        /// <summary>
        /// Returns the adapter, building it on first access.
        /// </summary>
        public System.Data.SqlServerCe.SqlCeDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                    InitAdapter();

                return _adapter;
            }
        }

        /// <summary>
        /// Fills the first table of ds and returns the number of rows read. Each filter entry is a
        /// pair: the column name first, then the value. Entries with either part null are skipped.
        /// Entries whose names match no case add no condition.
        /// </summary>
        public int Search(DepartmentMobileDataset ds, DepartmentMobileFilter sf)
        {
            // Clears every table in the dataset, not only the one filled below.
            if (ClearBeforeFill == true)
                ds.Clear();

            // With no filter, the adapter is rebuilt so the unfiltered SELECT text is used.
            if (sf == null || sf.m_oTable == null)
                InitAdapter();
            if (sf != null)
                if (sf.m_oTable != null)
                {
                    // Rebuilding here restores the bare SELECT text. Without it, a second search
                    // would append its WHERE clause after the first one's.
                    InitAdapter();
                    _adapter.SelectCommand.Parameters.Clear();
                    //Set the filter
                    SqlCeParameter _parameter = null;
                    // _criteria is either empty or starts with " WHERE ", followed by conditions
                    // joined by " AND ".
                    string _criteria = "";
                    bool _check = false;

                    foreach (object[] _param in sf.m_oTable)
                    {
                        if (_param[0] != null && _param[1] != null)
                        {
                            _check = false;
                            // _prev keeps the clause as it stood, so an entry that adds no
                            // condition can be undone at the end of this iteration.
                            string _prev = _criteria;
                            if (_criteria != "")
                            {
                                _criteria += " AND ";
                            }
                            else
                            {
                                _criteria += " WHERE ";
                            } //if

                            object _value = _param[1];

                            // A DateTime no later than SqlDateTime.MinValue counts as unset and
                            // adds no condition.
                            if (_value is DateTime)
                            {
                                if ((DateTime)_value > SqlDateTime.MinValue)
                                    _check = true;
                            }
                            else
                            {
                                _check = true;
                            } //if

                            if (_check)
                            {
                                // Each case passes the value as a parameter named after its
                                // column, so filter values never enter the SQL text itself. A name
                                // that is not a string makes this cast throw.
                                switch ((string)_param[0])
                                {
                                    case "DepartmentMobileID":
                                        _parameter = new SqlCeParameter("@DepartmentMobileID", SqlDbType.Int);
                                        _parameter.SourceColumn = "DepartmentMobileID";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        _criteria += "DepartmentMobileID = @DepartmentMobileID";
                                        break;
                                    case "DepartmentID":
                                        _parameter = new SqlCeParameter("@DepartmentID", SqlDbType.Int);
                                        _parameter.SourceColumn = "DepartmentID";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        _criteria += "DepartmentID = @DepartmentID";
                                        break;
                                    case "DepartmentName":
                                        _parameter = new SqlCeParameter("@DepartmentName", SqlDbType.NVarChar);
                                        _parameter.SourceColumn = "DepartmentName";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        // Exact search compares with =. Otherwise the value
                                        // matches anywhere in the text, e.g. "Sales" also finds
                                        // "Field Sales". Any % or _ inside the value still acts as
                                        // a LIKE wildcard.
                                        if (sf.UseExactSearch)
                                            _criteria += "DepartmentName = @DepartmentName";
                                        else
                                            _criteria += "DepartmentName LIKE '%' + @DepartmentName + '%'";
                                        break;
                                    case "Description":
                                        _parameter = new SqlCeParameter("@Description", SqlDbType.NVarChar);
                                        _parameter.SourceColumn = "Description";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        if (sf.UseExactSearch)
                                            _criteria += "Description = @Description";
                                        else
                                            _criteria += "Description LIKE '%' + @Description + '%'";
                                        break;
                                    case "IsNew":
                                        _parameter = new SqlCeParameter("@IsNew", SqlDbType.Bit);
                                        _parameter.SourceColumn = "IsNew";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        _criteria += "IsNew = @IsNew";
                                        break;
                                }//switch
                            }//if
                            // Removes the dangling connector when no case matched or the date was
                            // unset. Example: entries (DepartmentName, "abc") then (Unknown, 1)
                            // first produce " WHERE DepartmentName LIKE ...". The second entry
                            // then adds " AND ", which is rolled back here.
                            if (_criteria.EndsWith(" AND ") || _criteria.EndsWith(" WHERE "))
                                _criteria = _prev;
                        }
                    }//foreach
                    // Appends to the base SELECT. An empty clause, as when every entry was
                    // skipped, leaves the query unfiltered.
                    _adapter.SelectCommand.CommandText += _criteria;
                }

            // Fills only the first table and returns the number of rows added or refreshed.
            int rows = Adapter.Fill(ds.Tables[0]);
            return rows;
        }

        /// <summary>
        /// Returns true only when the dataset had pending changes and they were all saved. With no
        /// changes it returns false without touching the database. On any exception it shows a
        /// message box, calls RejectChanges, which discards every pending edit in the dataset, and
        /// returns false.
        /// </summary>
        public bool Store(DepartmentMobileDataset ds)
        {
            try
            {
                DataSet changes = ds.GetChanges();
                if (changes != null)
                {
                    // Saves through a separate instance, so any filter applied to this instance's
                    // SELECT plays no part. The new instance builds its commands on first access.
                    DepartmentMobileDataAdapter dA = new DepartmentMobileDataAdapter();
                    // Each Added, Modified or Deleted row of DepartmentMobile runs the matching
                    // INSERT, UPDATE or DELETE command.
                    dA.Update(ds.DepartmentMobile);
                    // Marks all rows unchanged and drops deleted ones, so the next GetChanges
                    // finds nothing to save.
                    ds.AcceptChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred updating the database:" + ex.Message, "Error ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                ds.RejectChanges();
            }
            return false;
        }

        /// <summary>
        /// Returns the number of rows the adapter reports as updated.
        /// </summary>
        private int Update(System.Data.DataTable oTable)
        {
            return Adapter.Update(oTable);
        }
    }
}
