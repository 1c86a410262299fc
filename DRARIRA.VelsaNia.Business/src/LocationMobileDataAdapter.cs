/*
 * Maps the LocationMobile table of a SQL Server Compact database to the first table of a
 * LocationMobileDataset. A SqlCeDataAdapter is created on first use with a fixed SELECT and
 * UPDATE, INSERT and DELETE commands on ADDataBase.DBConnection, and each parameter is bound to a
 * row column through SourceColumn. Search rebuilds the adapter, extends its SELECT with a WHERE
 * clause taken from the filter's name/value entries and fills the table. Store saves changes
 * through a new instance. After each insert, the RowUpdated handler reads the highest
 * LocationMobileID in the database and writes it into the new row, so in-memory keys follow the
 * database.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Business.Dataset;
using System.Windows.Forms;
using DRARIRA.VelsaNia.Common;


namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Represents a DataAdapter class for the LocationMobile.
    /// </summary>
    [Serializable]
    public class LocationMobileDataAdapter
    {
        #region Variables
        // SqlDataAdapter
        private SqlCeDataAdapter _adapter = null;

        // Should the datatable be cleared before it is filled
        private bool _clearBeforeFill;

        #endregion

        #region Konstructors
        /// <summary>
        /// Constructor
        /// </summary>
        public LocationMobileDataAdapter()
        {
            // Search clears the dataset before filling while this stays true. Set it to false to
            // keep existing rows and add the results to them.
            ClearBeforeFill = true;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Indicates if the dataset should be cleared before a search is performed
        /// </summary>
        public bool ClearBeforeFill 
        { 
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        /// <summary>
        /// Always creates a new adapter and new commands, discarding the previous SELECT text and
        /// parameters. Search relies on this so its appended WHERE clause starts from the base
        /// query every time.
        /// </summary>
        private void InitAdapter()
        {
            // Init Adapter
            _adapter = new SqlCeDataAdapter();

            // Create SqlCommand used for selects

            SqlCeCommand cmdSelect = ADDataBase.DBConnection.CreateCommand();

            // Ends at the table name so that Search can append " WHERE ..." directly.
            cmdSelect.CommandText = "SELECT LocationMobileID, LocationID, ShortName, IsNew FROM LocationMobile";
            _adapter.SelectCommand = cmdSelect;

            
            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            // The SET parameters are added first, then @LocationMobileID for the WHERE, matching
            // their order in this text.
            _adapter.UpdateCommand.CommandText = "UPDATE LocationMobile SET LocationID = @LocationID, ShortName = @ShortName, IsNew = @IsNew WHERE (LocationMobileID = @LocationMobileID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;

            SqlCeParameter param = null;
            // When Update sends a row, each parameter's value is read from the row column named by
            // SourceColumn. The null Value here is replaced at that time.
            param = new SqlCeParameter("@LocationID", SqlDbType.Int);
            param.SourceColumn = "LocationID";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@ShortName", SqlDbType.NVarChar);
            param.SourceColumn = "ShortName";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
            param.SourceColumn = "IsNew";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);
            
            param = new SqlCeParameter("@LocationMobileID", DbType.Int64);
            param.SourceColumn = "LocationMobileID";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            
            SqlCeCommand cmdInsert = ADDataBase.DBConnection.CreateCommand();

            // LocationMobileID is left out of the INSERT, so the database assigns it. The
            // RowUpdated handler then copies a key back into the row.
            cmdInsert.CommandText = "INSERT INTO LocationMobile (LocationID, ShortName, IsNew) VALUES (@LocationID, @ShortName, @IsNew)";
            _adapter.InsertCommand = cmdInsert;

            param = new SqlCeParameter("@LocationID", SqlDbType.Int);
            param.SourceColumn = "LocationID";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@ShortName", SqlDbType.NVarChar);
            param.SourceColumn = "ShortName";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
            param.SourceColumn = "IsNew";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);
            
            // Deleted rows are removed by their LocationMobileID only.
            SqlCeCommand cmdDelete = ADDataBase.DBConnection.CreateCommand();

            cmdDelete.CommandText = "DELETE FROM LocationMobile WHERE LocationMobileID = @LocationMobileID";
            _adapter.DeleteCommand = cmdDelete;

            param = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
            param.SourceColumn = "LocationMobileID";
            param.Value = null;
            _adapter.DeleteCommand.Parameters.Add(param);



            // Attached to each new adapter, so every rebuild by Search also gets the key copy-back
            // on inserts.
            _adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);

        }


        /// <summary>
        /// Runs after each row the adapter has sent. For inserts it fetches the highest
        /// LocationMobileID on the same connection and stores it in the row, taking that maximum to
        /// be the key just assigned. Updates and deletes pass through unchanged.
        /// </summary>
        void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // Assigned only by a successful query. A failed query returns before any value is
            // written to the row.
            int id = 0;

            // A row that failed gets no key lookup.
            if (e.Errors != null)
            {
                return;
            }


            // Only inserts need the key copied back. For updates and deletes the row already holds
            // its key.
            if (e.StatementType == StatementType.Insert)
            {
                // Get the Identity column value
                SqlCeCommand sc = new SqlCeCommand("SELECT MAX(LocationMobileID) FROM LocationMobile", e.Command.Connection);
                

                try
                {
                    // ExecuteScalar returns the single MAX value, and Convert.ToInt32 turns it
                    // into an int. It throws if the value is DBNull or out of range, which the
                    // catch handles.
                    id = Convert.ToInt32(sc.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // The failure is written to the log file and the row keeps whatever key it
                    // had. The exception does not reach Update.
                    LOGFILE._LogToFile("LocationMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
                    return;
                }

                // Set the value of the LocationMobileID column in the current DataRow to the new value.
                e.Row["LocationMobileID"] = id;
            }
        }

        /// <summary>
        /// Retrives the SqlDataAdapter
        /// </summary>
        public SqlCeDataAdapter Adapter
        {
            // Creates the commands on first read only. The same adapter is returned until Search
            // rebuilds it.
            get
            {
                if (_adapter == null)
                {
                    InitAdapter();
                }
                return _adapter;
            }
        }



        /// <summary>
        /// Fills the dataset in ds based on the filter criterias
        /// </summary>
        /// <param name="ds">LocationMobileDataset to be filled</param>
        /// <param name="sf">filter containing search parameters</param>
        /// <returns>Numer of rows affected</returns>
        public int Search(LocationMobileDataset ds, LocationMobileFilter sf)
        {
            // Clears before querying, so the dataset stays empty if building the query or Fill
            // fails afterwards.
            if (this.ClearBeforeFill == true) {
                ds.Clear();
            }

            // Without a filter or a filter table, the base SELECT runs unchanged and returns all
            // LocationMobile rows.
            if (sf == null || sf.m_oTable == null) {
                InitAdapter();
            }
            if (sf != null)
            {
                if (sf.m_oTable != null) 
                {
                    // Rebuilding here keeps clauses from a previous search out of this one. The
                    // fresh SELECT then has its parameters cleared before new ones are added.
                    InitAdapter();
                    _adapter.SelectCommand.Parameters.Clear();
                    SqlCeParameter param = null;
                    
                    
                    // loop all search fields
                    string cmdTxt = "";
                    bool addParam = false;
                    object value;

                    // Each entry is an object[] pair: element 0 is the column name and element 1
                    // is the value. A null in either skips the entry.
                    foreach (object[] row in sf.m_oTable)
                    {
                        if (row[0] != null)
                        {
                            if (row[1] != null)
                            {
                                addParam = false;
                                // Saved so the " WHERE " or " AND " added next can be removed if
                                // this entry produces no condition.
                                string prevCmdTxt = cmdTxt;
                                // add AND to the search string 
                                if (cmdTxt != "") {
                                    cmdTxt += " AND ";
                                } else {
                                    cmdTxt += " WHERE ";
                                }


                                // check the value (null, empty)
                                value = row[1];
                                // A DateTime counts only when it is later than
                                // SqlDateTime.MinValue; earlier or equal values are treated as
                                // empty. Any other non-null value, including false for IsNew or 0
                                // for an ID, adds a condition.
                                if (value is DateTime) {
                                    // check if its "realValue"
                                    if ((DateTime)value > System.Data.SqlTypes.SqlDateTime.MinValue) {
                                        addParam = true;
                                    }
                                } 
                                else {
                                    addParam = true;
                                }

                                if (addParam == true)
                                {
                                    // The cast requires row[0] to be a string; otherwise
                                    // InvalidCastException ends the search. Unknown names reach
                                    // default and add nothing.
                                    switch ((string) row[0]) {
                                        case "LocationMobileID":
                                            /***********************************************/
                                            // Begin code for LocationMobileID
                                            /***********************************************/
                                            param = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
                                            param.SourceColumn = "LocationMobileID";
                                            param.Value = value;
                                            _adapter.SelectCommand.Parameters.Add(param);
                                            cmdTxt += "LocationMobileID = @LocationMobileID";

                                            /***********************************************/
                                            // End code for LocationMobileID
                                            /***********************************************/
                                            break;
                                        case "LocationID":
                                            /***********************************************/
                                            // Begin code for LocationID
                                            /***********************************************/
                                            param = new SqlCeParameter("@LocationID", SqlDbType.Int);
                                            param.SourceColumn = "LocationID";
                                            param.Value = value;
                                            _adapter.SelectCommand.Parameters.Add(param);
                                            cmdTxt += "LocationID = @LocationID";

                                            /***********************************************/
                                            // End code for LocationID
                                            /***********************************************/
                                            break;
                                        case "ShortName":
                                            /***********************************************/
                                            // Begin code for ShortName
                                            /***********************************************/
                                            param = new SqlCeParameter("@ShortName", SqlDbType.NVarChar);
                                            param.SourceColumn = "ShortName";
                                            param.Value = value;
                                            _adapter.SelectCommand.Parameters.Add(param);

                                            // With UseExactSearch false, the short name matches as
                                            // a substring. For example, "Lab" gives '%' + 'Lab' +
                                            // '%' and matches any ShortName containing Lab.
                                            if (sf.UseExactSearch == true)
                                            {
                                                cmdTxt += "ShortName = @ShortName";
                                            }
                                            else 
                                            {
                                                cmdTxt += "ShortName LIKE '%' + @ShortName + '%'";
                                            }
                                            /***********************************************/
                                            // End code for ShortName
                                            /***********************************************/
                                            break;
                                        case "IsNew":
                                            /***********************************************/
                                            // Begin code for IsNew
                                            /***********************************************/
                                            param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
                                            param.SourceColumn = "IsNew";
                                            param.Value = value;
                                            _adapter.SelectCommand.Parameters.Add(param);
                                            cmdTxt += "IsNew = @IsNew";

                                            /***********************************************/
                                            // End code for IsNew
                                            /***********************************************/
                                            break;

                                        default:
                                            break;
                                    }
                                }                                
                                // Rolls back a dangling connector. Example: with UseExactSearch
                                // true and entries ShortName="Lab" then Color="red", the first
                                // gives " WHERE ShortName = @ShortName". The second leaves " WHERE
                                // ShortName = @ShortName AND ", which is restored here to the
                                // earlier text.
                                if (cmdTxt.EndsWith(" AND ") || cmdTxt.EndsWith(" WHERE ")) {
                                    cmdTxt = prevCmdTxt;
                                }
                            } // if value != null
                        } // if row[0] != null
                    } // foreach    
                    
                    // Appended to the base text, producing for example "SELECT LocationMobileID,
                    // LocationID, ShortName, IsNew FROM LocationMobile WHERE IsNew = @IsNew". With
                    // no accepted entries nothing changes.
                    _adapter.SelectCommand.CommandText += cmdTxt;
                } // if sf.m_oTable != null
            } // if sf != null
            
            int affectedRowCount;
            // Fills the dataset's first table and returns the count of rows added or refreshed.
            affectedRowCount = this.Adapter.Fill(ds.Tables[0]);
            return affectedRowCount;
        }


        /// <summary>
        /// Creats a new LocationMobileDataAdapter object and uses it to update the database.
        /// </summary>
        /// <param name="ds">LocationMobileDataset to be updated</param>
        /// <returns>True if the update succeeded</returns>
        public bool Store(LocationMobileDataset ds)
        {
            try
            {
                // Null here means there are no pending changes anywhere in the dataset, and Store
                // returns false without touching the database.
                DataSet dsChanges = ds.GetChanges();
                if (dsChanges != null)
                {
                    // A separate instance performs the write with its own freshly built adapter,
                    // leaving this instance's search state alone.
                    LocationMobileDataAdapter adapter = new LocationMobileDataAdapter();
                    adapter.Update(ds.LocationMobile);
                    // Runs only after Update succeeds, marking all rows unchanged so they are not
                    // sent again. Inserted rows keep the keys the RowUpdated handler wrote.
                    ds.AcceptChanges();
                    return true;
                }
            }
            catch (Exception ex) 
            {
                // On any exception the message is shown to the user, and RejectChanges restores
                // the last accepted values, dropping pending edits, additions and deletions.
                MessageBox.Show("An error occurred updating the database:" + ex.Message,"Error ",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1 );
                // Restore values to their original values.
                ds.RejectChanges();
            }

            // Reached both when there was nothing to save and after a failure.
            return false;
        }

        /// <summary>
        /// Creates a LocationMobileDataAdapter object and uses it to update the database.
        /// </summary>
        /// <param name="ds">LocationMobileDataTable to be updated</param>
        /// <returns>The number of rows successfully updated from the DataSet.</returns>
        private int Update(DataTable oTable)
        {
            // Each added, modified or deleted row of the table goes through the INSERT, UPDATE or
            // DELETE command, and the return value is the number of rows affected.
            int affectedRecords = this.Adapter.Update(oTable);
            return affectedRecords;
        }
        #endregion

    }
}
