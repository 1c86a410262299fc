/*
 * Loads and saves rows of the Building table through one SqlCeDataAdapter on the shared
 * ADDataBase.DBConnection. InitAdapter builds the select, update, insert and delete commands,
 * whose parameters take their values from the matching DataTable columns through SourceColumn.
 * Search rebuilds the adapter, appends a WHERE clause assembled from the filter's name and value
 * pairs, and fills the dataset's first table. Store hands the dataset's Building table to a new
 * instance of this class, whose Adapter property builds its commands on first use, and then
 * accepts or rejects all pending changes.
 */
using System; 
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;


namespace DRARIRA.VelsaNia.Business
{
	[Serializable]
	public class BuildingDataAdapter
	{
		/// <summary>
		/// Created by InitAdapter; null until Adapter or Search first runs, and replaced by a new
		/// instance on each Search call.
		/// </summary>
		private SqlCeDataAdapter _adapter;
        /// <summary>
        /// When true, Search empties the whole dataset before filling, so results replace earlier
        /// rows instead of merging with them.
        /// </summary>
        private bool _clearBeforeFill;

		public BuildingDataAdapter() 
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
		/// Rebuilds all four commands from scratch, so the select text is the bare statement with
		/// no WHERE clause; Search relies on this to drop conditions from a previous call.
		/// Parameter values are left null because the adapter reads each row's column named in
		/// SourceColumn when it runs the update, insert or delete.
		/// </summary>
		private void InitAdapter()
		{  
            _adapter = new SqlCeDataAdapter();

            SqlCeCommand cmdSelect = ADDataBase.DBConnection.CreateCommand();
            cmdSelect.CommandText = "SELECT BuildingID, BuildingName, LocationID FROM Building";
            _adapter.SelectCommand = cmdSelect;

            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            _adapter.UpdateCommand.CommandText = "UPDATE Building SET BuildingName = @BuildingName, LocationID = @LocationID WHERE (BuildingID = @BuildingID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;

            SqlCeParameter paramUpdate;
   			paramUpdate = new SqlCeParameter("@BuildingName", System.Data.SqlDbType.NVarChar);
            paramUpdate.SourceColumn = "BuildingName";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

            paramUpdate = new SqlCeParameter("@LocationID", System.Data.SqlDbType.Int );
            paramUpdate.SourceColumn = "LocationID";
            paramUpdate.Value = null; 
            _adapter.UpdateCommand.Parameters.Add(paramUpdate);

			
			//Primary Key Parameters
			paramUpdate = new SqlCeParameter("@BuildingID", DbType.Int64);
			paramUpdate.SourceColumn = "BuildingID";
			paramUpdate.Value = null;
			_adapter.UpdateCommand.Parameters.Add(paramUpdate);
 


            // The insert passes BuildingID explicitly, so rows added to the table must carry their
            // key before Store.
            SqlCeCommand cmdInsert = ADDataBase.DBConnection.CreateCommand();
            cmdInsert.CommandText = "INSERT INTO Building (BuildingID, BuildingName, LocationID) VALUES (@BuildingID, @BuildingName, @LocationID)";
            _adapter.InsertCommand = cmdInsert;
   			

            SqlCeParameter paramInsert;
   			paramInsert = new SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int );
            paramInsert.SourceColumn = "BuildingID";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@BuildingName", System.Data.SqlDbType.NVarChar);
            paramInsert.SourceColumn = "BuildingName";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            paramInsert = new SqlCeParameter("@LocationID", System.Data.SqlDbType.Int );
            paramInsert.SourceColumn = "LocationID";
            paramInsert.Value = null; 
            _adapter.InsertCommand.Parameters.Add(paramInsert);

            SqlCeCommand cmdDelete = ADDataBase.DBConnection.CreateCommand();
            cmdDelete.CommandText = "DELETE FROM Building WHERE BuildingID = @BuildingID";
            _adapter.DeleteCommand = cmdDelete;

			//Primary Key Parameters
  			SqlCeParameter paramDelete = new SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int);
			paramDelete.SourceColumn = "BuildingID";
			paramDelete.Value = null;
			_adapter.DeleteCommand.Parameters.Add(paramDelete);


			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
		}

		private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
		{
			//verify if any Constraint violation or any other error has happened
			if(e.Errors!=null)
				return;
		}
		#endregion 

        #region Search Method 

		/// <summary>
		/// Builds the commands lazily on first access; later reads return the same adapter until
		/// InitAdapter replaces it.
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
	
		
        public int Search(DRARIRA.VelsaNia.Business.Dataset.BuildingDataset ds, BuildingFilter sf) 
        {
            // Clear empties every table in the dataset, not only the one filled below.
            if (ClearBeforeFill) ds.Clear(); 
            if ((sf != null) && (sf.m_oTable != null)) 
            {	
				// A fresh adapter resets the select text, so the clause built here is appended to
				// the bare statement only once per call.
				this.InitAdapter(); 
				Adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter selectParam = null;
				string tempSQL = "";
				bool bFlagAddField = false;
				foreach (object[] oWhere in sf.m_oTable) 
				{
					// Entries with a null name or a null value are ignored and add no connector.
					if ((oWhere[0] != null) && (oWhere[1] != null)) 
					{
						bFlagAddField = false;
						// strBefore lets the connector be undone when the entry ends up adding no
						// condition.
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

						// A DateTime adds a condition only when it is later than
						// SqlDateTime.MinValue; otherwise the entry is dropped just like an
						// unknown name.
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
							// A field name not listed here adds no condition. The WHERE or AND
							// text appended for it is removed again below.
							switch ((string)oWhere[0])
							{
								case "BuildingID" :
									selectParam = new SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int );
									selectParam.SourceColumn = "BuildingID";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "BuildingID = @BuildingID";
									break;
								case "BuildingName" :
									selectParam = new SqlCeParameter("@BuildingName", System.Data.SqlDbType.NVarChar );
									selectParam.SourceColumn = "BuildingName";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									if (sf.UseExactSearch) 
									{
										tempSQL += "BuildingName = @BuildingName";
									}
									else
									{
										// Non-exact search matches the value anywhere in the name;
										// the value stays a parameter and is joined with the
										// wildcards inside the SQL.
										tempSQL += "BuildingName LIKE '%' + @BuildingName + '%'";
									}
									break;
								case "LocationID" :
									selectParam = new SqlCeParameter("@LocationID", System.Data.SqlDbType.Int );
									selectParam.SourceColumn = "LocationID";
									selectParam.Value = temp;
									Adapter.SelectCommand.Parameters.Add(selectParam);
									tempSQL += "LocationID = @LocationID";
									break;
							}
						}
						// A listed field always appends its condition right after the connector,
						// so only a skipped entry leaves the connector at the end.
						if (tempSQL.EndsWith(" AND ") || tempSQL.EndsWith(" WHERE "))
						{
							tempSQL = strBefore;
						}
					}
				}
				this.Adapter.SelectCommand.CommandText += tempSQL;
			}
			else
			{
				// Without a filter the select stays unconditioned and returns every building.
				this.InitAdapter();
			}
			// Fill opens the connection when it is closed and restores that state afterwards.
			int iReturn = this.Adapter.Fill(ds.Tables[0]);
			return iReturn;
		}
        #endregion 

        #region Store Method
        /// <summary>
        /// Returns true only when there were pending changes and they were written; returns false
        /// both when nothing changed and after a failure.
        /// </summary>
        public bool Store(DRARIRA.VelsaNia.Business.Dataset.BuildingDataset ds)
        {
            try
            {
                // The copy is used only to test for changes; the full Building table is what gets
                // passed on, and Update sends only its changed rows.
                DataSet dsChanges = ds.GetChanges();
                
                if (dsChanges != null )
                {
                    // A separate instance writes the changes; its lazily built commands are
                    // independent of this instance's adapter and of its ClearBeforeFill setting.
                    DRARIRA.VelsaNia.Business.BuildingDataAdapter adapter = new DRARIRA.VelsaNia.Business.BuildingDataAdapter();
                    adapter.Update(ds.Building);
                    // Marks every row in the dataset unchanged so a later Store does not resend
                    // them.
                    ds.AcceptChanges();
                    return true;
                }
            }
            catch (Exception _e)
            {
                // Errors are shown to the user, and RejectChanges then discards all uncommitted
                // edits in the dataset, restoring the last accepted values.
                System.Windows.Forms.MessageBox.Show("An error occurred updating the database:" + _e.Message, "Error ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                ds.RejectChanges();
            }
            
            return false; 
        }
        #endregion
		
		#region Update Method

          /// <summary>
          /// Goes through the Adapter property so the commands exist before the adapter runs each
          /// changed row's insert, update or delete.
          /// </summary>
          private int Update(DataTable oTable)
        {
            return this.Adapter.Update(oTable);
        }
        #endregion
    }
}
