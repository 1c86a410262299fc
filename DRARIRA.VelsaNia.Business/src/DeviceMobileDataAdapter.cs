/*
 * Reads and writes the DeviceMobile table of a SQL Server Compact database through one
 * SqlCeDataAdapter. InitAdapter builds that adapter with select, update, insert and delete
 * commands whose parameters are bound by SourceColumn to the dataset's columns. Search rebuilds
 * the adapter, turns the filter's name/value pairs into a parameterized WHERE clause appended to
 * the base select, and fills the dataset's first table. Store hands pending changes to a fresh
 * instance, whose lazily built adapter writes them back. After each inserted row, the RowUpdated
 * handler copies the table's highest DeviceMobileID into that row. All commands run on the shared
 * connection from ADDataBase.DBConnection.
 */
namespace DRARIRA.VelsaNia.Business
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using DRARIRA.VelsaNia.Business.Dataset;
    using DRARIRA.VelsaNia.Common;
    using System.Windows.Forms;

    [Serializable]
	public class DeviceMobileDataAdapter
	{
		/// <summary>
		/// Null until the Adapter property or Search first calls InitAdapter; each Search replaces
		/// it with a new adapter, so the select text never carries a WHERE clause from an earlier
		/// search.
		/// </summary>
		private SqlCeDataAdapter _adapter;
		/// <summary>
		/// When true, Search empties the whole dataset before filling, so results replace earlier
		/// rows instead of being merged into them.
		/// </summary>
		private bool _clearBeforeFill;

		public DeviceMobileDataAdapter()
		{
			// Defaulting to true means a plain new instance shows only the rows of its latest
			// search.
			ClearBeforeFill = true;
		}
		
		public bool ClearBeforeFill
		{
			get { return _clearBeforeFill; }
			set { _clearBeforeFill = value; }
		}
		
		/// <summary>
		/// Builds a new adapter on every call; because it replaces the select command, its
		/// parameters and the RowUpdated handler, anything set on the previous adapter is lost.
		/// </summary>
		void InitAdapter()
		{
			_adapter = new SqlCeDataAdapter();
			SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand();
			// The base select ends without a trailing space or clause, so Search can append a
			// WHERE string that begins with a space.
			cmd.CommandText = "SELECT DeviceMobileID, DeviceTypeMobileID, LocationMobileID, "
				+ "BuildingMobileID, FloorMobileID, RoomMobileID, DepartmentMobileID, EmployeeMobileID, DeviceID, DomainName, "
				+ "Hostname, SerialNo, SerialNoChassis, MACAddress, Model, "
				+ "IsNew, IsMoved, IsCounted, InventoryNo, Notice FROM DeviceMobile";
			// The select command carries no parameters here; Search adds one per filter entry it
			// keeps.
			_adapter.SelectCommand = cmd;

			// Each column is matched to a parameter of the same name; the adapter reads every
			// parameter's value from the changed row's SourceColumn when Update runs, so the null
			// values set below are only placeholders.
			_adapter.UpdateCommand = new SqlCeCommand();
			_adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            _adapter.UpdateCommand.CommandText = "UPDATE DeviceMobile SET DeviceTypeMobileID = @DeviceTypeMobileID, "
				 + "LocationMobileID = @LocationMobileID, BuildingMobileID = @BuildingMobileID, FloorMobileID = @FloorMobileID, "
				 + "RoomMobileID = @RoomMobileID, DepartmentMobileID = @DepartmentMobileID, "
				 + "EmployeeMobileID = @EmployeeMobileID, DeviceID = @DeviceID, DomainName = @DomainName, Hostname = @Hostname, SerialNo = @SerialNo, "
				 + "SerialNoChassis = @SerialNoChassis, MACAddress = @MACAddress, Model = @Model, IsNew = @IsNew, IsMoved = @IsMoved, "
				 + "IsCounted = @IsCounted, InventoryNo = @InventoryNo, Notice = @Notice WHERE (DeviceMobileID = @DeviceMobileID)";
			_adapter.UpdateCommand.CommandType = CommandType.Text;
			
			SqlCeParameter param;
			param = new SqlCeParameter("@DeviceTypeMobileID", SqlDbType.Int);
			param.SourceColumn = "DeviceTypeMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
			param.SourceColumn = "LocationMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@BuildingMobileID", SqlDbType.Int);
			param.SourceColumn = "BuildingMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@FloorMobileID", SqlDbType.Int);
			param.SourceColumn = "FloorMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@RoomMobileID", SqlDbType.Int);
			param.SourceColumn = "RoomMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@DepartmentMobileID", SqlDbType.Int);
			param.SourceColumn = "DepartmentMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@EmployeeMobileID", SqlDbType.Int);
			param.SourceColumn = "EmployeeMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@DeviceID", SqlDbType.Int);
			param.SourceColumn = "DeviceID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@DomainName", SqlDbType.NVarChar);
			param.SourceColumn = "DomainName";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@Hostname", SqlDbType.NVarChar);
			param.SourceColumn = "Hostname";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@SerialNo", SqlDbType.NVarChar);
			param.SourceColumn = "SerialNo";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@SerialNoChassis", SqlDbType.NVarChar);
			param.SourceColumn = "SerialNoChassis";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@MACAddress", SqlDbType.NVarChar);
			param.SourceColumn = "MACAddress";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@Model", SqlDbType.NVarChar);
			param.SourceColumn = "Model";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
			param.SourceColumn = "IsNew";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@IsMoved", SqlDbType.Bit);
			param.SourceColumn = "IsMoved";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@IsCounted", SqlDbType.Bit);
			param.SourceColumn = "IsCounted";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@InventoryNo", SqlDbType.NVarChar);
			param.SourceColumn = "InventoryNo";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@Notice", SqlDbType.NVarChar);
			param.SourceColumn = "Notice";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);
			
			// This key parameter feeds the WHERE clause, so only the row whose DeviceMobileID
			// matches the row's current value is changed.
			param = new SqlCeParameter("@DeviceMobileID", (object)DbType.Int64);
			param.SourceColumn = "DeviceMobileID";
			param.Value = null;
			_adapter.UpdateCommand.Parameters.Add(param);

            // The insert does not supply DeviceMobileID; the key for a new row is written back
            // into the DataRow afterwards by _adapter_RowUpdated.
            cmd = ADDataBase.DBConnection.CreateCommand();
            cmd.CommandText = "INSERT INTO DeviceMobile (DeviceTypeMobileID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomMobileID, DepartmentMobileID, EmployeeMobileID, DeviceID, DomainName, Hostname, SerialNo, SerialNoChassis, MACAddress, Model, IsNew, IsMoved, IsCounted, InventoryNo, Notice) "
				+ "VALUES (@DeviceTypeMobileID, @LocationMobileID, @BuildingMobileID, @FloorMobileID, @RoomMobileID, @DepartmentMobileID, @EmployeeMobileID, @DeviceID, @DomainName, @Hostname, "
				+ "@SerialNo, @SerialNoChassis, @MACAddress, @Model, @IsNew, @IsMoved, @IsCounted, @InventoryNo, @Notice)";
			_adapter.InsertCommand = cmd;
			
			param = new SqlCeParameter("@DeviceTypeMobileID", SqlDbType.Int);
			param.SourceColumn = "DeviceTypeMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
			param.SourceColumn = "LocationMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@BuildingMobileID", SqlDbType.Int);
			param.SourceColumn = "BuildingMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@FloorMobileID", SqlDbType.Int);
			param.SourceColumn = "FloorMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@RoomMobileID", SqlDbType.Int);
			param.SourceColumn = "RoomMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@DepartmentMobileID", SqlDbType.Int);
			param.SourceColumn = "DepartmentMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@EmployeeMobileID", SqlDbType.Int);
			param.SourceColumn = "EmployeeMobileID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@DeviceID", SqlDbType.Int);
			param.SourceColumn = "DeviceID";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@DomainName", SqlDbType.NVarChar);
			param.SourceColumn = "DomainName";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@Hostname", SqlDbType.NVarChar);
			param.SourceColumn = "Hostname";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@SerialNo", SqlDbType.NVarChar);
			param.SourceColumn = "SerialNo";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@SerialNoChassis", SqlDbType.NVarChar);
			param.SourceColumn = "SerialNoChassis";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@MACAddress", SqlDbType.NVarChar);
			param.SourceColumn = "MACAddress";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@Model", SqlDbType.NVarChar);
			param.SourceColumn = "Model";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
			param.SourceColumn = "IsNew";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@IsMoved", SqlDbType.Bit);
			param.SourceColumn = "IsMoved";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@IsCounted", SqlDbType.Bit);
			param.SourceColumn = "IsCounted";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@InventoryNo", SqlDbType.NVarChar);
			param.SourceColumn = "InventoryNo";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			param = new SqlCeParameter("@Notice", SqlDbType.NVarChar);
			param.SourceColumn = "Notice";
			param.Value = null;
			_adapter.InsertCommand.Parameters.Add(param);

            // Rows are deleted by key alone, using the DeviceMobileID value held in the deleted
            // DataRow.
            cmd = ADDataBase.DBConnection.CreateCommand();
            cmd.CommandText = "DELETE FROM DeviceMobile WHERE DeviceMobileID = @DeviceMobileID";
			_adapter.DeleteCommand = cmd;

			param = new SqlCeParameter("@DeviceMobileID", SqlDbType.Int);
			param.SourceColumn = "DeviceMobileID";
			param.Value = null;
			_adapter.DeleteCommand.Parameters.Add(param);

            // The handler is attached to each new adapter that InitAdapter builds, so every
            // adapter instance raises it once per row it processes.
            _adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
		}

        /// <summary>
        /// Runs after the adapter sends each row. For inserts only, it reads the highest key in the
        /// table and writes it into the row. For example, if MAX returns 42, the new DataRow's
        /// DeviceMobileID becomes 42.
        /// </summary>
        void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            int intNextID = 0;

            // Wenn kein Fehler vorliegt, ermittle die Identity für den Datensatz
            if (e.Errors != null)
            {
                // A failed row keeps its local values; no key lookup is tried.
                return;
            }
            // Update and delete rows already hold their key, so only inserts need it filled in.
            if (e.StatementType == StatementType.Insert)
            {
                // The query runs on the same connection as the insert that just finished, so it
                // sees the newly added row.
                SqlCeCommand cmd = new SqlCeCommand("SELECT MAX(DeviceMobileID) FROM DeviceMobile", e.Command.Connection);
                try
                {
                    // Convert.ToInt32 handles the boxed scalar the query returns; a conversion or
                    // query failure goes to the catch below.
                    intNextID = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // On failure the error is only logged and the row keeps whatever key it had;
                    // Update carries on with the next row.
                    LOGFILE._LogToFile("DeviceMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
                    return;
                }
                // Writing the key back lets later updates or deletes of the same row find it
                // through the @DeviceMobileID parameter.
                e.Row["DeviceMobileID"] = intNextID;
            }
        }
		
		/// <summary>
		/// Builds the adapter on first use. Every Search replaces it.
		/// </summary>
		public SqlCeDataAdapter Adapter {
			get {
				// Lazy creation means Store's fresh instance gets the unfiltered commands built by
				// InitAdapter.
				if (_adapter == null) {
					InitAdapter();
				}
				return _adapter;
			}
		}
		
		/// <summary>
		/// Returns the number of rows Fill added to ds.Tables[0]. The filter's m_oTable holds
		/// object arrays whose element 0 is a column name and element 1 its value. Text columns are
		/// matched with LIKE '%' + value + '%' unless sf.UseExactSearch is set, and all kept
		/// conditions are joined with AND.
		/// </summary>
		public int Search(DeviceMobileDataset ds, DeviceMobileFilter sf)
		{
			if (ClearBeforeFill == true) {
				ds.Clear();
			}
			// A filter with entries rebuilds the adapter here, so the base select text is fresh
			// before strWhere is appended to it.
			if (sf != null && sf.m_oTable != null) {
				InitAdapter();
				// Removes any parameters from the select command so that only the ones added in
				// this loop are sent with the query.
				_adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter param = null;
				string strWhere = "";
				bool setValue = false;
				foreach (object[] pair in sf.m_oTable) {
					// Pairs with a null name or value add nothing to the query.
					if (pair[0] != null && pair[1] != null) {
						setValue = false;
						// Saved so the connector just added can be rolled back if this pair yields
						// no condition.
						string strPrev = strWhere;
						if (strWhere != "") {
							strWhere = strWhere + " AND "; //use accending string concetration to get the where clause
						} else {
							strWhere = strWhere + " WHERE ";
						}
						object val = pair[1];
						// DateTime values at or below SqlDateTime.MinValue are treated as unset
						// and skipped.
						if (val is DateTime) {
							if ((DateTime)val > System.Data.SqlTypes.SqlDateTime.MinValue) {
								setValue = true;
							}
						} else {
							setValue = true;
						}
						if (setValue == true) {
							// Column names not listed here fall through with no condition added,
							// and are then removed by the rollback check below.
							switch (pair[0] as string)
							{
								case "DeviceMobileID":
									param = new SqlCeParameter("@DeviceMobileID", SqlDbType.Int);
									param.SourceColumn = "DeviceMobileID";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "DeviceMobileID = @DeviceMobileID";
									break;
								case "DeviceTypeMobileID":
									param = new SqlCeParameter("@DeviceTypeMobileID", SqlDbType.Int);
									param.SourceColumn = "DeviceTypeMobileID";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "DeviceTypeMobileID = @DeviceTypeMobileID";
									break;
								case "LocationMobileID":
									param = new SqlCeParameter("@LocationMobileID", SqlDbType.Int);
									param.SourceColumn = "LocationMobileID";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "LocationMobileID = @LocationMobileID";
									break;
								case "BuildingMobileID":
									param = new SqlCeParameter("@BuildingMobileID", SqlDbType.Int);
									param.SourceColumn = "BuildingMobileID";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "BuildingMobileID = @BuildingMobileID";
									break;
								case "FloorMobileID":
									param = new SqlCeParameter("@FloorMobileID", SqlDbType.Int);
									param.SourceColumn = "FloorMobileID";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "FloorMobileID = @FloorMobileID";
									break;
								case "RoomMobileID":
									param = new SqlCeParameter("@RoomMobileID", SqlDbType.Int);
									param.SourceColumn = "RoomMobileID";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "RoomMobileID = @RoomMobileID";
									break;
								case "DepartmentMobileID":
									param = new SqlCeParameter("@DepartmentMobileID", SqlDbType.Int);
									param.SourceColumn = "DepartmentMobileID";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "DepartmentMobileID = @DepartmentMobileID";
									break;
								case "EmployeeMobileID":
									param = new SqlCeParameter("@EmployeeMobileID", SqlDbType.Int);
									param.SourceColumn = "EmployeeMobileID";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "EmployeeMobileID = @EmployeeMobileID";
									break;
								case "DeviceID":
									param = new SqlCeParameter("@DeviceID", SqlDbType.Int);
									param.SourceColumn = "DeviceID";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "DeviceID = @DeviceID";
									break;
								case "DomainName":
									param = new SqlCeParameter("@DomainName", SqlDbType.NVarChar);
									param.SourceColumn = "DomainName";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									// With UseExactSearch off, a value of "pc" matches any
									// DomainName containing "pc"; the same pattern is used for
									// every NVarChar column below.
									if (sf.UseExactSearch)
										strWhere = strWhere + "DomainName = @DomainName";
									else
										strWhere = strWhere + "DomainName LIKE '%' + @DomainName + '%'";
									break;
								case "Hostname":
									param = new SqlCeParameter("@Hostname", SqlDbType.NVarChar);
									param.SourceColumn = "Hostname";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
										strWhere = strWhere + "Hostname = @Hostname";
									else
										strWhere = strWhere + "Hostname LIKE '%' + @Hostname + '%'";
									break;
								case "SerialNo":
									param = new SqlCeParameter("@SerialNo", SqlDbType.NVarChar);
									param.SourceColumn = "SerialNo";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
										strWhere = strWhere + "SerialNo = @SerialNo";
									else
										strWhere = strWhere + "SerialNo LIKE '%' + @SerialNo + '%'";
									break;
								case "SerialNoChassis":
									param = new SqlCeParameter("@SerialNoChassis", SqlDbType.NVarChar);
									param.SourceColumn = "SerialNoChassis";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
										strWhere = strWhere + "SerialNoChassis = @SerialNoChassis";
									else
										strWhere = strWhere + "SerialNoChassis LIKE '%' + @SerialNoChassis + '%'";
									break;
								case "MACAddress":
									param = new SqlCeParameter("@MACAddress", SqlDbType.NVarChar);
									param.SourceColumn = "MACAddress";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
										strWhere = strWhere + "MACAddress = @MACAddress";
									else
										strWhere = strWhere + "MACAddress LIKE '%' + @MACAddress + '%'";
									break;
								case "Model":
									param = new SqlCeParameter("@Model", SqlDbType.NVarChar);
									param.SourceColumn = "Model";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
										strWhere = strWhere + "Model = @Model";
									else
										strWhere = strWhere + "Model LIKE '%' + @Model + '%'";
									break;
								case "IsNew":
									param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
									param.SourceColumn = "IsNew";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "IsNew = @IsNew";
									break;
								case "IsMoved":
									param = new SqlCeParameter("@IsMoved", SqlDbType.Bit);
									param.SourceColumn = "IsMoved";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "IsMoved = @IsMoved";
									break;
								case "IsCounted":
									param = new SqlCeParameter("@IsCounted", SqlDbType.Bit);
									param.SourceColumn = "IsCounted";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									strWhere = strWhere + "IsCounted = @IsCounted";
									break;
								case "InventoryNo":
									param = new SqlCeParameter("@InventoryNo", SqlDbType.NVarChar);
									param.SourceColumn = "InventoryNo";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
										strWhere = strWhere + "InventoryNo = @InventoryNo";
									else
										strWhere = strWhere + "InventoryNo LIKE '%' + @InventoryNo + '%'";
									break;
								case "Notice":
									param = new SqlCeParameter("@Notice", SqlDbType.NVarChar);
									param.SourceColumn = "Notice";
									param.Value = val;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
										strWhere = strWhere + "Notice = @Notice";
									else
										strWhere = strWhere + "Notice LIKE '%' + @Notice + '%'";
									break;
							}

						}//if (setValue == true)
						// If this pair added no condition, the string still ends with the
						// connector just added, so the text saved before the pair is restored. For
						// example, pairs (Hostname, "pc") and (IsNew, true) with UseExactSearch
						// off give " WHERE Hostname LIKE '%' + @Hostname + '%' AND IsNew =
						// @IsNew", while an unknown name in between leaves that string unchanged.
						if (strWhere.EndsWith(" AND ") || strWhere.EndsWith(" WHERE "))
							strWhere = strPrev;
						
					}//if (pair[0] != null && pair[1] != null)

				}//foreach (object[] pair in sf.m_oTable)

				// If no pair added a condition, strWhere is empty and the select runs unfiltered.
				_adapter.SelectCommand.CommandText = _adapter.SelectCommand.CommandText + strWhere;

			}//if (sf != null && sf.m_oTable != null)
			
			// Without a filter a new adapter is built here as well, so the plain select runs
			// without a WHERE or parameters left from an earlier filtered search.
			if (sf == null || sf.m_oTable == null) {
				// A fresh adapter here drops the WHERE clause and parameters that an earlier
				// filtered search left on the old one.
				InitAdapter();
			}
			// Fill loads rows into the first table of the dataset; with ClearBeforeFill off, those
			// rows are added to the rows already there.
			int irows = Adapter.Fill(ds.Tables[0]);
			return irows;
		}//public int Search(..)
		
		/// <summary>
		/// Returns true only when there were changes and they were written. It returns false both
		/// when there is nothing to save and when the write fails.
		/// </summary>
		public bool Store(DeviceMobileDataset ds)
		{
			try {
				if (ds.GetChanges() != null) {
					// A new instance is used, so its adapter is built lazily with plain commands
					// rather than reusing this instance's filtered select.
					DeviceMobileDataAdapter adp = new DeviceMobileDataAdapter();
					adp.Update(ds.DeviceMobile);
					// Runs only after Update returns, marking every row of the dataset as
					// unchanged.
					ds.AcceptChanges();
					return true;
				}
			} catch (Exception ex) {
				// The error is reported in a modal dialog rather than passed on to the caller.
				MessageBox.Show("An error occurred updating the database:"
						+ ex.Message, "Error ", MessageBoxButtons.OK,
						MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				// Rolls the dataset back to its last accepted state, discarding local edits,
				// including rows that were written before the failure.
				ds.RejectChanges();
			}
			return false;
		}

		/// <summary>
		/// Sends every added, changed and deleted row of the table through the adapter's insert,
		/// update and delete commands, and returns the count of rows affected.
		/// </summary>
		private int Update(DataTable oTable)
		{
			return Adapter.Update(oTable);
		}
		
	}
}
