/*
 * Loads and saves rows of the Room table of a SQL Server Compact database through one
 * SqlCeDataAdapter whose select, update, insert and delete commands all run on the shared
 * ADDataBase.DBConnection. Search turns a RoomFilter's list of column/value pairs into a
 * parameterized WHERE clause appended to the base SELECT, then fills the first table of a
 * RoomDataset. Store sends the pending changes of the dataset's Room table through a fresh
 * instance's commands, then accepts or rejects them. Search rebuilds the adapter at its start, so
 * no command text or parameter carries over from one search to the next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

using DRARIRA.VelsaNia.Business.Dataset;

namespace DRARIRA.VelsaNia.Business
{
	/// DataAdapter for Table Room
	[Serializable()]
	public class RoomDataAdapter
	{
		/// <summary>
		/// Built lazily by Adapter and rebuilt by every Search.
		/// </summary>
		private SqlCeDataAdapter _adapter = null;

		/// <summary>
		/// Backs ClearBeforeFill; the constructor sets it true, so a new instance empties the
		/// dataset before each Search unless a caller turns it off.
		/// </summary>
		private bool _clearBeforeFill;

		/// Constructor
		public RoomDataAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// Returns a value indicating if the contents of the Dataset will be truncated before filling it.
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
		/// Replaces _adapter with a new adapter and builds all four commands on
		/// ADDataBase.DBConnection. Each write parameter has SourceColumn set, so during Update it
		/// takes its value from the column of the same name in the row being sent; the null Value
		/// is only a placeholder until then.
		/// </summary>
		private void InitAdapter()
		{
			_adapter = new System.Data.SqlServerCe.SqlCeDataAdapter();

			System.Data.SqlServerCe.SqlCeCommand oSelect = ADDataBase.DBConnection.CreateCommand();
			oSelect.CommandText = "SELECT RoomID, RoomName, LocationID, BuildingID, FloorID FROM Room";
			_adapter.SelectCommand = oSelect;

			_adapter.UpdateCommand = new System.Data.SqlServerCe.SqlCeCommand();
			_adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
			_adapter.UpdateCommand.CommandText = "UPDATE Room SET RoomName = @RoomName, LocationID = @LocationID, BuildingID = @BuildingID, FloorID = @FloorID WHERE (RoomID = @RoomID)";
			_adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
			System.Data.SqlServerCe.SqlCeParameter oUpdateParameter;
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@RoomName", System.Data.SqlDbType.NVarChar);
			oUpdateParameter.SourceColumn = "RoomName";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@LocationID", System.Data.SqlDbType.Int);
			oUpdateParameter.SourceColumn = "LocationID";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int);
			oUpdateParameter.SourceColumn = "BuildingID";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@FloorID", System.Data.SqlDbType.Int);
			oUpdateParameter.SourceColumn = "FloorID";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@RoomID", DbType.Int64);
			oUpdateParameter.SourceColumn = "RoomID";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
 
			// The insert writes RoomID from the row itself, so a new row must already hold its key
			// before Store runs.
			System.Data.SqlServerCe.SqlCeCommand oInsert = ADDataBase.DBConnection.CreateCommand();
			oInsert.CommandText = "INSERT INTO Room (RoomID, RoomName, LocationID, BuildingID, FloorID) VALUES (@RoomID, @RoomName, @LocationID, @BuildingID, @FloorID)";
			_adapter.InsertCommand = oInsert;
			System.Data.SqlServerCe.SqlCeParameter oInsertParameter;
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@RoomID", System.Data.SqlDbType.Int);
			oInsertParameter.SourceColumn = "RoomID";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@RoomName", System.Data.SqlDbType.NVarChar);
			oInsertParameter.SourceColumn = "RoomName";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@LocationID", System.Data.SqlDbType.Int);
			oInsertParameter.SourceColumn = "LocationID";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int);
			oInsertParameter.SourceColumn = "BuildingID";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@FloorID", System.Data.SqlDbType.Int);
			oInsertParameter.SourceColumn = "FloorID";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
 
			// Deletes match on RoomID alone; the row's other columns are not compared.
			System.Data.SqlServerCe.SqlCeCommand oDelete = ADDataBase.DBConnection.CreateCommand();
			oDelete.CommandText = "DELETE FROM Room WHERE RoomID = @RoomID";
			_adapter.DeleteCommand = oDelete;
			System.Data.SqlServerCe.SqlCeParameter oDeleteParameter;
			oDeleteParameter = new System.Data.SqlServerCe.SqlCeParameter("@RoomID", System.Data.SqlDbType.Int);
			oDeleteParameter.SourceColumn = "RoomID";
			oDeleteParameter.Value = null;
			_adapter.DeleteCommand.Parameters.Add(oDeleteParameter);

			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
		}

		private void _adapter_RowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
		{
			if (e.Errors != null)
			{
			}

		}


		/// Returns the DataAdapter for type untyped DataSets
		public SqlCeDataAdapter Adapter
		{
			get
			{
				// The commands are built on first use only; the fresh instance created by Store
				// gets its commands here when Update asks for the adapter.
				if(_adapter == null)
				{
					InitAdapter();
				}
				return _adapter;
			}
		}


		/// Loads a Dataset of type RoomDataset 
		/// Number of rows loaded
		public Int32 Search(RoomDataset ds, RoomFilter sf)
		{
			Int32 iRec;
			// With ClearBeforeFill false, Fill adds to the rows already in the dataset instead of
			// starting from an empty one.
			if(this.ClearBeforeFill == true)
			{
				ds.Clear();
			}

			// Only a filter with a criteria table narrows the query; each entry is an object array
			// whose element 0 is a column name and element 1 the value to match.
			if(sf != null && sf.m_oTable != null)
			{
				// Rebuilding here resets SelectCommand.CommandText to the plain SELECT, so the
				// WHERE built below is appended to it only once.
				InitAdapter();
				
				_adapter.SelectCommand.Parameters.Clear();
				System.Data.SqlServerCe.SqlCeParameter oParm = null;
				string sWhere = "";
				bool bAdd = false;
				object oValue;

				foreach(object[] sfCrit in sf.m_oTable)
				{
					// Entries with a null name or a null value are skipped outright and leave the
					// clause untouched.
					if(sfCrit[0] != null && sfCrit[1] != null)
					{
						bAdd = false;
						// The clause as it stood before this entry is kept, so the connector added
						// next can be undone if the entry yields no condition.
						string sPrev = sWhere;
						if(sWhere != "")
						{
							sWhere = sWhere + " AND ";
						}
						else
						{
							sWhere = sWhere + " WHERE ";
						}

						oValue = sfCrit[1];
						// A DateTime counts only when later than SqlDateTime.MinValue, so an unset
						// DateTime.MinValue in the filter adds no condition.
						if(oValue is DateTime)
						{
							if( (DateTime)oValue > System.Data.SqlTypes.SqlDateTime.MinValue)
							{
								bAdd = true;
							}
						}
						else
						{
							bAdd = true;
						}

						if (bAdd == true)
						{
						// Names other than the five Room columns match no case and add no
						// condition or parameter.
						switch ((string)sfCrit[0])
						{

							// RoomID
							case "RoomID":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@RoomID", System.Data.SqlDbType.Int);
							oParm.SourceColumn = "RoomID";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							sWhere = sWhere + "RoomID = @RoomID";
							break;
							// RoomName
							case "RoomName":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@RoomName", System.Data.SqlDbType.NVarChar);
							oParm.SourceColumn = "RoomName";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							if(sf.UseExactSearch == true)
							{
								sWhere = sWhere + "RoomName = @RoomName";
							}
							else
							{
								// Without UseExactSearch the name matches as a substring: a value
								// of Lab finds every room whose RoomName contains Lab anywhere.
								sWhere = sWhere + "RoomName LIKE '%' + @RoomName + '%'";
							}
							break;
							// LocationID
							case "LocationID":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@LocationID", System.Data.SqlDbType.Int);
							oParm.SourceColumn = "LocationID";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							sWhere = sWhere + "LocationID = @LocationID";
							break;
							// BuildingID
							case "BuildingID":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int);
							oParm.SourceColumn = "BuildingID";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							sWhere = sWhere + "BuildingID = @BuildingID";
							break;
							// FloorID
							case "FloorID":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@FloorID", System.Data.SqlDbType.Int);
							oParm.SourceColumn = "FloorID";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							sWhere = sWhere + "FloorID = @FloorID";
							break;
						}
						}
						// If no condition followed the connector, because the column was unknown
						// or the date was skipped, the clause goes back to its earlier state, so
						// no dangling AND or WHERE reaches the SQL.
						if(sWhere.EndsWith(" AND ") || sWhere.EndsWith(" WHERE "))
						{
							sWhere = sPrev;
						}
					}
				}	// end of foreach
				// For entries (RoomName, Lab) and (FloorID, 3) with UseExactSearch false, the base
				// SELECT is followed by WHERE RoomName LIKE '%' + @RoomName + '%' AND FloorID =
				// @FloorID, with both values bound as parameters.
				_adapter.SelectCommand.CommandText = _adapter.SelectCommand.CommandText + sWhere;
			}
			else
			{
				// A new adapter is built so that a WHERE clause from an earlier search is not kept.
				InitAdapter();
			}

			// Fill loads into the dataset's first table and returns the number of rows it loaded.
			iRec = Adapter.Fill(ds.Tables[0]);

			return iRec;
		}

		/// Stores a Dataset 
		/// bool
		public bool Store(RoomDataset ds)
		{
			try
			{
				// GetChanges returns null when nothing was added, changed or deleted; then Store
				// returns false without touching the database.
				System.Data.DataSet dsChanges = ds.GetChanges();
				if(dsChanges != null)
				{
					// A separate instance sends the Room table's changes, so its commands are
					// built fresh and do not depend on this instance's last Search.
					RoomDataAdapter da = new RoomDataAdapter();
					da.Update(ds.Room);
					// AcceptChanges runs only after Update has succeeded; it marks every row
					// unchanged so the same edits are not sent again.
					ds.AcceptChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				// On any failure the message is shown in a box and RejectChanges discards all
				// pending edits in the dataset, returning it to its last accepted state; Store
				// then returns false.
				MessageBox.Show("An error occurred updating the database:" +
					ex.Message, "Error ", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ds.RejectChanges();
			}
			return false;
		}

		/// Updates a table in the Dataset 
		/// Number of rows updated
		private Int32 Update(DataTable oTable)
		{
			// Sends each added, modified and deleted row of oTable through the matching command
			// and returns how many rows were affected; Store does not use this count.
			return Adapter.Update(oTable);
		}

	}
}
