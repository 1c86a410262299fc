/*
 * Loads and saves RoomMobile rows of a RoomMobileDataset through a SqlCeDataAdapter bound to
 * ADDataBase.DBConnection. InitAdapter builds the SELECT, UPDATE, INSERT and DELETE commands, with
 * each parameter mapped to a source column, and hooks a RowUpdated handler that writes the table's
 * highest RoomMobileID back into each freshly inserted row. Search rebuilds the adapter, appends a
 * parameterised WHERE clause assembled from the filter's name/value pairs, and fills the dataset's
 * first table. Store pushes pending changes through a second instance of the class, then accepts
 * them on success or rejects them on failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.Common;

using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Update;
using DRARIRA.VelsaNia.Common;



namespace DRARIRA.VelsaNia.Business {
	/// <summary>
	/// Each instance holds one adapter, built lazily. Search replaces it on every call, so commands
	/// and their parameter lists are never carried from one search to the next.
	/// </summary>
	[Serializable()]
	public class RoomMobileDataAdapter
	{

		/// <summary>
		/// Created by InitAdapter and null until Adapter, Search or Update first needs it.
		/// </summary>
		private SqlCeDataAdapter _adapter;
		private bool _clearBeforeFill;


        /// <summary>
        /// By default a fill replaces the dataset's contents. Set ClearBeforeFill to false to add
        /// search results to the rows already loaded.
        /// </summary>
        public RoomMobileDataAdapter()
		{
                ClearBeforeFill = true;
		}


                public bool ClearBeforeFill
		{
                    get
                    {
                        return _clearBeforeFill;
                    }
                    set
                    {
                        _clearBeforeFill = value;
                    }
			
		}

		

		/// <summary>
		/// Every call discards the previous adapter and builds a new one. This is what resets the
		/// SELECT text to its bare form before Search appends a WHERE clause.
		/// </summary>
		private void InitAdapter() {       
                    _adapter = new SqlCeDataAdapter();

                              SqlCeCommand cmd = new SqlCeCommand();

                // All four commands run on the shared ADDataBase.DBConnection. The SqlCeCommand
                // created on the line above is replaced here.
                cmd = ADDataBase.DBConnection.CreateCommand();
                cmd.CommandText =   "SELECT RoomMobileID, RoomID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomTypeMobileID, RoomName, Description, " +
                    "IsNew, StatusID " +
                    "FROM RoomMobile";
				
				
				
         
                // Search appends its WHERE clause directly to this text, so the text has to end
                // right after the table name.
                _adapter.SelectCommand = cmd;

				
			// Create an update command
			//**************************************************************************
			_adapter.UpdateCommand = new SqlCeCommand();
			_adapter.UpdateCommand.Connection =  ADDataBase.DBConnection;

				
				
			// Per row, each @name is filled from the column named in its SourceColumn. The row to
			// change is matched on RoomMobileID.
			_adapter.UpdateCommand.CommandText = "UPDATE RoomMobile SET RoomID = @RoomID, LocationMobileID = @LocationMobileID, " +
                "BuildingMobileID = @BuildingMobileID, FloorMobileID = @FloorMobileID, RoomTypeMobileID = @RoomTypeMobileID, " +
                "RoomName = @RoomName, Description = @Description, IsNew = @IsNew, StatusID = @StatusID " +
                "WHERE (RoomMobileID = @RoomMobileID)";
			_adapter.UpdateCommand.CommandType = CommandType.Text;
			System.Data.SqlServerCe.SqlCeParameter param;
               

				
			
			param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomID", System.Data.SqlDbType.Int);
			param.SourceColumn = "RoomID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@LocationMobileID", System.Data.SqlDbType.Int);
			param.SourceColumn = "LocationMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@BuildingMobileID", System.Data.SqlDbType.Int);
			param.SourceColumn = "BuildingMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@FloorMobileID", System.Data.SqlDbType.Int);
			param.SourceColumn = "FloorMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomTypeMobileID", System.Data.SqlDbType.Int);
			param.SourceColumn = "RoomTypeMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomName", System.Data.SqlDbType.NVarChar);
			param.SourceColumn = "RoomName";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@Description", System.Data.SqlDbType.NVarChar);
			param.SourceColumn = "Description";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@IsNew", System.Data.SqlDbType.Bit);
			param.SourceColumn = "IsNew";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@StatusID", System.Data.SqlDbType.Int);
			param.SourceColumn = "StatusID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomMobileID", System.Data.DbType.Int64);
			param.SourceColumn = "RoomMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add (param);
				
				

				

			// Create an insert command
			//**************************************************************************
			cmd = ADDataBase.DBConnection.CreateCommand();
			// RoomMobileID is not supplied here. _adapter_RowUpdated reads it back after the
			// insert and stores it in the row.
			cmd.CommandText = "INSERT INTO RoomMobile " +
                "(RoomID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomTypeMobileID, " +
                "RoomName, Description, IsNew, StatusID) "+
                "VALUES (@RoomID, @LocationMobileID, @BuildingMobileID, @FloorMobileID, @RoomTypeMobileID, " +
                "@RoomName, @Description, @IsNew, @StatusID)";
			_adapter.InsertCommand = cmd;
			// Add parameters
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomID",  System.Data.SqlDbType.Int);
			param.SourceColumn = "RoomID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@LocationMobileID",  System.Data.SqlDbType.Int);
			param.SourceColumn = "LocationMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@BuildingMobileID",  System.Data.SqlDbType.Int);
			param.SourceColumn = "BuildingMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@FloorMobileID",  System.Data.SqlDbType.Int);
			param.SourceColumn = "FloorMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomTypeMobileID",  System.Data.SqlDbType.Int);
			param.SourceColumn = "RoomTypeMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomName",  System.Data.SqlDbType.NVarChar);
			param.SourceColumn = "RoomName";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@Description",  System.Data.SqlDbType.NVarChar);
			param.SourceColumn = "Description";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@IsNew",  System.Data.SqlDbType.Bit);
			param.SourceColumn = "IsNew";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add (param);
				
				
			param = new System.Data.SqlServerCe.SqlCeParameter ("@StatusID",  System.Data.SqlDbType.Int);
			param.SourceColumn = "StatusID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add (param);
				
				

			// Create a delete command
			// ************************************************************************************
			cmd = ADDataBase.DBConnection.CreateCommand();
			// Deletion matches on RoomMobileID alone.
			cmd.CommandText = "DELETE FROM RoomMobile " +
				"WHERE RoomMobileID = @RoomMobileID";
			// Add parameters
			_adapter.DeleteCommand = cmd;

            param = new System.Data.SqlServerCe.SqlCeParameter("@RoomMobileID", System.Data.SqlDbType.Int);
			param.SourceColumn = "RoomMobileID";
			param.Value = null;
			_adapter.DeleteCommand.Parameters.Add (param);			// Add an Event for new ids	
			// The handler is attached to each adapter this method builds. It runs after every row
			// the adapter sends.
			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
			
			

		}
		
		// new ids for the inserted rows

		
		private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
		{
			
			// For inserted rows this handler stores the table's largest RoomMobileID in the
			// DataRow. Later updates and deletes of that row match on this key.
			int i = 0;

			// If the row's statement failed, the row is left untouched.
			if (e.Errors != null)
			{
				return;
			}
			
			if (e.StatementType == StatementType.Insert)
			{
				// The lookup runs on the inserting command's own connection. For example, if the
				// table now holds ids 3, 5 and 9, the new row gets 9.
				System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand("SELECT MAX(RoomMobileID) FROM RoomMobile",  e.Command.Connection);
				try
				{
					i = Convert.ToInt32(command.ExecuteScalar());
				}
				catch (Exception ex)
				{
                    // If the lookup throws, the error is logged and the row keeps the RoomMobileID
                    // it already had in memory.
                    LOGFILE._LogToFile("RoomMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
					return;
				}
				e.Row["RoomMobileID"] = i;
			}
			
			
		}
		
		
		/// <summary>
		/// Builds the adapter on first access. After that it returns whatever the latest
		/// InitAdapter produced, including a filtered SELECT left by the last Search.
		/// </summary>
		public SqlCeDataAdapter Adapter
		{
			get
			{
				if (_adapter == null)
					InitAdapter();
				return (_adapter);
			}
		}

                /// <summary>
                /// Returns the number of rows that Fill added or refreshed in ds.Tables[0].
                /// </summary>
                public int Search(RoomMobileDataset ds,RoomMobileFilter sf)
                {
			// ds.Clear empties every table in the dataset, not just the one filled below.
			if (ClearBeforeFill)
				ds.Clear();
			
			// With no filter table, the else branch still rebuilds the adapter, so a WHERE clause
			// from an earlier search never reaches an unfiltered one.
			if (sf != null && sf.m_oTable != null)
			{
				InitAdapter();
				// Clearing keeps the parameter list in step with the clauses added below, one
				// parameter per condition.
				_adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter param = null;
			
				string	strSelectWhere = "";			

					
				bool bProperty = false;

				// Each entry is a two-element array holding the column name at index 0 and the
				// value at index 1. Entries where either part is null are skipped.
				foreach (object[] spalte in sf.m_oTable )
				{
					if (spalte[0] != null && spalte[1] != null)
					{
						bProperty = false;
						// strBefore lets the added " AND " or " WHERE " be undone when the entry
						// produces no condition.
						string strBefore = strSelectWhere;
						if (strSelectWhere != "")
							strSelectWhere += " AND ";
						else
							strSelectWhere += " WHERE ";

						object oParam = spalte[1];

						if (oParam is System.DateTime)
						{
							// DateTime values at or below SqlDateTime.MinValue count as empty and
							// do not enable the condition.
							if (((System.Data.SqlTypes.SqlDateTime)(System.DateTime)oParam > System.Data.SqlTypes.SqlDateTime.MinValue).IsTrue)
								bProperty = true;
						}
						else
						{
							// Any value that is not a DateTime becomes a condition, including 0,
							// false and an empty string.
							bProperty = true;
						}
							
						
						if (bProperty)
						{
							// Column names are compared case-sensitively. A name that matches no
							// case adds neither a parameter nor any text.
							switch(((string)spalte[0]))
							{

								case "RoomMobileID":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomMobileID", System.Data.SqlDbType.Int);
									param.SourceColumn = "RoomMobileID";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									strSelectWhere += "RoomMobileID = @RoomMobileID";
									break;

								case "RoomID":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomID", System.Data.SqlDbType.Int);
									param.SourceColumn = "RoomID";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									strSelectWhere += "RoomID = @RoomID";
									break;

								case "LocationMobileID":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@LocationMobileID", System.Data.SqlDbType.Int);
									param.SourceColumn = "LocationMobileID";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									strSelectWhere += "LocationMobileID = @LocationMobileID";
									break;

								case "BuildingMobileID":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@BuildingMobileID", System.Data.SqlDbType.Int);
									param.SourceColumn = "BuildingMobileID";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									strSelectWhere += "BuildingMobileID = @BuildingMobileID";
									break;

								case "FloorMobileID":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@FloorMobileID", System.Data.SqlDbType.Int);
									param.SourceColumn = "FloorMobileID";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									strSelectWhere += "FloorMobileID = @FloorMobileID";
									break;

								case "RoomTypeMobileID":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomTypeMobileID", System.Data.SqlDbType.Int);
									param.SourceColumn = "RoomTypeMobileID";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									strSelectWhere += "RoomTypeMobileID = @RoomTypeMobileID";
									break;

								case "RoomName":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomName", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "RoomName";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch == true)
									{
										strSelectWhere += "RoomName = @RoomName";
									}else{
										// Non-exact search finds the value anywhere in RoomName.
										// The value is still passed as a parameter, so it is never
										// pasted into the SQL text, but any % or _ inside it acts
										// as a wildcard.
										strSelectWhere += "RoomName LIKE '%' + @RoomName + '%'";
									}
									break;

								case "Description":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@Description", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Description";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch == true)
									{
										strSelectWhere += "Description = @Description";
									}else{
										strSelectWhere += "Description LIKE '%' + @Description + '%'";
									}
									break;

								case "IsNew":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@IsNew", System.Data.SqlDbType.Bit);
									param.SourceColumn = "IsNew";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									strSelectWhere += "IsNew = @IsNew";
									break;

								case "StatusID":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@StatusID", System.Data.SqlDbType.Int);
									param.SourceColumn = "StatusID";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									strSelectWhere += "StatusID = @StatusID";
									break;


							}
						}
						// Worked example, with exact search off and entries RoomName=Lab, Foo=1,
						// StatusID=2. The result is " WHERE RoomName LIKE '%' + @RoomName + '%'
						// AND StatusID = @StatusID". The Foo step leaves a dangling " AND ", which
						// is rolled back here.
						if (strSelectWhere.EndsWith(" AND ") || strSelectWhere.EndsWith(" WHERE "))
							strSelectWhere = strBefore;
					}

					
				}

				// The text starts from the bare SELECT, because InitAdapter just rebuilt it.
				_adapter.SelectCommand.CommandText += strSelectWhere;
			}
			else
				InitAdapter();

			// Adapter returns the adapter just built, so Fill runs the filtered or plain SELECT
			// prepared above.
			return (Adapter.Fill (ds.Tables[0]));
		}
		/// <summary>
		/// Returns true only when there were changes and Update did not throw. It returns false
		/// both when nothing changed and when writing failed.
		/// </summary>
		public bool Store(RoomMobileDataset ds)
		{
			
			try
			{
				DataSet changes = ds.GetChanges ();

				if (changes != null)
				{
					// Saving goes through a separate instance. Its own new adapter uses the plain
					// commands and leaves this instance's filtered SELECT alone.
					RoomMobileDataAdapter adapter = new RoomMobileDataAdapter();
					adapter.Update (ds.RoomMobile);
					// Changes are accepted only after Update returns. This marks the rows as
					// unchanged, so the same edits are not sent a second time.
					ds.AcceptChanges();
					return(true);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("An error occurred updating the database:" + ex.Message, 
					"Error ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				// After the error has been shown in a message box, the dataset's pending edits are
				// discarded.
				ds.RejectChanges();
			}
			return false;
		}

                /// <summary>
                /// Sends the inserted, modified and deleted rows of oTable through the commands
                /// built in InitAdapter, and returns the count of rows affected.
                /// </summary>
                private int Update(DataTable oTable)
                {
                    return (Adapter.Update(oTable));
                }
    }
}
