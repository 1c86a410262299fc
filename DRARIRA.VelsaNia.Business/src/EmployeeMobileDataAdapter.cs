/*
 * Loads and saves rows of the EmployeeMobile table through one SqlCeDataAdapter on the shared
 * ADDataBase.DBConnection, following the same pattern as the Building adapter. InitAdapter builds
 * select, update, insert and delete commands whose parameters read each row's columns through
 * SourceColumn. The insert leaves out EmployeeMobileID, and a RowUpdated handler copies the
 * database's key back into each inserted row. Search rebuilds the adapter, appends a WHERE clause
 * built from filter pairs and fills the first table; Store writes pending changes through a new
 * instance and then accepts or rejects them.
 */
using System; 
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;


namespace DRARIRA.VelsaNia.Business
{
	[Serializable]
	public class EmployeeMobileDataAdapter
	{
		/// <summary>
		/// Null until Adapter or Search first runs; each Search replaces it together with its
		/// RowUpdated subscription.
		/// </summary>
		private SqlCeDataAdapter _adapter;
        /// <summary>
        /// When true, Search clears every table of the dataset before filling, so results replace
        /// prior rows.
        /// </summary>
        private bool _clearBeforeFill;

		public EmployeeMobileDataAdapter() 
		{
            ClearBeforeFill = true;
		}

        #region Properties 
		
        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        #endregion 

        #region Initialize DataAdapter SQL Commands
		/// <summary>
		/// Rebuilds the four commands so the select text is the plain statement; Search depends on
		/// this to start each query without an earlier WHERE clause. The null parameter values are
		/// placeholders: during Update the adapter takes each value from the row column named by
		/// SourceColumn.
		/// </summary>
		private void InitAdapter()
		{  
            _adapter = new SqlCeDataAdapter();

            SqlCeCommand cmdSelect = ADDataBase.DBConnection.CreateCommand();
            // The eleven selected columns are also the eleven names Search accepts as filter
            // fields.
            cmdSelect.CommandText = "SELECT EmployeeMobileID, EmployeeID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomMobileID, DepartmentMobileID, Name, Prename, IsNew, IsSystemEntry FROM EmployeeMobile";
            _adapter.SelectCommand = cmdSelect;

            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            // Writes the ten non-key columns of the record whose EmployeeMobileID equals the row's
            // key, so the row must hold the database key before it is updated.
            _adapter.UpdateCommand.CommandText = "UPDATE EmployeeMobile SET EmployeeID = @EmployeeID, LocationMobileID = @LocationMobileID, BuildingMobileID = @BuildingMobileID, FloorMobileID = @FloorMobileID, RoomMobileID = @RoomMobileID, DepartmentMobileID = @DepartmentMobileID, Name = @Name, Prename = @Prename, IsNew = @IsNew, IsSystemEntry = @IsSystemEntry WHERE (EmployeeMobileID = @EmployeeMobileID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;

            SqlCeParameter paramUpdate;
   			paramUpdate = new SqlCeParameter("@EmployeeID", System.Data.SqlDbType.Int);
            paramUpdate.SourceColumn = "EmployeeID";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@LocationMobileID", System.Data.SqlDbType.Int);
            paramUpdate.SourceColumn = "LocationMobileID";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@BuildingMobileID", System.Data.SqlDbType.Int);
            paramUpdate.SourceColumn = "BuildingMobileID";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@FloorMobileID", System.Data.SqlDbType.Int);
            paramUpdate.SourceColumn = "FloorMobileID";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@RoomMobileID", System.Data.SqlDbType.Int);
            paramUpdate.SourceColumn = "RoomMobileID";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@DepartmentMobileID", System.Data.SqlDbType.Int);
            paramUpdate.SourceColumn = "DepartmentMobileID";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@Name", System.Data.SqlDbType.NVarChar);
            paramUpdate.SourceColumn = "Name";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@Prename", System.Data.SqlDbType.NVarChar);
            paramUpdate.SourceColumn = "Prename";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@IsNew", System.Data.SqlDbType.Bit);
            paramUpdate.SourceColumn = "IsNew";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@IsSystemEntry", System.Data.SqlDbType.Bit);
            paramUpdate.SourceColumn = "IsSystemEntry";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

			//Primary Key Parameters
			paramUpdate = new SqlCeParameter("@EmployeeMobileID", DbType.Int64);
			paramUpdate.SourceColumn = "EmployeeMobileID";
			paramUpdate.Value = null;
			_adapter.UpdateCommand.Parameters.Add(paramUpdate);


            SqlCeCommand cmdInsert = ADDataBase.DBConnection.CreateCommand();
            // EmployeeMobileID is not in the column list, so the database assigns it; the handler
            // below reads it back into the row.
            cmdInsert.CommandText = "INSERT INTO EmployeeMobile (EmployeeID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomMobileID, DepartmentMobileID, Name, Prename, IsNew, IsSystemEntry) VALUES (@EmployeeID, @LocationMobileID, @BuildingMobileID, @FloorMobileID, @RoomMobileID, @DepartmentMobileID, @Name, @Prename, @IsNew, @IsSystemEntry)";
            _adapter.InsertCommand = cmdInsert;

            SqlCeParameter paramInsert;
   			paramInsert = new SqlCeParameter("@EmployeeID", System.Data.SqlDbType.Int);
            paramInsert.SourceColumn = "EmployeeID";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@LocationMobileID", System.Data.SqlDbType.Int);
            paramInsert.SourceColumn = "LocationMobileID";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@BuildingMobileID", System.Data.SqlDbType.Int);
            paramInsert.SourceColumn = "BuildingMobileID";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@FloorMobileID", System.Data.SqlDbType.Int);
            paramInsert.SourceColumn = "FloorMobileID";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@RoomMobileID", System.Data.SqlDbType.Int);
            paramInsert.SourceColumn = "RoomMobileID";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@DepartmentMobileID", System.Data.SqlDbType.Int);
            paramInsert.SourceColumn = "DepartmentMobileID";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@Name", System.Data.SqlDbType.NVarChar);
            paramInsert.SourceColumn = "Name";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@Prename", System.Data.SqlDbType.NVarChar);
            paramInsert.SourceColumn = "Prename";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@IsNew", System.Data.SqlDbType.Bit);
            paramInsert.SourceColumn = "IsNew";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@IsSystemEntry", System.Data.SqlDbType.Bit);
            paramInsert.SourceColumn = "IsSystemEntry";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            SqlCeCommand cmdDelete = ADDataBase.DBConnection.CreateCommand();
            cmdDelete.CommandText = "DELETE FROM EmployeeMobile WHERE EmployeeMobileID = @EmployeeMobileID";
            _adapter.DeleteCommand = cmdDelete;

			//Primary Key Parameters
  			SqlCeParameter paramDelete = new SqlCeParameter("@EmployeeMobileID", System.Data.SqlDbType.Int);
			paramDelete.SourceColumn = "EmployeeMobileID";
			paramDelete.Value = null;
			_adapter.DeleteCommand.Parameters.Add(paramDelete);


			// Attached to each new adapter instance; it runs after every row the adapter sends
			// during Update, for inserts, updates and deletes alike.
			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
		}

		private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
		{
			int iNewID = 0;

			//verify if any Constraint violation or any other error has happened
			if(e.Errors!=null)
				return;

			//read back the identity of a newly inserted row
			if (e.StatementType == StatementType.Insert)
			{
				// Runs on the adapter's own connection while Update is sending rows and takes the
				// highest key in the table as the inserted row's key. Example: if the new record
				// got key 12 and no higher key exists, ExecuteScalar returns 12 and the row's
				// EmployeeMobileID becomes 12.
				SqlCeCommand cmdIdentity = new SqlCeCommand("SELECT MAX(EmployeeMobileID) FROM EmployeeMobile", e.Command.Connection);
				try
				{
					// Convert.ToInt32 turns the scalar result into the int written to the row.
					iNewID = Convert.ToInt32(cmdIdentity.ExecuteScalar());
				}
				catch (Exception _e)
				{
					// On failure the row keeps whatever EmployeeMobileID it had locally, and
					// Update goes on with the next row.
					DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("EmployeeMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + _e.ToString());
					return;
				}
				// The key is written into the DataRow in memory only; no further command is sent
				// for it.
				e.Row["EmployeeMobileID"] = iNewID;
			}
		}
		#endregion 

        #region Search Method 

		/// <summary>
		/// Builds the commands on first access and returns the same instance until InitAdapter
		/// replaces it.
		/// </summary>
		public SqlCeDataAdapter Adapter
		{
			get
			{
				if ( _adapter == null )
				{
					this.InitAdapter();
				}
				return _adapter;
			} 
		} 
	
		
        public int Search(DRARIRA.VelsaNia.Business.Dataset.EmployeeMobileDataset ds, EmployeeMobileFilter sf) 
        {
            // Clear empties all tables of the dataset, not just the one filled here.
            if (ClearBeforeFill) ds.Clear(); 
            if ((sf != null) && (sf.m_oTable != null)) 
            {	
				// Recreating the adapter resets the select text, so the clause is appended to the
				// bare statement once per call.
				this.InitAdapter(); 
				Adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter selectParam = null;
				string tempSQL = "";
				bool bFlagAddField = false;
				foreach (object[] oWhere in sf.m_oTable) 
				{
					// Entries missing a name or a value are skipped entirely and add no connector.
					if ((oWhere[0] != null) && (oWhere[1] != null)) 
					{
						bFlagAddField = false;
						// Saved so that the connector appended next can be removed if the entry
						// yields no condition.
						string strBefore = tempSQL;
						if (tempSQL != "") 
						{
							tempSQL += " AND ";
						}
						else
						{
							tempSQL += " WHERE ";
						}
						object temp = oWhere[1];

						// A date value counts only when it is later than SqlDateTime.MinValue;
						// values of every other type are always used.
						if (temp is System.DateTime)
						{
							if ((SqlDateTime)(System.DateTime)temp > SqlDateTime.MinValue)
							bFlagAddField = true;
						}
						else
						{
							bFlagAddField = true;
						}
						
						if (bFlagAddField)
						{
							// bFlagAddField is reset for each entry. For an unknown field name
							// the " WHERE " or " AND " is removed again below.
							switch ((string)oWhere[0])
							{
								case "EmployeeMobileID" :
									selectParam = new SqlCeParameter("@EmployeeMobileID", System.Data.SqlDbType.Int );
									selectParam.SourceColumn = "EmployeeMobileID";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "EmployeeMobileID = @EmployeeMobileID";
									break;
								case "EmployeeID" :
									selectParam = new SqlCeParameter("@EmployeeID", System.Data.SqlDbType.Int );
									selectParam.SourceColumn = "EmployeeID";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "EmployeeID = @EmployeeID";
									break;
								case "LocationMobileID" :
									selectParam = new SqlCeParameter("@LocationMobileID", System.Data.SqlDbType.Int );
									selectParam.SourceColumn = "LocationMobileID";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "LocationMobileID = @LocationMobileID";
									break;
								case "BuildingMobileID" :
									selectParam = new SqlCeParameter("@BuildingMobileID", System.Data.SqlDbType.Int );
									selectParam.SourceColumn = "BuildingMobileID";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "BuildingMobileID = @BuildingMobileID";
									break;
								case "FloorMobileID" :
									selectParam = new SqlCeParameter("@FloorMobileID", System.Data.SqlDbType.Int );
									selectParam.SourceColumn = "FloorMobileID";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "FloorMobileID = @FloorMobileID";
									break;
								case "RoomMobileID" :
									selectParam = new SqlCeParameter("@RoomMobileID", System.Data.SqlDbType.Int );
									selectParam.SourceColumn = "RoomMobileID";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "RoomMobileID = @RoomMobileID";
									break;
								case "DepartmentMobileID" :
									selectParam = new SqlCeParameter("@DepartmentMobileID", System.Data.SqlDbType.Int );
									selectParam.SourceColumn = "DepartmentMobileID";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "DepartmentMobileID = @DepartmentMobileID";
									break;
								case "Name" :
									selectParam = new SqlCeParameter("@Name", System.Data.SqlDbType.NVarChar );
									selectParam.SourceColumn = "Name";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									// Exact search compares the whole Name; otherwise the
									// parameter is wrapped in % wildcards inside the SQL, so any
									// Name containing the value matches while the value itself
									// stays a parameter.
									if (sf.UseExactSearch) 
									{
										tempSQL += "Name = @Name";
									}
									else
									{
										tempSQL += "Name LIKE '%' + @Name + '%'";
									}
									break;
								case "Prename" :
									selectParam = new SqlCeParameter("@Prename", System.Data.SqlDbType.NVarChar );
									selectParam.SourceColumn = "Prename";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									// Same exact or containing match as Name, controlled by the
									// one UseExactSearch flag for both columns.
									if (sf.UseExactSearch) 
									{
										tempSQL += "Prename = @Prename";
									}
									else
									{
										tempSQL += "Prename LIKE '%' + @Prename + '%'";
									}
									break;
								case "IsNew" :
									selectParam = new SqlCeParameter("@IsNew", System.Data.SqlDbType.Bit );
									selectParam.SourceColumn = "IsNew";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "IsNew = @IsNew";
									break;
								case "IsSystemEntry" :
									selectParam = new SqlCeParameter("@IsSystemEntry", System.Data.SqlDbType.Bit );
									selectParam.SourceColumn = "IsSystemEntry";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "IsSystemEntry = @IsSystemEntry";
									break;
							}
						}
						// Only an entry that added nothing leaves the connector at the end, since
						// every listed field appends its condition right after it.
						if (tempSQL.EndsWith(" AND ") || tempSQL.EndsWith(" WHERE "))
						{
							tempSQL = strBefore;
						}
					}
				}
				// The assembled clause, empty when no entry qualified, is added to the freshly
				// built select text.
				this.Adapter.SelectCommand.CommandText += tempSQL;
			}
			else
			{
				// With no filter or no entry table, the plain select returns every EmployeeMobile
				// row.
				this.InitAdapter();
			}
			// Fill opens the connection when it is closed and restores that state afterwards.
			int iReturn = this.Adapter.Fill(ds.Tables[0]);
			return iReturn;
		}
        #endregion 

        #region Store Method
        /// <summary>
        /// Returns true only after changes were found and written; false means either no pending
        /// changes or a failure.
        /// </summary>
        public bool Store(DRARIRA.VelsaNia.Business.Dataset.EmployeeMobileDataset ds)
        {
            try
            {
                // Only checked for null; the whole EmployeeMobile table is passed to Update, which
                // itself sends only the changed rows.
                DataSet dsChanges = ds.GetChanges();
                
                if (dsChanges != null )
                {
                    // The new instance builds its own commands on first use, and its RowUpdated
                    // handler fills in the keys of inserted rows.
                    DRARIRA.VelsaNia.Business.EmployeeMobileDataAdapter adapter = new DRARIRA.VelsaNia.Business.EmployeeMobileDataAdapter();
                    adapter.Update(ds.EmployeeMobile);
                    // Marks all rows unchanged so they are not sent again on the next Store.
                    ds.AcceptChanges();
                    return true;
                }
            }
            catch (Exception _e)
            {
                // The message shows only the exception's Message text; RejectChanges then rolls
                // every table in the dataset back to its last accepted state.
                System.Windows.Forms.MessageBox.Show("An error occurred updating the database:" + _e.Message, "Error ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                ds.RejectChanges();
            }
            
            return false; 
        }
        #endregion
		
		#region Update Method

        /// <summary>
        /// Reads Adapter so the commands and the RowUpdated handler exist before each changed row
        /// is sent.
        /// </summary>
        private int Update(DataTable oTable)
        {
            return this.Adapter.Update(oTable);
        }
        #endregion
    }
}
