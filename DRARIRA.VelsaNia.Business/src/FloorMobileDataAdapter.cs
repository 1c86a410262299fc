/*
 * Maps the FloorMobile table, whose rows carry floor, location and building keys, between a SQL
 * Server Compact database and a FloorMobileDataset. A SqlCeDataAdapter on ADDataBase.DBConnection
 * holds SELECT, INSERT, UPDATE and DELETE commands whose parameters are bound to dataset columns.
 * Search rebuilds that adapter, turns the filter's name/value entries into a parameterised WHERE
 * clause appended to the base SELECT, and fills the first table. Store saves pending changes
 * through a separate instance. After each insert, a RowUpdated handler copies the highest
 * FloorMobileID back into the new row.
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
    /// Commands are not created in the constructor. Adapter builds them lazily, and every Search
    /// builds them again.
    /// </summary>
    [Serializable()]
    public class FloorMobileDataAdapter
    {
        /// <summary>
        /// Holds the current adapter. Search replaces it on every call, so an earlier WHERE clause
        /// or parameter set is never reused.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        /// <summary>
        /// True makes Search clear the entire dataset before filling. False lets fetched rows be
        /// filled on top of what the dataset already holds.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Starts with ClearBeforeFill on, so a search shows only its own results.
        /// </summary>
        public FloorMobileDataAdapter()
        {
            this.ClearBeforeFill = true;
        }

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        /// <summary>
        /// Builds a fresh adapter on the shared connection. SourceColumn on each parameter tells
        /// the adapter which DataRow column supplies its value when Update handles a row, so the
        /// null values set here are overwritten per row. Calling this again drops the previous
        /// adapter and its event subscription.
        /// </summary>
        private void InitAdapter()
        {
            _adapter = new SqlCeDataAdapter();
            SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand();
            cmd.CommandText = "SELECT FloorMobileID, FloorID, LocationMobileID, BuildingMobileID, FloorName, Description, IsNew FROM FloorMobile";
            _adapter.SelectCommand = cmd;

            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            // The UPDATE locates the row by FloorMobileID and writes FloorID, both parent keys,
            // name, description and IsNew from the row's current values.
            _adapter.UpdateCommand.CommandText = "UPDATE FloorMobile SET FloorID = @FloorID, LocationMobileID = @LocationMobileID, BuildingMobileID = @BuildingMobileID, FloorName = @FloorName, Description = @Description, IsNew = @IsNew WHERE (FloorMobileID = @FloorMobileID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;

            SqlCeParameter prm = new SqlCeParameter("@FloorID", SqlDbType.Int);
            prm.SourceColumn = "FloorID";
            prm.Value = null;
            _adapter.UpdateCommand.Parameters.Add(prm);
            prm = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
            prm.SourceColumn = "LocationMobileID";
            prm.Value = null;
            _adapter.UpdateCommand.Parameters.Add(prm);
            prm = new SqlCeParameter("@BuildingMobileID", SqlDbType.Int);
            prm.SourceColumn = "BuildingMobileID";
            prm.Value = null;
            _adapter.UpdateCommand.Parameters.Add(prm);
            prm = new SqlCeParameter("@FloorName", SqlDbType.NVarChar);
            prm.SourceColumn = "FloorName";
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
            prm = new SqlCeParameter("@FloorMobileID", DbType.Int64);
            prm.SourceColumn = "FloorMobileID";
            prm.Value = null;
            _adapter.UpdateCommand.Parameters.Add(prm);

            cmd = ADDataBase.DBConnection.CreateCommand();
            // FloorMobileID is not inserted. The RowUpdated handler reads the stored key back into
            // the row once the insert has run.
            cmd.CommandText = "INSERT INTO FloorMobile (FloorID, LocationMobileID, BuildingMobileID, FloorName, Description, IsNew) VALUES (@FloorID, @LocationMobileID, @BuildingMobileID, @FloorName, @Description, @IsNew)";
            _adapter.InsertCommand = cmd;
            SqlCeParameter prmi = new SqlCeParameter("@FloorID", SqlDbType.Int);
            prmi.SourceColumn = "FloorID";
            prmi.Value = null;
            _adapter.InsertCommand.Parameters.Add(prmi);
            prmi = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
            prmi.SourceColumn = "LocationMobileID";
            prmi.Value = null;
            _adapter.InsertCommand.Parameters.Add(prmi);
            prmi = new SqlCeParameter("@BuildingMobileID", SqlDbType.Int);
            prmi.SourceColumn = "BuildingMobileID";
            prmi.Value = null;
            _adapter.InsertCommand.Parameters.Add(prmi);
            prmi = new SqlCeParameter("@FloorName", SqlDbType.NVarChar);
            prmi.SourceColumn = "FloorName";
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
            // Rows are deleted by FloorMobileID only.
            cmd.CommandText = "DELETE FROM FloorMobile WHERE FloorMobileID = @FloorMobileID";
            _adapter.DeleteCommand = cmd;
            SqlCeParameter prmd = new SqlCeParameter("@FloorMobileID", SqlDbType.Int);
            prmd.SourceColumn = "FloorMobileID";
            prmd.Value = null;
            _adapter.DeleteCommand.Parameters.Add(prmd);

            // The handler is attached to each newly built adapter, so it runs once per row
            // processed by that adapter's Update.
            _adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
        }

        /// <summary>
        /// Skips rows that came back with errors. After an insert it asks for MAX(FloorMobileID)
        /// and stores it in the row, which assumes the inserted row got the highest key. For
        /// example, if keys 3, 4 and 9 exist and the new floor is stored as 10, the row gets 10. A
        /// failing lookup is logged and the row's key is left as it was.
        /// </summary>
        void _adapter_RowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            int id = 0;

            if (e.Errors != null)
                return;

            if (e.StatementType == StatementType.Insert)
            {
                SqlCeCommand scmd;
                // The lookup shares the connection that executed the insert.
                scmd = new SqlCeCommand("SELECT MAX(FloorMobileID) FROM FloorMobile", e.Command.Connection);
                try
                {
                    id = System.Convert.ToInt32(scmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    LOGFILE._LogToFile("FloorMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
                    return;
                }
                // With the stored key in place, later edits or deletes of this row address the
                // correct database record.
                e.Row["FloorMobileID"] = id;
            }
        }

        /// <summary>
        /// Builds the adapter the first time it is read.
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
        /// Fills the first table of ds and returns the row count. Each filter entry holds a column
        /// name, then a value. Entries with either part null are skipped. Names that match no case
        /// add no condition.
        /// </summary>
        public int Search(FloorMobileDataset ds, FloorMobileFilter sf)
        {
            // ds.Clear empties all tables of the dataset, including any that Fill does not touch.
            if (ClearBeforeFill == true)
                ds.Clear();

            // With no filter, the adapter is rebuilt so the unfiltered SELECT text is used.
            if (sf == null || sf.m_oTable == null)
                InitAdapter();
            if (sf != null)
                if (sf.m_oTable != null)
                {
                    // Resets the SELECT text to its bare form before criteria are appended.
                    // Otherwise clauses from earlier searches would pile up.
                    InitAdapter();
                    _adapter.SelectCommand.Parameters.Clear();
                    //Set the filter
                    SqlCeParameter _parameter = null;
                    // The clause under construction: empty, or " WHERE " followed by conditions
                    // separated by " AND ".
                    string _criteria = "";
                    bool _check = false;

                    foreach (object[] _param in sf.m_oTable)
                    {
                        if (_param[0] != null && _param[1] != null)
                        {
                            _check = false;
                            // Snapshot of the clause before this entry, restored below if the
                            // entry contributes nothing.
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

                            // Dates at or before SqlDateTime.MinValue are taken as empty and
                            // skipped.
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
                                // Values are always bound as parameters, never concatenated into
                                // SQL. The name must be a string, or this cast throws.
                                switch ((string)_param[0])
                                {
                                    case "FloorMobileID":
                                        _parameter = new SqlCeParameter("@FloorMobileID", SqlDbType.Int);
                                        _parameter.SourceColumn = "FloorMobileID";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        _criteria += "FloorMobileID = @FloorMobileID";
                                        break;
                                    case "FloorID":
                                        _parameter = new SqlCeParameter("@FloorID", SqlDbType.Int);
                                        _parameter.SourceColumn = "FloorID";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        _criteria += "FloorID = @FloorID";
                                        break;
                                    case "LocationMobileID":
                                        _parameter = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
                                        _parameter.SourceColumn = "LocationMobileID";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        _criteria += "LocationMobileID = @LocationMobileID";
                                        break;
                                    // LocationMobileID and BuildingMobileID filter by parent keys
                                    // with plain equality, like the other integer columns.
                                    case "BuildingMobileID":
                                        _parameter = new SqlCeParameter("@BuildingMobileID", SqlDbType.Int);
                                        _parameter.SourceColumn = "BuildingMobileID";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        _criteria += "BuildingMobileID = @BuildingMobileID";
                                        break;
                                    case "FloorName":
                                        _parameter = new SqlCeParameter("@FloorName", SqlDbType.NVarChar);
                                        _parameter.SourceColumn = "FloorName";
                                        _parameter.Value = _value;
                                        _adapter.SelectCommand.Parameters.Add(_parameter);
                                        // Non-exact search wraps the value in % wildcards, so "2"
                                        // matches "Floor 2" and "Floor 12" alike. Wildcard
                                        // characters inside the value keep their LIKE meaning.
                                        if (sf.UseExactSearch)
                                            _criteria += "FloorName = @FloorName";
                                        else
                                            _criteria += "FloorName LIKE '%' + @FloorName + '%'";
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
                            // If the switch added nothing, the clause ends with its connector and
                            // is restored. For example, (FloorName, "A") then (Colour, "red")
                            // leaves " WHERE FloorName LIKE ..." unchanged after the second entry.
                            if (_criteria.EndsWith(" AND ") || _criteria.EndsWith(" WHERE "))
                                _criteria = _prev;
                        }
                    }//foreach
                    // Appends the clause to the base SELECT. If every entry was skipped, the
                    // clause is empty and all rows are returned.
                    _adapter.SelectCommand.CommandText += _criteria;
                }

            // Only the first table is filled. The return value is the count of rows added or
            // refreshed.
            int rows = Adapter.Fill(ds.Tables[0]);
            return rows;
        }

        /// <summary>
        /// True means pending changes existed and Update finished without an exception. No pending
        /// changes gives false with no database work. An exception shows a message box and rolls
        /// the dataset back with RejectChanges, losing all unsaved edits, then returns false.
        /// </summary>
        public bool Store(FloorMobileDataset ds)
        {
            try
            {
                // Null when no row was added, modified or deleted.
                DataSet changes = ds.GetChanges();
                if (changes != null)
                {
                    FloorMobileDataAdapter dA = new FloorMobileDataAdapter();
                    // A new instance does the write, with its own freshly built commands. Each
                    // changed row of FloorMobile runs the INSERT, UPDATE or DELETE that matches
                    // its state.
                    dA.Update(ds.FloorMobile);
                    // Commits the saved state in memory, so a following Store finds no changes.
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
        /// Returns how many rows the adapter reports as updated.
        /// </summary>
        private int Update(System.Data.DataTable oTable)
        {
            return Adapter.Update(oTable);
        }
    }
}
