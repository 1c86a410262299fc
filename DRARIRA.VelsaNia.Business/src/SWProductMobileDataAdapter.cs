/*
 * Loads and saves rows of the SWProductMobile table of a SQL Server Compact database through a
 * SqlCeDataAdapter whose commands all run on ADDataBase.DBConnection. Search converts the filter's
 * column/value pairs into a parameterized WHERE clause on the base SELECT and fills the dataset's
 * first table. Store writes the dataset's pending changes back through a fresh instance, then
 * accepts them, or rejects them on failure. The database assigns the key of each inserted row, and
 * a RowUpdated handler reads the highest key back and stores it in that DataRow. Every Search
 * rebuilds the adapter, so no earlier WHERE clause or parameter remains.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
	/// DataAdapter for Table SWProductMobile
	[Serializable()]
	public class SWProductMobileDataAdapter
	{
		/// <summary>
		/// Built lazily by Adapter and rebuilt by every Search.
		/// </summary>
		private SqlCeDataAdapter _adapter = null;

		/// <summary>
		/// Backs ClearBeforeFill; the constructor sets it true, so Search empties the dataset
		/// before loading unless a caller turns it off.
		/// </summary>
		private bool _clearBeforeFill;

		/// Constructor
		public SWProductMobileDataAdapter()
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
		/// Creates a new adapter and its four commands, discarding any earlier adapter together
		/// with its WHERE text and parameters. The write parameters are bound by SourceColumn, so
		/// during Update each takes the value of the same-named column in the row being sent; the
		/// null Value only stands until then.
		/// </summary>
		private void InitAdapter()
		{
			_adapter = new System.Data.SqlServerCe.SqlCeDataAdapter();

			System.Data.SqlServerCe.SqlCeCommand oSelect = ADDataBase.DBConnection.CreateCommand();
			oSelect.CommandText = "SELECT SWProductMobileID, SWProductCatalogMobileID, DeviceDataMobileID, ProductKey, BuildNo, SerialNo, InstDir, InstDate, ProductID FROM SWProductMobile";
			_adapter.SelectCommand = oSelect;

			_adapter.UpdateCommand = new System.Data.SqlServerCe.SqlCeCommand();
			_adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
			_adapter.UpdateCommand.CommandText = "UPDATE SWProductMobile SET SWProductCatalogMobileID = @SWProductCatalogMobileID, DeviceDataMobileID = @DeviceDataMobileID, ProductKey = @ProductKey, BuildNo = @BuildNo, SerialNo = @SerialNo, InstDir = @InstDir, InstDate = @InstDate, ProductID = @ProductID WHERE (SWProductMobileID = @SWProductMobileID)";
			_adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
			System.Data.SqlServerCe.SqlCeParameter oUpdateParameter;
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@SWProductCatalogMobileID", System.Data.SqlDbType.Int);
			oUpdateParameter.SourceColumn = "SWProductCatalogMobileID";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@DeviceDataMobileID", System.Data.SqlDbType.Int);
			oUpdateParameter.SourceColumn = "DeviceDataMobileID";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@ProductKey", System.Data.SqlDbType.NVarChar);
			oUpdateParameter.SourceColumn = "ProductKey";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@BuildNo", System.Data.SqlDbType.NVarChar);
			oUpdateParameter.SourceColumn = "BuildNo";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@SerialNo", System.Data.SqlDbType.NVarChar);
			oUpdateParameter.SourceColumn = "SerialNo";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@InstDir", System.Data.SqlDbType.NVarChar);
			oUpdateParameter.SourceColumn = "InstDir";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@InstDate", System.Data.SqlDbType.DateTime);
			oUpdateParameter.SourceColumn = "InstDate";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@ProductID", System.Data.SqlDbType.NVarChar);
			oUpdateParameter.SourceColumn = "ProductID";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
			oUpdateParameter = new System.Data.SqlServerCe.SqlCeParameter("@SWProductMobileID", DbType.Int64);
			oUpdateParameter.SourceColumn = "SWProductMobileID";
			oUpdateParameter.Value = null;
			_adapter.UpdateCommand.Parameters.Add(oUpdateParameter);
 
			System.Data.SqlServerCe.SqlCeCommand oInsert = ADDataBase.DBConnection.CreateCommand();
			// The insert leaves out SWProductMobileID, so the database assigns it; the RowUpdated
			// handler then copies that key into the row.
			oInsert.CommandText = "INSERT INTO SWProductMobile (SWProductCatalogMobileID, DeviceDataMobileID, ProductKey, BuildNo, SerialNo, InstDir, InstDate, ProductID) VALUES (@SWProductCatalogMobileID, @DeviceDataMobileID, @ProductKey, @BuildNo, @SerialNo, @InstDir, @InstDate, @ProductID)";
			_adapter.InsertCommand = oInsert;
			System.Data.SqlServerCe.SqlCeParameter oInsertParameter;
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@SWProductCatalogMobileID", System.Data.SqlDbType.Int);
			oInsertParameter.SourceColumn = "SWProductCatalogMobileID";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@DeviceDataMobileID", System.Data.SqlDbType.Int);
			oInsertParameter.SourceColumn = "DeviceDataMobileID";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@ProductKey", System.Data.SqlDbType.NVarChar);
			oInsertParameter.SourceColumn = "ProductKey";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@BuildNo", System.Data.SqlDbType.NVarChar);
			oInsertParameter.SourceColumn = "BuildNo";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@SerialNo", System.Data.SqlDbType.NVarChar);
			oInsertParameter.SourceColumn = "SerialNo";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@InstDir", System.Data.SqlDbType.NVarChar);
			oInsertParameter.SourceColumn = "InstDir";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@InstDate", System.Data.SqlDbType.DateTime);
			oInsertParameter.SourceColumn = "InstDate";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
			oInsertParameter = new System.Data.SqlServerCe.SqlCeParameter("@ProductID", System.Data.SqlDbType.NVarChar);
			oInsertParameter.SourceColumn = "ProductID";
			oInsertParameter.Value = null;
			_adapter.InsertCommand.Parameters.Add(oInsertParameter);
 
			System.Data.SqlServerCe.SqlCeCommand oDelete = ADDataBase.DBConnection.CreateCommand();
			// Deletes match on SWProductMobileID alone, so a row must hold its database key for
			// the delete to reach the stored record.
			oDelete.CommandText = "DELETE FROM SWProductMobile WHERE SWProductMobileID = @SWProductMobileID";
			_adapter.DeleteCommand = oDelete;
			System.Data.SqlServerCe.SqlCeParameter oDeleteParameter;
			oDeleteParameter = new System.Data.SqlServerCe.SqlCeParameter("@SWProductMobileID", System.Data.SqlDbType.Int);
			oDeleteParameter.SourceColumn = "SWProductMobileID";
			oDeleteParameter.Value = null;
			_adapter.DeleteCommand.Parameters.Add(oDeleteParameter);

			// Hooking RowUpdated inside InitAdapter means every adapter built here, including the
			// one a Store creates, runs the key read-back after each row.
			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
		}

		/// <summary>
		/// Called by Update after each row has been sent. A row whose result carries errors is left
		/// alone, and only inserts are handled, since updates and deletes already use the key held
		/// in the row.
		/// </summary>
		private void _adapter_RowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
		{
			int id = 0;

			if (e.Errors != null)
			{
				return;
			}

			if(e.StatementType == StatementType.Insert)
			{
				// The highest key in the table is taken as the one just assigned, read on the same
				// connection that ran the insert. For example, if the existing keys are 1 to 41
				// and the insert was given 42, MAX returns 42 and that value is written into the
				// row.
				System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT MAX(SWProductMobileID) FROM SWProductMobile", e.Command.Connection);
				try
				{
					id = Convert.ToInt32(cmd.ExecuteScalar());
				}
				catch (Exception ex)
				{
					// If the read fails, the error goes to the log file and the row keeps whatever
					// SWProductMobileID it had; Update goes on with the next row.
					LOGFILE._LogToFile("SWProductMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: "+ex.ToString());
					return;
				}
				// With the key in the row, the record can later be updated or deleted through the
				// key-based commands after Store's AcceptChanges has marked it unchanged.
				e.Row["SWProductMobileID"] = id;
			}
  
		}


		/// Returns the DataAdapter for type untyped DataSets
		public SqlCeDataAdapter Adapter
		{
			get
			{
				// The commands are built on first use only; the fresh instance created by Store
				// gets them here when Update asks for the adapter.
				if(_adapter == null)
				{
					InitAdapter();
				}
				return _adapter;
			}
		}


		/// Loads a Dataset of type SWProductMobileDataset 
		/// Number of rows loaded
		public Int32 Search(SWProductMobileDataset ds, SWProductMobileFilter sf)
		{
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
				// Rebuilding resets SelectCommand.CommandText to the plain SELECT, so the WHERE
				// built below is appended to it only once.
				InitAdapter();
				
				_adapter.SelectCommand.Parameters.Clear();
				System.Data.SqlServerCe.SqlCeParameter oParm = null;
				string sWhere = "";
				bool bAdd = false;
				object oValue;

				foreach(object[] sfCrit in sf.m_oTable)
				{
					// Entries with a null name or a null value are skipped and leave the clause as
					// it was.
					if(sfCrit[0] != null && sfCrit[1] != null)
					{
						// The clause is saved before the connector is added, so the connector can
						// be taken back if this entry yields no condition.
						string sBefore = sWhere;
						if(sWhere != "")
						{
							sWhere = sWhere + " AND ";
						}
						else
						{
							sWhere = sWhere + " WHERE ";
						}

						bAdd = false;
						oValue = sfCrit[1];
						// A DateTime value counts only if later than SqlDateTime.MinValue, so a
						// default DateTime.MinValue given for InstDate adds no condition.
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
						// Names other than the nine SWProductMobile columns match no case and add
						// neither condition nor parameter.
						switch ((string)sfCrit[0])
						{

							// SWProductMobileID
							case "SWProductMobileID":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@SWProductMobileID", System.Data.SqlDbType.Int);
							oParm.SourceColumn = "SWProductMobileID";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							sWhere = sWhere + "SWProductMobileID = @SWProductMobileID";
							break;
							// SWProductCatalogMobileID
							case "SWProductCatalogMobileID":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@SWProductCatalogMobileID", System.Data.SqlDbType.Int);
							oParm.SourceColumn = "SWProductCatalogMobileID";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							sWhere = sWhere + "SWProductCatalogMobileID = @SWProductCatalogMobileID";
							break;
							// DeviceDataMobileID
							case "DeviceDataMobileID":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@DeviceDataMobileID", System.Data.SqlDbType.Int);
							oParm.SourceColumn = "DeviceDataMobileID";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							sWhere = sWhere + "DeviceDataMobileID = @DeviceDataMobileID";
							break;
							// ProductKey
							case "ProductKey":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@ProductKey", System.Data.SqlDbType.NVarChar);
							oParm.SourceColumn = "ProductKey";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							// UseExactSearch governs only the text columns ProductKey, BuildNo,
							// SerialNo, InstDir and ProductID; the integer columns and InstDate
							// always compare with an equals sign.
							if(sf.UseExactSearch == true)
							{
								sWhere = sWhere + "ProductKey = @ProductKey";
							}
							else
							{
								// Without UseExactSearch the value matches as a substring: a
								// ProductKey of 7Q finds every row whose key contains 7Q anywhere.
								sWhere = sWhere + "ProductKey LIKE '%' + @ProductKey + '%'";
							}
							break;
							// BuildNo
							case "BuildNo":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@BuildNo", System.Data.SqlDbType.NVarChar);
							oParm.SourceColumn = "BuildNo";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							if(sf.UseExactSearch == true)
							{
								sWhere = sWhere + "BuildNo = @BuildNo";
							}
							else
							{
								sWhere = sWhere + "BuildNo LIKE '%' + @BuildNo + '%'";
							}
							break;
							// SerialNo
							case "SerialNo":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@SerialNo", System.Data.SqlDbType.NVarChar);
							oParm.SourceColumn = "SerialNo";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							if(sf.UseExactSearch == true)
							{
								sWhere = sWhere + "SerialNo = @SerialNo";
							}
							else
							{
								sWhere = sWhere + "SerialNo LIKE '%' + @SerialNo + '%'";
							}
							break;
							// InstDir
							case "InstDir":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@InstDir", System.Data.SqlDbType.NVarChar);
							oParm.SourceColumn = "InstDir";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							if(sf.UseExactSearch == true)
							{
								sWhere = sWhere + "InstDir = @InstDir";
							}
							else
							{
								sWhere = sWhere + "InstDir LIKE '%' + @InstDir + '%'";
							}
							break;
							// InstDate
							case "InstDate":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@InstDate", System.Data.SqlDbType.DateTime);
							oParm.SourceColumn = "InstDate";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							// InstDate matches the exact date and time, so a value with a time
							// part finds only rows stored with that same time.
							sWhere = sWhere + "InstDate = @InstDate";
							break;
							// ProductID
							case "ProductID":
							oParm = new System.Data.SqlServerCe.SqlCeParameter("@ProductID", System.Data.SqlDbType.NVarChar);
							oParm.SourceColumn = "ProductID";
							oParm.Value = oValue;
							_adapter.SelectCommand.Parameters.Add(oParm);
							if(sf.UseExactSearch == true)
							{
								sWhere = sWhere + "ProductID = @ProductID";
							}
							else
							{
								// ProductID is bound as NVarChar, so it takes the LIKE form like
								// the other text columns.
								sWhere = sWhere + "ProductID LIKE '%' + @ProductID + '%'";
							}
							break;
						}
						}
						// If no condition followed the connector, because the column was unknown
						// or the date was skipped, the clause goes back to its saved state, so no
						// dangling AND or WHERE reaches the SQL.
						if(sWhere.EndsWith(" AND ") || sWhere.EndsWith(" WHERE "))
						{
							sWhere = sBefore;
						}
					}
				}	// end of foreach
				// For entries (DeviceDataMobileID, 7), (SerialNo, AB) and (Color, x) with
				// UseExactSearch false, the base SELECT is followed by WHERE DeviceDataMobileID =
				// @DeviceDataMobileID AND SerialNo LIKE '%' + @SerialNo + '%'; the AND added for
				// Color is taken back.
				_adapter.SelectCommand.CommandText = _adapter.SelectCommand.CommandText + sWhere;
			}
			else
			{
				// Without a usable filter the adapter is reset to the plain SELECT with no
				// parameters, so every row of the table is loaded.
				InitAdapter();
			}

			// Fill loads into the dataset's first table and returns the number of rows it loaded.
			Int32 iRec = Adapter.Fill(ds.Tables[0]);

			return iRec;
		}

		/// Stores a Dataset 
		/// bool
		public bool Store(SWProductMobileDataset ds)
		{
			try
			{
				// GetChanges returns null when nothing was added, changed or deleted; then Store
				// returns false without touching the database.
				System.Data.DataSet dsChanges = ds.GetChanges();
				if(dsChanges != null)
				{
					// A separate instance sends the changes; its own RowUpdated handler writes the
					// assigned key into each inserted row during this Update.
					SWProductMobileDataAdapter da = new SWProductMobileDataAdapter();
					da.Update(ds.SWProductMobile);
					// AcceptChanges runs only after Update has succeeded, so the keys written by
					// the handler stay in rows that are now marked unchanged.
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
