using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Tar;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    ///		Summary description for BuildingMobileDataAdapter.
    ///		This object is used to query and Store BuildingMobile instances from persistence.
    /// </summary>
    [Serializable]  
	public class BuildingMobileDataAdapter
	{

		#region Members

		SqlCeDataAdapter _adapter;
		bool _clearBeforeFill;
		
		#endregion
	
		#region Constructors
		
		public BuildingMobileDataAdapter()
		{		
			ClearBeforeFill = true;
		}

		#endregion
	
		#region Properties

		public bool ClearBeforeFill
		{
			get { return _clearBeforeFill; }
			set { _clearBeforeFill = value; }
		}
		
		#endregion
		
        #region Data initialization

        /// <summary>
        /// Describes how the adapter will Select, Update, Insert and Delete records in the
        /// database in terms of SQL commands
        /// </summary>
        private void InitAdapter()
        {
            _adapter = new SqlCeDataAdapter();

            SqlCeCommand selectCmd = ADDataBase.DBConnection.CreateCommand();
            selectCmd.CommandText = "SELECT BuildingMobileID, BuildingID, LocationMobileID, BuildingName, Description, IsNew FROM BuildingMobile";
            _adapter.SelectCommand = selectCmd;

            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            _adapter.UpdateCommand.CommandText = "UPDATE BuildingMobile SET BuildingID = @BuildingID, LocationMobileID = @LocationMobileID, " +
                "BuildingName = @BuildingName, Description = @Description, IsNew = @IsNew " +
                "WHERE (BuildingMobileID = @BuildingMobileID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;
            SqlCeParameter param = new SqlCeParameter("@BuildingID", SqlDbType.Int);
			param.SourceColumn = "BuildingID";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

			param = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
			param.SourceColumn = "LocationMobileID";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

			param = new SqlCeParameter("@BuildingName", SqlDbType.NVarChar);
			param.SourceColumn = "BuildingName";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

			param = new SqlCeParameter("@Description", SqlDbType.NVarChar);
			param.SourceColumn = "Description";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

			param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
			param.SourceColumn = "IsNew";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

			param = new SqlCeParameter("@BuildingMobileID", DbType.Int64);

			param.SourceColumn = "BuildingMobileID";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            selectCmd = ADDataBase.DBConnection.CreateCommand();
            // BuildingMobileID is left out of the INSERT, so the database assigns the key; the
            // RowUpdated handler copies it back to the row.
            selectCmd.CommandText = "INSERT INTO BuildingMobile (BuildingID, LocationMobileID, BuildingName, Description, IsNew) VALUES (@BuildingID, @LocationMobileID, @BuildingName, @Description, @IsNew)";
            _adapter.InsertCommand = selectCmd;

            param = new SqlCeParameter("@BuildingID", SqlDbType.Int);
			param.SourceColumn = "BuildingID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
			param.SourceColumn = "LocationMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new SqlCeParameter("@BuildingName", SqlDbType.NVarChar);
			param.SourceColumn = "BuildingName";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new SqlCeParameter("@Description", SqlDbType.NVarChar);
			param.SourceColumn = "Description";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
			param.SourceColumn = "IsNew";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

            selectCmd = ADDataBase.DBConnection.CreateCommand();
            selectCmd.CommandText = "DELETE FROM BuildingMobile WHERE BuildingMobileID = @BuildingMobileID";
            _adapter.DeleteCommand = selectCmd;

            param = new SqlCeParameter("@BuildingMobileID", SqlDbType.Int);
			param.SourceColumn = "BuildingMobileID";
			param.Value = null;
			_adapter.DeleteCommand.Parameters.Add(param);
			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
	     }
        
        /// <summary>
        /// After an insert, writes the primary key of the new record back to the data row
        /// </summary>
        private void _adapter_RowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            int iPrimaryKey = 0;
            // On a failed row the handler returns before any key is read.
            if (e.Errors != null)
            {
                return;
            }

            //If the event is called after insert command, then we have to set the primary key of the inserted record again to the data row
            if (e.StatementType == StatementType.Insert)
            {
                // The new key is taken as the largest BuildingMobileID in the table, which holds
                // only while no other insert runs between the INSERT and this read.
                SqlCeCommand cmdGetLastID = new SqlCeCommand("SELECT MAX(BuildingMobileID) FROM BuildingMobile", e.Command.Connection);
                try
                {
                    // Convert.ToInt32 turns a DBNull result into 0, so an empty table would give
                    // the row key 0.
                    iPrimaryKey = Convert.ToInt32(cmdGetLastID.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // If reading the key fails, the error is logged and the row keeps the key it
                    // had before the insert.
                    LOGFILE._LogToFile("BuildingMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
                    return ;
                }
                e.Row["BuildingMobileID"] = iPrimaryKey;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Adapter is a reference to the low level Data Adapter object in use for
        /// read and persist operations. You can refer to it for specialized tasks.
        /// </summary>
        public System.Data.SqlServerCe.SqlCeDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    InitAdapter();
                }		
                return _adapter;
            }
        }
        
		#endregion
        
        #region SELECT operations

		/// <summary>
		/// This method uses the low level Adapter object to execute a SELECT
		/// based on the passed in BuildingMobile filter object.
		/// </summary>
		/// <remarks>
		/// The reason why the filter object is accepted as a parameter
		/// is because it might be null if the calling client didn't want to
		/// specify a filter when looking for BuildingMobile information.
		/// </remarks>		

        public int Search(BuildingMobileDataset ds, BuildingMobileFilter sf)
		{
			if(ClearBeforeFill)
				ds.Clear();
			
			// A null filter, or one without a table, skips filtering and rebuilds the adapter, so
			// the plain SELECT text is used.
			if (sf != null && sf.m_oTable != null)
			{
				// Rebuilding the adapter resets the SELECT text, so a second search does not
				// inherit the first one's WHERE clause.
				InitAdapter();
					
				this.Adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter param = null;
				string filterString = "";
				bool readyToAdd = false;
				
				foreach(object[] node in sf.m_oTable)
				{
					// Entries with a null column name or null value add nothing to the query.
					if(node[0] != null && node[1] != null)
					{
						readyToAdd = false;
						string filterStringBefore = filterString;
						// The first accepted entry starts the clause with WHERE and every later
						// one is joined with AND.
						if (filterString != "")
							filterString += " AND ";
						else filterString += " WHERE ";
			
						object dbValue = node[1];

						if (dbValue is DateTime)
						{
							// A DateTime at or below SqlDateTime.MinValue gets no parameter,
							// and the joining keyword appended for it is removed again below.
							if ((DateTime)dbValue > SqlDateTime.MinValue)
							{
								readyToAdd = true;
							}
						}
						else
						{
							readyToAdd = true;
						}

						// readyToAdd is cleared at the start of each entry, so it only holds for
						// this entry.
						if (readyToAdd)
						{
							// Only the six column names below add a condition; for any other name
							// the WHERE or AND is removed again below.
							switch ((string)node[0])
							{
                                case ("BuildingMobileID"):
                                    param = new SqlCeParameter("@BuildingMobileID", SqlDbType.Int);
									param.SourceColumn = "BuildingMobileID";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									filterString += "BuildingMobileID = @BuildingMobileID";
									break;
								case ("BuildingID"):
									param = new SqlCeParameter("@BuildingID", SqlDbType.Int);
									param.SourceColumn = "BuildingID";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									filterString += "BuildingID = @BuildingID";
									break;
								case ("LocationMobileID"):
									param = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
									param.SourceColumn = "LocationMobileID";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									filterString += "LocationMobileID = @LocationMobileID";
									break;
								case ("BuildingName"):
									param = new SqlCeParameter("@BuildingName", SqlDbType.NVarChar);
									param.SourceColumn = "BuildingName";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									// BuildingName and Description use equality under
									// UseExactSearch and a contains-match otherwise; for example
									// "North" matches "North Wing" only in the partial mode.
									if (sf.UseExactSearch)
									{
										filterString += "BuildingName = @BuildingName";
									}
									else
									{
										filterString += "BuildingName LIKE '%' + @BuildingName + '%'";
									}
									break;
								case ("Description"):
									param = new SqlCeParameter("@Description", SqlDbType.NVarChar);
									param.SourceColumn = "Description";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									{
										filterString += "Description = @Description";
									}
									else
									{
										filterString += "Description LIKE '%' + @Description + '%'";
									}
									break;
								case ("IsNew"):
									param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
									param.SourceColumn = "IsNew";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									filterString += "IsNew = @IsNew";
									break;
							}
						}
						if (filterString.EndsWith(" AND ") || filterString.EndsWith(" WHERE "))
						{
							filterString = filterStringBefore;
						}
					}
				}
				
				// The result reads, for example, "SELECT ... FROM BuildingMobile WHERE BuildingID
				// = @BuildingID AND IsNew = @IsNew".
				this.Adapter.SelectCommand.CommandText += filterString;
						
			}
			else
			{
				InitAdapter();
			}
			return this.Adapter.Fill(ds.Tables[0]);
        }

        #endregion
		
        #region UPDATE operations

		/// <summary>
		/// This method will take care of performing the necessary INSERT,
		/// UPDATE and DELETE statements to persist in memory modifications
		/// in the database.
		/// </summary>
		/// <remarks>
		/// If the store fails, an error message is shown and the changes
		/// in the dataset are rejected.
		/// Any changes made in the dataset will be accepted if the store succeeds.
		/// </remarks>		

		public bool Store(BuildingMobileDataset ds)
		{
			try
			{
				DataSet changes = ds.GetChanges();

				if(changes != null)
				{
					// Saving goes through a new adapter, whose RowUpdated handler writes the
					// generated keys back to the inserted rows.
					BuildingMobileDataAdapter adapter = new BuildingMobileDataAdapter();
					adapter.Update(ds.BuildingMobile);
					// AcceptChanges is called only after a successful Update, so rows that failed
					// stay pending until RejectChanges below.
					ds.AcceptChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occurred updating the database:" + ex.Message,
					"Error ",
					MessageBoxButtons.OK,
					MessageBoxIcon.Hand,
					MessageBoxDefaultButton.Button1);
				// discard the pending changes
				ds.RejectChanges();
			}
			
			return false;
		}
        #endregion
		
		#region Private methods

		/// <summary>
		/// This method takes care of updating a whole table in one call.
		/// </summary>
		private int Update(DataTable oTable)
		{
			return this.Adapter.Update(oTable);
		}

		#endregion
	}
}
