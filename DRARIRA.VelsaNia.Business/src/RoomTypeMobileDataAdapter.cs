/*
 * Loads and saves RoomTypeMobile rows, each an id and a TypeName, of a RoomTypeMobileDataset
 * through a SqlCeDataAdapter on ADDataBase.DBConnection. InitAdapter rebuilds all four commands
 * and hooks a RowUpdated handler that copies MAX(RoomTypeMobileID) into each inserted row. Search
 * rebuilds the adapter, appends a WHERE clause built from the filter's name/value pairs, and fills
 * the first table. Store writes pending changes through a second instance and then accepts or
 * rejects them.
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
	/// Because Search always calls InitAdapter, every search works on a new adapter, with a bare
	/// SELECT and an empty parameter list.
	/// </summary>
	[Serializable()]
	public class RoomTypeMobileDataAdapter
	{
		private SqlCeDataAdapter _adapter;

		private bool _clearBeforeFill;


		/// <summary>
		/// ClearBeforeFill starts as true, so each Search replaces the dataset's rows unless a
		/// caller turns it off.
		/// </summary>
		public RoomTypeMobileDataAdapter()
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
		/// This replaces any existing adapter, which resets the SELECT text that Search extends.
		/// </summary>
		private void InitAdapter() {       
            _adapter = new SqlCeDataAdapter();

            SqlCeCommand cmd = new SqlCeCommand();

            cmd = ADDataBase.DBConnection.CreateCommand();
            // Search appends its WHERE clause straight after the table name.
            cmd.CommandText =   "SELECT RoomTypeMobileID, TypeName FROM RoomTypeMobile";
				
				
				
         
            _adapter.SelectCommand = cmd;

				
            // Create an update command
            //**************************************************************************
            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection =  ADDataBase.DBConnection;

				
				
            // TypeName is the only column that gets updated. The row is found by RoomTypeMobileID.
            _adapter.UpdateCommand.CommandText = "UPDATE RoomTypeMobile SET TypeName = @TypeName " +
                "WHERE (RoomTypeMobileID = @RoomTypeMobileID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;
            System.Data.SqlServerCe.SqlCeParameter param;
               

				
			
            param = new System.Data.SqlServerCe.SqlCeParameter ("@TypeName", System.Data.SqlDbType.NVarChar);
            param.SourceColumn = "TypeName";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add (param);
				
				
            param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomTypeMobileID", System.Data.DbType.Int64);
            param.SourceColumn = "RoomTypeMobileID";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add (param);
				
				

				

            // Create an insert command
            //**************************************************************************
            cmd = ADDataBase.DBConnection.CreateCommand();
            // The id is not inserted. The RowUpdated handler fetches it afterwards.
            cmd.CommandText = "INSERT INTO RoomTypeMobile " +
						"(TypeName) VALUES (@TypeName)";
            _adapter.InsertCommand = cmd;
            // Add parameters
				
            param = new System.Data.SqlServerCe.SqlCeParameter ("@TypeName",  System.Data.SqlDbType.NVarChar);
            param.SourceColumn = "TypeName";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add (param);
				
				

            // Create a delete command
            // ************************************************************************************
            cmd = ADDataBase.DBConnection.CreateCommand();
            cmd.CommandText = "DELETE FROM RoomTypeMobile " +
                "WHERE RoomTypeMobileID = @RoomTypeMobileID";
            // Add parameters
            _adapter.DeleteCommand = cmd;

            param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomTypeMobileID", System.Data.SqlDbType.Int);
            param.SourceColumn = "RoomTypeMobileID";
            param.Value = null;
            _adapter.DeleteCommand.Parameters.Add (param);			// Add an Event for new ids	
            // One handler is attached to each adapter that InitAdapter builds.
            _adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
			
			

		}
		
		// new ids for the inserted rows

		
		private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
		{

                // After an insert, the row receives the largest RoomTypeMobileID in the table. For
                // example, if the table holds ids 2, 4 and the new 6, the row gets 6.
                int i = 0;

                // Failed rows are skipped.
                if (e.Errors != null)
                {
                    return;
                }

                if (e.StatementType == StatementType.Insert)
                {
                    SqlCeCommand command = new SqlCeCommand("SELECT MAX(RoomTypeMobileID) FROM RoomTypeMobile",
                        e.Command.Connection);
                    try
                    {
                        i = Convert.ToInt32(command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // If the lookup fails, the error goes to the log file and the row's
                        // in-memory id stays as it was.
                        LOGFILE._LogToFile("RoomTypeMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
                        return;
                    }
                        e.Row["RoomTypeMobileID"] = i;
                }
			
			
		}
		
		
		/// <summary>
		/// Builds the adapter on first use. After that it returns the most recently built adapter,
		/// including any WHERE clause added by Search.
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
        /// Returns the number of rows that Fill added or refreshed in ds.Tables[0]. ds.Clear, when
        /// enabled, empties every table of the dataset.
        /// </summary>
        public int Search(RoomTypeMobileDataset ds,RoomTypeMobileFilter sf)
		{
			if (ClearBeforeFill)
				ds.Clear();
			
			// Both branches rebuild the adapter, so a filter from an earlier call never carries
			// over.
			if (sf != null && sf.m_oTable != null)
			{
				InitAdapter();
				_adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter param = null;
			
				string	strSelectWhere = "";			

					
				bool bProperty = false;

				// Each entry pairs a column name at index 0 with a value at index 1. Entries with
				// a null name or value add nothing.
				foreach (object[] spalte in sf.m_oTable )
				{
					if (spalte[0] != null && spalte[1] != null)
					{
						// strBefore is saved before the connector is added, so the connector can
						// be dropped if the entry adds no condition.
						string strBefore = strSelectWhere;
						bProperty = false;
						if (strSelectWhere != "")
							strSelectWhere += " AND ";
						else
							strSelectWhere += " WHERE ";

						object oParam = spalte[1];

						if (oParam is System.DateTime)
						{
							// A DateTime at or below SqlDateTime.MinValue counts as empty, so no
							// condition is added for it.
							if (((System.Data.SqlTypes.SqlDateTime)(System.DateTime)oParam > System.Data.SqlTypes.SqlDateTime.MinValue).IsTrue)
								bProperty = true;
						}
						else
						{
							bProperty = true;
						}
							
						
						if (bProperty)
						{
							switch(((string)spalte[0]))
							{

								// Names other than RoomTypeMobileID and TypeName fall through the
								// switch and add nothing.
								case "RoomTypeMobileID":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@RoomTypeMobileID", System.Data.SqlDbType.Int);
									param.SourceColumn = "RoomTypeMobileID";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									strSelectWhere += "RoomTypeMobileID = @RoomTypeMobileID";
									break;

								case "TypeName":
									param = new System.Data.SqlServerCe.SqlCeParameter ("@TypeName", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "TypeName";
									param.Value = oParam;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch == true)
									{
                                        strSelectWhere += "TypeName = @TypeName";
									}else{
                                        // Without exact search, TypeName matches as a substring.
                                        // Any % or _ in the value acts as a wildcard.
                                        strSelectWhere += "TypeName LIKE '%' + @TypeName + '%'";
									}
									break;



							}
						}
						// An entry that added no condition leaves the text ending in " AND " or "
						// WHERE ", so the text is rolled back to strBefore.
						if (strSelectWhere.EndsWith(" AND ") || strSelectWhere.EndsWith(" WHERE "))
							strSelectWhere = strBefore;
					}

					
				}

				_adapter.SelectCommand.CommandText += strSelectWhere;
			}
			else
				InitAdapter();

			// Fill runs the SELECT prepared above against the dataset's first table.
			return (Adapter.Fill (ds.Tables[0]));
		}
		/// <summary>
		/// Returns true only when there were changes and they were written without an exception. In
		/// every other case it returns false.
		/// </summary>
		public bool Store(RoomTypeMobileDataset ds)
		{
			
			try
			{
				DataSet changes = ds.GetChanges ();

				if (changes != null)
				{
					// The write uses a second instance, whose fresh adapter has the unfiltered
					// commands.
					RoomTypeMobileDataAdapter adapter = new RoomTypeMobileDataAdapter();
					adapter.Update (ds.RoomTypeMobile);
					ds.AcceptChanges();
					return(true);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("An error occurred updating the database:" + ex.Message, 
					"Error ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				// After the error message box, all pending edits in the dataset are discarded.
				ds.RejectChanges();
			}
			return false;
		}

        /// <summary>
        /// Applies oTable's inserts, updates and deletes through the adapter, building it first if
        /// needed, and returns the count of rows affected.
        /// </summary>
        private int Update(DataTable oTable)
        {
            return (Adapter.Update(oTable));
        }
    }
}
