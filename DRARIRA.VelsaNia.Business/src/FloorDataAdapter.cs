using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Tar;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    ///		Summary description for FloorDataAdapter.
    ///		This object is used to query and Store Floor instances from persistence.
    /// </summary>
    [Serializable]  
	public class FloorDataAdapter
	{

		#region Members

		SqlCeDataAdapter _adapter;
		bool _clearBeforeFill;
		
		#endregion
	
		#region Constructors
		
		public FloorDataAdapter()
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
            selectCmd.CommandText = "SELECT FloorID, FloorName, LocationID, BuildingID FROM Floor";
            _adapter.SelectCommand = selectCmd;

            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            _adapter.UpdateCommand.CommandText = "UPDATE Floor SET FloorName = @FloorName, LocationID = @LocationID, BuildingID = @BuildingID " +
                "WHERE (FloorID = @FloorID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;
            SqlCeParameter param = new SqlCeParameter("@FloorName", SqlDbType.NVarChar);
			param.SourceColumn = "FloorName";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

			param = new SqlCeParameter("@LocationID", SqlDbType.Int);
			param.SourceColumn = "LocationID";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

			param = new SqlCeParameter("@BuildingID", SqlDbType.Int);
			param.SourceColumn = "BuildingID";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

			param = new SqlCeParameter("@FloorID", DbType.Int64);

			param.SourceColumn = "FloorID";
			param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            selectCmd = ADDataBase.DBConnection.CreateCommand();
            selectCmd.CommandText = "INSERT INTO Floor (FloorID, FloorName, LocationID, BuildingID) VALUES (@FloorID, @FloorName, @LocationID, @BuildingID)";
            _adapter.InsertCommand = selectCmd;

            param = new SqlCeParameter("@FloorID", SqlDbType.Int);
			param.SourceColumn = "FloorID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@FloorName", SqlDbType.NVarChar);
			param.SourceColumn = "FloorName";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new SqlCeParameter("@LocationID", SqlDbType.Int);
			param.SourceColumn = "LocationID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

			param = new SqlCeParameter("@BuildingID", SqlDbType.Int);
			param.SourceColumn = "BuildingID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

            selectCmd = ADDataBase.DBConnection.CreateCommand();
            selectCmd.CommandText = "DELETE FROM Floor WHERE FloorID = @FloorID";
            _adapter.DeleteCommand = selectCmd;

            param = new SqlCeParameter("@FloorID", SqlDbType.Int);
			param.SourceColumn = "FloorID";
			param.Value = null;
			_adapter.DeleteCommand.Parameters.Add(param);
			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
	     }
        
        /// <summary>
        /// Handles the RowUpdated event of the adapter; errors are not acted upon.
        /// </summary>
        private void _adapter_RowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            if (e.Errors != null)
            {}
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
		/// based on the passed in Floor filter object.
		/// </summary>
		/// <remarks>
		/// The reason why the filter object is accepted as a parameter
		/// is because it might be null if the calling client didn't want to
		/// specify a filter when looking for Floor information.
		/// </remarks>		

        public int Search(FloorDataset ds, FloorFilter sf)
		{
			if(ClearBeforeFill)
				ds.Clear();
			
			if (sf != null && sf.m_oTable != null)
			{
				// Rebuilding the adapter resets the SELECT text to its base query, so filters from
				// an earlier search are not appended twice.
				InitAdapter();
					
				this.Adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter param = null;
				string filterString = "";
				bool readyToAdd = false;
				
				foreach(object[] node in sf.m_oTable)
				{
					// Entries with a null column name or null value are skipped entirely, but only
					// after nothing has been added for them.
					if(node[0] != null && node[1] != null)
					{
						readyToAdd = false;
						string prevFilter = filterString;
						// The first accepted entry opens the clause with WHERE and every later one
						// joins with AND, so the filters are always combined as a conjunction.
						if (filterString != "")
							filterString += " AND ";
						else filterString += " WHERE ";
			
						object dbValue = node[1];

						// A DateTime at or below SqlDateTime.MinValue adds no parameter, and the
						// WHERE or AND keyword appended for it is removed again below.
						if (dbValue is DateTime)
						{
							if ((DateTime)dbValue > SqlDateTime.MinValue)
							{
								readyToAdd = true;
							}
						}
						else
						{
							readyToAdd = true;
						}

						if (readyToAdd)
						{
							// Only the four column names below produce a condition; for any other
							// name the keyword is removed again below.
							switch ((string)node[0])
							{
                                case ("FloorID"):
                                    param = new SqlCeParameter("@FloorID", SqlDbType.Int);
									param.SourceColumn = "FloorID";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									filterString += "FloorID = @FloorID";
									break;
								case ("FloorName"):
									param = new SqlCeParameter("@FloorName", SqlDbType.NVarChar);
									param.SourceColumn = "FloorName";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									// UseExactSearch decides between an equality test and a
									// contains-match; for example "Lab" matches "Main Lab 2" only
									// in the partial mode.
									if (sf.UseExactSearch)
									{
										filterString += "FloorName = @FloorName";
									}
									else
									{
										filterString += "FloorName LIKE '%' + @FloorName + '%'";
									}
									break;
								case ("LocationID"):
									param = new SqlCeParameter("@LocationID", SqlDbType.Int);
									param.SourceColumn = "LocationID";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									filterString += "LocationID = @LocationID";
									break;
								case ("BuildingID"):
									param = new SqlCeParameter("@BuildingID", SqlDbType.Int);
									param.SourceColumn = "BuildingID";
									param.Value = dbValue;
									this.Adapter.SelectCommand.Parameters.Add(param);
									filterString += "BuildingID = @BuildingID";
									break;
							}
						}
						if (filterString.EndsWith(" AND ") || filterString.EndsWith(" WHERE "))
							filterString = prevFilter;
					}
				}
				
				// The clause is appended to the base SELECT, giving for example "... FROM Floor
				// WHERE FloorID = @FloorID AND BuildingID = @BuildingID".
				this.Adapter.SelectCommand.CommandText += filterString;
						
			}
			else
			{
				// With a null filter the adapter is rebuilt, so the base SELECT is used without
				// the filtered text from an earlier search.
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

		public bool Store(FloorDataset ds)
		{
			try
			{
				// GetChanges returns null when nothing is pending, and in that case Store returns
				// false without touching the database.
				DataSet changes = ds.GetChanges();

				if(changes != null)
				{
					// The write goes through a fresh adapter, so the commands built by this
					// instance's searches are not used for the save.
					FloorDataAdapter adapter = new FloorDataAdapter();
					adapter.Update(ds.Floor);
					// AcceptChanges runs only after Update succeeds, so rows stay pending until
					// the database has taken them.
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
