/*
 * Maps the Employee table of a SQL Server Compact database to the first table of an
 * EmployeeDataset. A SqlCeDataAdapter is built on first use with a fixed SELECT plus UPDATE,
 * INSERT and DELETE commands on the shared ADDataBase.DBConnection, and each parameter is bound to
 * a row column by SourceColumn. Search rebuilds that adapter, appends a WHERE clause built from
 * the filter's name/value pairs and fills the dataset, clearing it first if asked to. Store writes
 * pending changes through a second instance of this class and accepts them on success, or shows
 * the error and rolls the dataset back.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Business.Dataset;
using System.Windows.Forms;


namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Represents a DataAdapter class for the Employee.
	/// </summary>
	[Serializable]
	public class EmployeeDataAdapter
	{
		#region Variables
		// SqlDataAdapter
		private SqlCeDataAdapter _adapter = null ;
		/// <summary>
		/// Search reads this to decide whether ds.Clear runs before Fill. The constructor sets it
		/// to true, so results replace earlier rows unless a caller turns it off and lets Fill add
		/// to them.
		/// </summary>
		private bool _clearBeforeFill;
		#endregion

		#region Konstructors
		/// <summary>
		/// Constructor
		/// </summary>
		public EmployeeDataAdapter()
		{
			ClearBeforeFill = true;
		}
		#endregion
		#region Public Methods
		
		/// <summary>
		/// Indicates if the dataset should be cleared before a search is performed
		/// </summary>
		public bool ClearBeforeFill
		{
			get {return _clearBeforeFill;}
			set {_clearBeforeFill = value;}
		}	

        /// <summary>
        /// Replaces _adapter with a new instance every time it runs, so any WHERE text or
        /// parameters left on the previous SELECT are discarded. Search depends on this before it
        /// appends its own clause.
        /// </summary>
        private void InitAdapter()
        {
			// Init Adapter
			_adapter = new SqlCeDataAdapter();
			
			// Create SqlCommand used for selects
			
			SqlCeCommand cmdSelect = ADDataBase.DBConnection.CreateCommand();
          
            // Search appends " WHERE ..." directly to this text, so it must end with the table
            // name and carry no clause of its own.
            cmdSelect.CommandText = "SELECT EmployeeID, EmployeeName, LocationID, BuildingID, FloorID, RoomID, DepartmentID FROM Employee";
			_adapter.SelectCommand = cmdSelect;


			// When the adapter sends a row, each UPDATE parameter takes its value from the current
			// row's column named in SourceColumn. The null Value set here is only a starting
			// value.
			_adapter.UpdateCommand = new System.Data.SqlServerCe.SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
			// Parameters are added below in the same order the placeholders appear here: the SET
			// columns first, then @EmployeeID for the WHERE.
			_adapter.UpdateCommand.CommandText = "UPDATE Employee SET EmployeeName = @EmployeeName, LocationID = @LocationID, BuildingID = @BuildingID, FloorID = @FloorID, RoomID = @RoomID, DepartmentID = @DepartmentID WHERE (EmployeeID = @EmployeeID)";
			_adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;

			System.Data.SqlServerCe.SqlCeParameter param = null;
			param = new System.Data.SqlServerCe.SqlCeParameter("@EmployeeName", System.Data.SqlDbType.NVarChar);
			param.SourceColumn = "EmployeeName";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@LocationID", System.Data.SqlDbType.Int);
			param.SourceColumn = "LocationID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int);
			param.SourceColumn = "BuildingID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@FloorID", System.Data.SqlDbType.Int);
			param.SourceColumn = "FloorID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@RoomID", System.Data.SqlDbType.Int);
			param.SourceColumn = "RoomID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@DepartmentID", System.Data.SqlDbType.Int);
			param.SourceColumn = "DepartmentID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@EmployeeID", DbType.Int64);
			param.SourceColumn = "EmployeeID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);

            // The INSERT takes EmployeeID from the row itself, so a new row must carry its key
            // before Store runs. No key is read back after the insert.
            SqlCeCommand cmdInsert = ADDataBase.DBConnection.CreateCommand();

			cmdInsert.CommandText = "INSERT INTO Employee (EmployeeID, EmployeeName, LocationID, BuildingID, FloorID, RoomID, DepartmentID) VALUES (@EmployeeID, @EmployeeName, @LocationID, @BuildingID, @FloorID, @RoomID, @DepartmentID)";
			_adapter.InsertCommand = cmdInsert;

			param = new System.Data.SqlServerCe.SqlCeParameter("@EmployeeID", System.Data.SqlDbType.Int);
			param.SourceColumn = "EmployeeID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@EmployeeName", System.Data.SqlDbType.NVarChar);
			param.SourceColumn = "EmployeeName";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@LocationID", System.Data.SqlDbType.Int);
			param.SourceColumn = "LocationID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int);
			param.SourceColumn = "BuildingID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@FloorID", System.Data.SqlDbType.Int);
			param.SourceColumn = "FloorID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@RoomID", System.Data.SqlDbType.Int);
			param.SourceColumn = "RoomID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new System.Data.SqlServerCe.SqlCeParameter("@DepartmentID", System.Data.SqlDbType.Int);
			param.SourceColumn = "DepartmentID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

            // Rows marked deleted are removed by key alone, through the single @EmployeeID
            // parameter.
            SqlCeCommand cmdDelete = ADDataBase.DBConnection.CreateCommand();

			cmdDelete.CommandText = "DELETE FROM Employee WHERE EmployeeID = @EmployeeID";
			_adapter.DeleteCommand = cmdDelete;

			param = new System.Data.SqlServerCe.SqlCeParameter("@EmployeeID", System.Data.SqlDbType.Int);
			param.SourceColumn = "EmployeeID";
			param.Value = null;
			_adapter.DeleteCommand.Parameters.Add(param);

			
			
			// The handler is attached to the new adapter each time InitAdapter runs, so it fires
			// for the rows sent by Update.
			_adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler( _adapter_RowUpdated );
			
		}
		

		/// <summary>
		/// Runs after the adapter has sent a row. When e.Errors is set it returns at once, and in
		/// either case the row is left as the adapter handled it.
		/// </summary>
		void _adapter_RowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
		{
			if (e.Errors != null)
			{
				return;
			}
		}

		/// <summary>
		/// Retrives the SqlDataAdapter
		/// </summary>
		public System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{        			
			// Builds the commands on first access only. Later reads return the same instance until
			// Search or another InitAdapter call replaces it.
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
		/// <param name="ds">EmployeeDataset to be filled</param>
		/// <param name="sf">filter containing search parameters</param>
		/// <returns>Numer of rows affected</returns>
		public int Search (Business.Dataset.EmployeeDataset ds, EmployeeFilter sf)
		{            
			// Clearing happens before the query, so with ClearBeforeFill true the dataset stays
			// empty even if the Fill below throws.
			if (this.ClearBeforeFill == true) {
				ds.Clear();
			}

			// With no filter or no filter table, the adapter is rebuilt and the base SELECT runs
			// unfiltered, returning every Employee row.
			if (sf == null || sf.m_oTable == null) {
				InitAdapter();
			}
			if (sf != null) {
				if (sf.m_oTable != null) {
					
					// The adapter is rebuilt here too, so a search never inherits the WHERE text
					// of a previous one. Clearing the parameters on the fresh SELECT leaves it
					// with none.
					InitAdapter();
					_adapter.SelectCommand.Parameters.Clear();
					SqlCeParameter param = null;
					
					
					// loop all search fields
					string cmdTxt = "";
					bool addParam = false;
					object value;

					// Each filter entry is an object[] whose element 0 is the column name and
					// element 1 is the value. Entries with either one null are skipped.
					foreach (object[] row in sf.m_oTable)
					{
						if (row[0] != null)
						{
							if (row[1] != null)
							{
								addParam = false;
								// Kept so the connector added next can be undone when this entry
								// adds no condition.
								string cmdTxtBefore = cmdTxt;
								// add AND to the search string 
                                if (cmdTxt != "") {
                                    // The first accepted condition opens the clause with " WHERE "
                                    // and later ones join with " AND ". The resulting text is
                                    // appended straight onto the SELECT.
                                    cmdTxt += " AND ";
                                } else {
                                    cmdTxt += " WHERE ";
                                }


								// check the value (null, empty)
								value = row[1];
                                // DateTime values at or below SqlDateTime.MinValue are treated as
                                // unset and add no condition. Any other non-null value is used as
                                // given.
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
									// row[0] is cast to string, so a name of another type throws
									// InvalidCastException and ends the search. Names not listed
									// below fall to default.
									switch ((string)row[0])
									{
										case "EmployeeID" : 
											/***********************************************/
											// Begin code for EmployeeID
											/***********************************************/
											param = new System.Data.SqlServerCe.SqlCeParameter("@EmployeeID",System.Data.SqlDbType.Int);
											param.SourceColumn = "EmployeeID";
											param.Value = value;
											_adapter.SelectCommand.Parameters.Add(param);
											cmdTxt += "EmployeeID = @EmployeeID";

											/***********************************************/
											// End code for EmployeeID
											/***********************************************/
											break;
										case "EmployeeName" : 
											/***********************************************/
											// Begin code for EmployeeName
											/***********************************************/
											param = new System.Data.SqlServerCe.SqlCeParameter("@EmployeeName",System.Data.SqlDbType.NVarChar);
											param.SourceColumn = "EmployeeName";
											param.Value = value;
											_adapter.SelectCommand.Parameters.Add(param);

											// UseExactSearch picks equality. Otherwise the value
											// is matched anywhere in the name: for example, "an"
											// becomes '%' + 'an' + '%' and matches every name
											// containing those letters.
											if (sf.UseExactSearch == true)
											{
												cmdTxt += "EmployeeName = @EmployeeName";
											}
											else 
											{
												cmdTxt += "EmployeeName LIKE '%' + @EmployeeName + '%'";
											}
											/***********************************************/
											// End code for EmployeeName
											/***********************************************/
											break;
										case "LocationID" : 
											/***********************************************/
											// Begin code for LocationID
											/***********************************************/
											param = new System.Data.SqlServerCe.SqlCeParameter("@LocationID",System.Data.SqlDbType.Int);
											param.SourceColumn = "LocationID";
											param.Value = value;
											_adapter.SelectCommand.Parameters.Add(param);
											cmdTxt += "LocationID = @LocationID";

											/***********************************************/
											// End code for LocationID
											/***********************************************/
											break;
										case "BuildingID" : 
											/***********************************************/
											// Begin code for BuildingID
											/***********************************************/
											param = new System.Data.SqlServerCe.SqlCeParameter("@BuildingID",System.Data.SqlDbType.Int);
											param.SourceColumn = "BuildingID";
											param.Value = value;
											_adapter.SelectCommand.Parameters.Add(param);
											cmdTxt += "BuildingID = @BuildingID";

											/***********************************************/
											// End code for BuildingID
											/***********************************************/
											break;
										case "FloorID" : 
											/***********************************************/
											// Begin code for FloorID
											/***********************************************/
											param = new System.Data.SqlServerCe.SqlCeParameter("@FloorID",System.Data.SqlDbType.Int);
											param.SourceColumn = "FloorID";
											param.Value = value;
											_adapter.SelectCommand.Parameters.Add(param);
											cmdTxt += "FloorID = @FloorID";

											/***********************************************/
											// End code for FloorID
											/***********************************************/
											break;
										case "RoomID" : 
											/***********************************************/
											// Begin code for RoomID
											/***********************************************/
											param = new System.Data.SqlServerCe.SqlCeParameter("@RoomID",System.Data.SqlDbType.Int);
											param.SourceColumn = "RoomID";
											param.Value = value;
											_adapter.SelectCommand.Parameters.Add(param);
											cmdTxt += "RoomID = @RoomID";

											/***********************************************/
											// End code for RoomID
											/***********************************************/
											break;
										case "DepartmentID" : 
											/***********************************************/
											// Begin code for DepartmentID
											/***********************************************/
											param = new System.Data.SqlServerCe.SqlCeParameter("@DepartmentID",System.Data.SqlDbType.Int);
											param.SourceColumn = "DepartmentID";
											param.Value = value;
											_adapter.SelectCommand.Parameters.Add(param);
											cmdTxt += "DepartmentID = @DepartmentID";

											/***********************************************/
											// End code for DepartmentID
											/***********************************************/
											break;
										default:
											break;
									}
								}                                
								// If nothing followed the connector (an unlisted name or an unset
								// date), the text is restored. Example with UseExactSearch false
								// and entries LocationID=3, Foo=1, EmployeeName="an": the first
								// entry gives " WHERE LocationID = @LocationID". Foo adds " AND ",
								// which is rolled back here. The third entry then adds " AND
								// EmployeeName LIKE '%' + @EmployeeName + '%'".
								if (cmdTxt.EndsWith(" AND ") || cmdTxt.EndsWith(" WHERE "))
								{
									cmdTxt = cmdTxtBefore;
								}
							} // if value != null
						} // if row[0] != null
					} // foreach
                    
					
					// Appended to the fresh base text from InitAdapter, producing for example
					// "SELECT ... FROM Employee WHERE LocationID = @LocationID". An empty cmdTxt
					// leaves the SELECT unfiltered.
					_adapter.SelectCommand.CommandText += cmdTxt;

				} // if sf.m_oTable != null
			} // if sf != null
			int affectedRowCount;
			// Loads the dataset's first table and returns the number of rows Fill added or
			// refreshed.
			affectedRowCount = this.Adapter.Fill(ds.Tables[0]);
			return affectedRowCount;
		}


		/// <summary>
		/// Creats a new EmployeeDataAdapter object and uses it to update the database.
		/// </summary>
		/// <param name="ds">EmployeeDataset to be updated</param>
		/// <returns>True if the update succeeded</returns>
		public bool Store(EmployeeDataset ds)
		{
            // GetChanges returns null when the dataset holds no added, modified or deleted rows.
            // In that case nothing is written and false is returned.
            try
            {
                DataSet dsChanges = ds.GetChanges();
                if (dsChanges != null)
                {
                    // The write goes through a separate instance, which builds its own adapter on
                    // first use. This instance's adapter and any filter on it are not touched.
                    EmployeeDataAdapter adapter = new EmployeeDataAdapter();
                    adapter.Update(ds.Employee);
                    // Changes are accepted only after Update returns, so rows become unchanged
                    // only once the database has taken them, and a later Store finds no changes
                    // for them.
                    ds.AcceptChanges(); 
                    return true;
                }
            } 
            catch (Exception ex) 
			{
                // Any failure in the update is shown to the user. RejectChanges then returns rows
                // to their last accepted values, discarding unsaved edits, additions and
                // deletions, and control falls through to return false.
                MessageBox.Show("An error occurred updating the database:" + ex.Message,"Error ",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1 ); 
                // Restore values to their original values.
                ds.RejectChanges();
            }

            // Reached both when there was nothing to save and after a failure.
            return false;
		}

		/// <summary>
		/// Creates a EmployeeDataAdapter object and uses it to update the database.
		/// </summary>
		/// <param name="ds">EmployeeDataTable to be updated</param>
		/// <returns>The number of rows successfully updated from the DataSet.</returns>
		private int Update(DataTable oTable)
		{
			// Sends each changed row of the table through the matching INSERT, UPDATE or DELETE
			// command and returns how many rows were affected.
			int affectedRecords = this.Adapter.Update(oTable) ;
			return affectedRecords ;
		}
		#endregion
	}
}
