/*
 * Moves DeviceDataMobile rows between a SQL Server Compact database and the first table of a
 * DeviceDataMobileDataset. InitAdapter builds a SqlCeDataAdapter with a select command plus
 * update, insert and delete commands whose parameters are bound to row columns. Search rebuilds
 * that adapter before a filtered fill so it can append a WHERE clause made from the filter's
 * name-value pairs. Store sends pending changes through the Update of a second instance, and that
 * instance's RowUpdated handler copies each new database key into the inserted row. All commands
 * run on the connection returned by ADDataBase.DBConnection.
 */
namespace DRARIRA.VelsaNia.Business
{
	using System;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Windows.Forms;
	using System.Data.SqlServerCe;
	using DRARIRA.VelsaNia.Business.Dataset;

	/// <summary>
	///  Class DeviceDataMobileDataAdapter
	/// </summary>
	[Serializable]
	public class DeviceDataMobileDataAdapter
	{
		// data members
		
		private SqlCeDataAdapter _adapter;
		/// <summary>
		/// Only Search reads this. When it is false, rows from several searches build up in the
		/// same table, and the count Search returns still covers only the latest fill.
		/// </summary>
		private bool _clearBeforeFill;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public DeviceDataMobileDataAdapter()
		{
			// Defaults to true, so a fresh instance replaces earlier results on each Search. The
			// instance that Store creates never searches, so this default has no effect on saving.
			ClearBeforeFill = true;
		}

		/// <summary>
		/// gets / sets clearBeforeFill
		/// </summary>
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
		/// Do all necessary initializations
		/// - Create the adapter
		/// - Create the select, update, insert and delete commands
		/// </summary>
		private void InitAdapter()
		{
			// Each call replaces the adapter and all four commands. The handler registered at the
			// end is therefore attached to a new adapter and never twice to the same one.
			_adapter = new SqlCeDataAdapter();
			SqlCeCommand selectCommand = new SqlCeCommand();

			#region selectCommand

			// CreateCommand returns a command already bound to ADDataBase.DBConnection, so every
			// command of this adapter, including the one Search extends, runs on that connection.
			selectCommand = ADDataBase.DBConnection.CreateCommand();
			// The column list decides which columns Fill brings into the dataset table. Search
			// appends its WHERE clause directly to this text, so it must stay a plain SELECT with
			// no trailing clause or semicolon.
			selectCommand.CommandText = "SELECT DeviceDataMobileID, DeviceID, DomainName, Hostname, PhysMem, UserName, OS, SerialNo, SerialNoChassis, Descr, Model, Manufacturer, PROM, IPAddress, DNS1, DNS2, WINS1, WINS2, DefGateway, Monitor, ScanTime, Height, Width, Depth, ImportDate, Gateway, SubnetMask, Notice, DeviceType, IsMoved, LocationID, BuildingID, FloorID, RoomID, DepartmentID, EmployeeID FROM DeviceDataMobile";
			// Search later changes this command's text and parameter list in place. The update,
			// insert and delete commands are never touched after this method.
			_adapter.SelectCommand = selectCommand;

			#endregion
			
			#region updateCommand

			// The update command is created directly and then given the connection, while the
			// others come from CreateCommand. Both ways end up on the same connection.
			_adapter.UpdateCommand = new SqlCeCommand();
			_adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
			// Every column except the key is overwritten from the row's current values, and the
			// key in the WHERE clause picks the row to update.
			_adapter.UpdateCommand.CommandText = "UPDATE DeviceDataMobile SET DeviceID = @DeviceID, DomainName = @DomainName, Hostname = @Hostname, PhysMem = @PhysMem, UserName = @UserName, OS = @OS, SerialNo = @SerialNo, SerialNoChassis = @SerialNoChassis, Descr = @Descr, Model = @Model, Manufacturer = @Manufacturer, PROM = @PROM, IPAddress = @IPAddress, DNS1 = @DNS1, DNS2 = @DNS2, WINS1 = @WINS1, WINS2 = @WINS2, DefGateway = @DefGateway, Monitor = @Monitor, ScanTime = @ScanTime, Height = @Height, Width = @Width, Depth = @Depth, ImportDate = @ImportDate, Gateway = @Gateway, SubnetMask = @SubnetMask, Notice = @Notice, DeviceType = @DeviceType, IsMoved = @IsMoved, LocationID = @LocationID, BuildingID = @BuildingID, FloorID = @FloorID, RoomID = @RoomID, DepartmentID = @DepartmentID, EmployeeID = @EmployeeID WHERE (DeviceDataMobileID = @DeviceDataMobileID)";
			// Text is already the default command type, so this only states explicitly what the
			// other commands use implicitly.
			_adapter.UpdateCommand.CommandType = CommandType.Text;
			
			// Each parameter names a row column as its SourceColumn. When Update sends a modified
			// row, the adapter copies that column's current value into the parameter before it
			// runs the statement.
			SqlCeParameter updateParameter = new SqlCeParameter("@DeviceID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "DeviceID";
			// Null is only a starting value; Update overwrites it from the row before each
			// execution.
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DomainName", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DomainName";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Hostname", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Hostname";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			// PhysMem is bound as Int, like DeviceID and the ID columns near the end, while most
			// other columns are bound as NVarChar.
			updateParameter = new SqlCeParameter("@PhysMem", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "PhysMem";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@UserName", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "UserName";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@OS", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "OS";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@SerialNo", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "SerialNo";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@SerialNoChassis", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "SerialNoChassis";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Descr", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Descr";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Model", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Model";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Manufacturer", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Manufacturer";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@PROM", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "PROM";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@IPAddress", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "IPAddress";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DNS1", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DNS1";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DNS2", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DNS2";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@WINS1", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "WINS1";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@WINS2", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "WINS2";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DefGateway", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DefGateway";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Monitor", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Monitor";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			// ScanTime and ImportDate are the only DateTime parameters. Search filters these two
			// by equality and skips dates that are not later than SqlDateTime.MinValue.
			updateParameter = new SqlCeParameter("@ScanTime", System.Data.SqlDbType.DateTime);
			updateParameter.SourceColumn = "ScanTime";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			// Height, Width and Depth are bound as NVarChar rather than a number type, so they
			// hold text. With UseExactSearch off, Search matches them with LIKE, so "12" also
			// finds "120".
			updateParameter = new SqlCeParameter("@Height", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Height";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Width", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Width";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Depth", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Depth";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@ImportDate", System.Data.SqlDbType.DateTime);
			updateParameter.SourceColumn = "ImportDate";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Gateway", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Gateway";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@SubnetMask", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "SubnetMask";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Notice", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Notice";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DeviceType", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DeviceType";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			// IsMoved is the only Bit parameter; a bool in the row is stored as 1 or 0.
			updateParameter = new SqlCeParameter("@IsMoved", System.Data.SqlDbType.Bit);
			updateParameter.SourceColumn = "IsMoved";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@LocationID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "LocationID";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "BuildingID";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@FloorID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "FloorID";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@RoomID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "RoomID";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			// DepartmentID and the other ID columns after IsMoved are Int; a DBNull in the row is
			// written as NULL.
			updateParameter = new SqlCeParameter("@DepartmentID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "DepartmentID";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@EmployeeID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "EmployeeID";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			// The key parameter is typed Int64 here, while the delete command binds the same key
			// as Int.
			updateParameter = new SqlCeParameter("@DeviceDataMobileID", DbType.Int64);
			// The SET list never names DeviceDataMobileID, so an update cannot change a row's key;
			// the key is used only to pick the row.
			updateParameter.SourceColumn = "DeviceDataMobileID";
			updateParameter.Value = null;
			
			_adapter.UpdateCommand.Parameters.Add(updateParameter);
			
			#endregion

			#region insertCommand
			
			// Like the select and delete commands, this one comes from CreateCommand, so its
			// CommandType stays at the default of Text.
			SqlCeCommand insertCommand = ADDataBase.DBConnection.CreateCommand();
			// The key column is left out because the database generates it; the value is read back
			// after the insert.
			insertCommand.CommandText = "INSERT INTO DeviceDataMobile (DeviceID, DomainName, Hostname, PhysMem, UserName, OS, SerialNo, SerialNoChassis, Descr, Model, Manufacturer, PROM, IPAddress, DNS1, DNS2, WINS1, WINS2, DefGateway, Monitor, ScanTime, Height, Width, Depth, ImportDate, Gateway, SubnetMask, Notice, DeviceType, IsMoved, LocationID, BuildingID, FloorID, RoomID, DepartmentID, EmployeeID) VALUES (@DeviceID, @DomainName, @Hostname, @PhysMem, @UserName, @OS, @SerialNo, @SerialNoChassis, @Descr, @Model, @Manufacturer, @PROM, @IPAddress, @DNS1, @DNS2, @WINS1, @WINS2, @DefGateway, @Monitor, @ScanTime, @Height, @Width, @Depth, @ImportDate, @Gateway, @SubnetMask, @Notice, @DeviceType, @IsMoved, @LocationID, @BuildingID, @FloorID, @RoomID, @DepartmentID, @EmployeeID)";
			// The insert parameters repeat the update list except for the key, with a new
			// SqlCeParameter object for each one; the variable name updateParameter is reused for
			// them.
			_adapter.InsertCommand = insertCommand;
			
			updateParameter = new SqlCeParameter("@DeviceID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "DeviceID";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DomainName", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DomainName";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Hostname", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Hostname";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@PhysMem", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "PhysMem";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@UserName", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "UserName";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@OS", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "OS";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@SerialNo", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "SerialNo";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@SerialNoChassis", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "SerialNoChassis";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Descr", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Descr";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Model", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Model";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Manufacturer", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Manufacturer";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@PROM", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "PROM";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@IPAddress", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "IPAddress";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DNS1", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DNS1";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DNS2", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DNS2";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@WINS1", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "WINS1";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@WINS2", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "WINS2";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DefGateway", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DefGateway";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Monitor", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Monitor";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@ScanTime", System.Data.SqlDbType.DateTime);
			updateParameter.SourceColumn = "ScanTime";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Height", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Height";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Width", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Width";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Depth", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Depth";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@ImportDate", System.Data.SqlDbType.DateTime);
			updateParameter.SourceColumn = "ImportDate";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Gateway", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Gateway";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@SubnetMask", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "SubnetMask";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@Notice", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "Notice";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DeviceType", System.Data.SqlDbType.NVarChar);
			updateParameter.SourceColumn = "DeviceType";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@IsMoved", System.Data.SqlDbType.Bit);
			updateParameter.SourceColumn = "IsMoved";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@LocationID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "LocationID";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "BuildingID";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@FloorID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "FloorID";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);

			updateParameter = new SqlCeParameter("@RoomID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "RoomID";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@DepartmentID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "DepartmentID";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);
			
			updateParameter = new SqlCeParameter("@EmployeeID", System.Data.SqlDbType.Int);
			updateParameter.SourceColumn = "EmployeeID";
			updateParameter.Value = null;
			
			_adapter.InsertCommand.Parameters.Add(updateParameter);

			#endregion

			// Created the same way as the insert command and bound to the same connection.
			SqlCeCommand deleteCommand = ADDataBase.DBConnection.CreateCommand();
			// If no stored row has this key, the statement affects no rows. DbDataAdapter.Update
			// treats that as a concurrency error, so Store would show its message and reject the
			// changes. The update command behaves the same way when its WHERE clause finds no row.
			deleteCommand.CommandText = "DELETE FROM DeviceDataMobile WHERE DeviceDataMobileID = @DeviceDataMobileID";
			_adapter.DeleteCommand = deleteCommand;
			
			// Deletes match on the key alone, so the row's DeviceDataMobileID must already hold
			// the database key; for new rows it is set by the RowUpdated handler.
			SqlCeParameter dp = new SqlCeParameter("@DeviceDataMobileID", System.Data.SqlDbType.Int);
			dp.SourceColumn = "DeviceDataMobileID";
			dp.Value = null;
			// This is the only parameter, because the delete needs nothing from the row except its
			// key.
			_adapter.DeleteCommand.Parameters.Add(dp);

            // The handler is attached each time the adapter is built, so it runs for every row
            // that Update sends.
            _adapter.RowUpdated+=new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
		}

        /// <summary>
        /// Adapter handler for RowUpdated event
        /// gets fired after Insert, Update or Delete command have been executed.
        /// </summary>
        private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // Stays 0 unless the MAX query succeeds; on failure the method returns before the row
            // is touched.
            int retId = 0;

            // If any error occurred, return
            if (e.Errors != null)
                return;

            // Only inserts need a new key. For updates and deletes the row already carries its
            // key, so nothing more happens.
            if (e.StatementType == StatementType.Insert)
            {
                // The new key is read back as the largest DeviceDataMobileID in the table, so this
                // relies on the key only ever growing and on no other row being inserted on this
                // connection between the INSERT and this query.
                SqlCeCommand cmd = new SqlCeCommand("SELECT MAX(DeviceDataMobileID) FROM DeviceDataMobile", e.Command.Connection);

                // The MAX query runs on e.Command.Connection, the same connection the INSERT just
                // used.
                try
                {
                    // Convert.ToInt32 turns a DBNull result into 0, so an empty table yields 0
                    // rather than an exception; a key above Int32.MaxValue would throw here and be
                    // logged instead.
                    retId = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // Errors reading back the key are only written to the log; the row keeps
                    // whatever key it had before.
                    DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("DeviceDataMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
                    // Returning without throwing lets Update go on with the remaining rows. The
                    // failure appears only in the log and never reaches Store.
                    return;
                }

                // Fill the new ID into the DeviceDataMobile row
                e.Row["DeviceDataMobileID"] = retId;
            }
        }

		/// <summary>
		/// Property Adapter returns the actual adapter (initializes if not yet done)
		/// </summary>
		public SqlCeDataAdapter Adapter
		{
			// Builds the adapter lazily on first use; Search replaces it with a new one whenever a
			// filter is given or the adapter already exists.
			get
			{
				// A null field means InitAdapter has not yet run for this instance, as with the
				// fresh instance Store creates.
				if (_adapter == null)
				{
					InitAdapter();
				}
				return(_adapter);
			}
		}

		/// <summary>
		/// Search fills the dataset with the rows matching the filter and returns their count
		/// </summary>
        public int Search(DeviceDataMobileDataset ds, DeviceDataMobileFilter sf)
		{
			// With ClearBeforeFill on, which is the default, rows from earlier searches are
			// removed, so the count returned matches the rows held; with it off, the results add
			// to the existing rows.
			if (ClearBeforeFill == true) 
			{
				// DataSet.Clear empties every table of the dataset, although Fill below loads only
				// the first one.
				ds.Clear();
			}

			// Build Filter String
			if (sf != null && sf.m_oTable != null)
			{
				// The adapter is rebuilt on every filtered search because each call appends a
				// WHERE clause to the select text; reusing the old command would stack a second
				// WHERE onto the first.
				InitAdapter();
			
				// Parameters from an earlier search must not linger, or names could repeat and
				// values from a previous filter would be sent again.
				_adapter.SelectCommand.Parameters.Clear();

                // Reused for each accepted entry; every Add puts a further parameter into the
                // select command's collection.
                SqlCeParameter param = null;

				string sFilter = "";
				// Set back to true for each entry and to false once its value passes, so a date
				// filtered out never gets a comparison added.
				bool bIgnore = true;

				// Loop through all fields
				object o;
				// Each element of m_oTable is cast to an object array, with the field name at
				// index 0 and the value at index 1. Entries are applied in enumeration order,
				// which sets the order of the AND terms.
				foreach (object[] arrField in sf.m_oTable)
				{
					// An entry is used only when both its column name and its value are present; a
					// null in either slot skips it without adding anything to the clause.
					if (arrField[0] != null && arrField[1] != null)
					{
						bIgnore = true;
						// sPrev keeps the clause as it stood before this entry, so a rejected
						// entry can be undone in one step.
						string sPrev = sFilter;
					    // If it is not the first field added, we have to put "AND" between the WHERE clauses
					    if (sFilter != "") 
						sFilter+=" AND ";
						else
					    sFilter+=" WHERE ";

						// The value is handed to the parameter unchanged. Only DateTime values are
						// checked, so 0, false or an empty string still counts as a criterion.
						// With UseExactSearch off, an empty string matches every row whose column
						// is not NULL.
						o=arrField[1];

						// Remove invalid dates
						if (o is DateTime)
						{
							// Dates at or below SqlDateTime.MinValue are treated as unset and left
							// out, since the database DateTime range starts there; for example
							// DateTime.MinValue (year 1) is skipped.
							if ((DateTime) o > SqlDateTime.MinValue)
							{
								bIgnore = false;
							}
						}
						else
						{
							// Any value that is not a DateTime, whatever its type, goes straight
							// on to the switch.
							bIgnore = false;
						}

						// Do the additions
						if (bIgnore == false) 
						{
							// Field names are matched case-sensitively against the column names;
							// an unknown name adds no parameter and no condition, and the AND
							// or WHERE appended for it is removed again.
							switch ((string) arrField[0]) 
							{
								case "DeviceDataMobileID":
									param = new SqlCeParameter("@DeviceDataMobileID", System.Data.SqlDbType.Int);
									param.SourceColumn = "DeviceDataMobileID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									// The name in the clause matches the parameter added just
									// above. A field listed twice in the filter adds two
									// parameters with the same name and two conditions.
									sFilter+= "DeviceDataMobileID = @DeviceDataMobileID";
									break;     

								case "DeviceID":
									param = new SqlCeParameter("@DeviceID", System.Data.SqlDbType.Int);
									param.SourceColumn = "DeviceID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "DeviceID = @DeviceID";
									break;     

								case "DomainName":
									param = new SqlCeParameter("@DomainName", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "DomainName";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									// With UseExactSearch off, text columns match anywhere in the
									// value; for example "Lap" finds "ThinkLaptop". Number, date
									// and bit columns always use equality.
									if (sf.UseExactSearch)
									   sFilter+= "DomainName = @DomainName";
									else
									   sFilter+= "DomainName LIKE '%' + @DomainName + '%'";
									break;     

								case "Hostname":
									param = new SqlCeParameter("@Hostname", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Hostname";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Hostname = @Hostname";
									else
									   sFilter+= "Hostname LIKE '%' + @Hostname + '%'";
									break;     

								// PhysMem is compared with =, so a memory size must be given
								// exactly; this filter offers no range search.
								case "PhysMem":
									param = new SqlCeParameter("@PhysMem", System.Data.SqlDbType.Int);
									param.SourceColumn = "PhysMem";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "PhysMem = @PhysMem";
									break;     

								case "UserName":
									param = new SqlCeParameter("@UserName", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "UserName";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "UserName = @UserName";
									else
									   sFilter+= "UserName LIKE '%' + @UserName + '%'";
									break;     

								case "OS":
									param = new SqlCeParameter("@OS", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "OS";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "OS = @OS";
									else
									   sFilter+= "OS LIKE '%' + @OS + '%'";
									break;     

								case "SerialNo":
									param = new SqlCeParameter("@SerialNo", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "SerialNo";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "SerialNo = @SerialNo";
									else
									   sFilter+= "SerialNo LIKE '%' + @SerialNo + '%'";
									break;     

								case "SerialNoChassis":
									param = new SqlCeParameter("@SerialNoChassis", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "SerialNoChassis";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "SerialNoChassis = @SerialNoChassis";
									else
									   sFilter+= "SerialNoChassis LIKE '%' + @SerialNoChassis + '%'";
									break;     

								case "Descr":
									param = new SqlCeParameter("@Descr", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Descr";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Descr = @Descr";
									else
									   sFilter+= "Descr LIKE '%' + @Descr + '%'";
									break;     

								case "Model":
									param = new SqlCeParameter("@Model", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Model";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Model = @Model";
									else
									   sFilter+= "Model LIKE '%' + @Model + '%'";
									break;     

								case "Manufacturer":
									param = new SqlCeParameter("@Manufacturer", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Manufacturer";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Manufacturer = @Manufacturer";
									else
									   sFilter+= "Manufacturer LIKE '%' + @Manufacturer + '%'";
									break;     

								case "PROM":
									param = new SqlCeParameter("@PROM", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "PROM";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "PROM = @PROM";
									else
									   sFilter+= "PROM LIKE '%' + @PROM + '%'";
									break;     

								case "IPAddress":
									param = new SqlCeParameter("@IPAddress", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "IPAddress";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "IPAddress = @IPAddress";
									else
									   sFilter+= "IPAddress LIKE '%' + @IPAddress + '%'";
									break;     

								case "DNS1":
									param = new SqlCeParameter("@DNS1", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "DNS1";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "DNS1 = @DNS1";
									else
									   sFilter+= "DNS1 LIKE '%' + @DNS1 + '%'";
									break;     

								case "DNS2":
									param = new SqlCeParameter("@DNS2", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "DNS2";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "DNS2 = @DNS2";
									else
									   sFilter+= "DNS2 LIKE '%' + @DNS2 + '%'";
									break;     

								case "WINS1":
									param = new SqlCeParameter("@WINS1", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "WINS1";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "WINS1 = @WINS1";
									else
									   sFilter+= "WINS1 LIKE '%' + @WINS1 + '%'";
									break;     

								case "WINS2":
									param = new SqlCeParameter("@WINS2", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "WINS2";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "WINS2 = @WINS2";
									else
									   sFilter+= "WINS2 LIKE '%' + @WINS2 + '%'";
									break;     

								case "DefGateway":
									param = new SqlCeParameter("@DefGateway", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "DefGateway";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "DefGateway = @DefGateway";
									else
									   sFilter+= "DefGateway LIKE '%' + @DefGateway + '%'";
									break;     

								case "Monitor":
									param = new SqlCeParameter("@Monitor", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Monitor";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Monitor = @Monitor";
									else
									   sFilter+= "Monitor LIKE '%' + @Monitor + '%'";
									break;     

								// ScanTime is compared with =, so a filter value with a midnight
								// time finds only scans stored at exactly that moment, not others
								// from the same day.
								case "ScanTime":
									param = new SqlCeParameter("@ScanTime", System.Data.SqlDbType.DateTime);
									param.SourceColumn = "ScanTime";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "ScanTime = @ScanTime";
									break;     

								case "Height":
									param = new SqlCeParameter("@Height", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Height";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Height = @Height";
									else
									   sFilter+= "Height LIKE '%' + @Height + '%'";
									break;     

								case "Width":
									param = new SqlCeParameter("@Width", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Width";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Width = @Width";
									else
									   sFilter+= "Width LIKE '%' + @Width + '%'";
									break;     

								case "Depth":
									param = new SqlCeParameter("@Depth", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Depth";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Depth = @Depth";
									else
									   sFilter+= "Depth LIKE '%' + @Depth + '%'";
									break;     

								// ImportDate behaves like ScanTime: it uses exact equality, and a
								// value not later than SqlDateTime.MinValue has already been
								// dropped above.
								case "ImportDate":
									param = new SqlCeParameter("@ImportDate", System.Data.SqlDbType.DateTime);
									param.SourceColumn = "ImportDate";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "ImportDate = @ImportDate";
									break;     

								case "Gateway":
									param = new SqlCeParameter("@Gateway", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Gateway";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Gateway = @Gateway";
									else
									   sFilter+= "Gateway LIKE '%' + @Gateway + '%'";
									break;     

								case "SubnetMask":
									param = new SqlCeParameter("@SubnetMask", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "SubnetMask";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "SubnetMask = @SubnetMask";
									else
									   sFilter+= "SubnetMask LIKE '%' + @SubnetMask + '%'";
									break;     

								case "Notice":
									param = new SqlCeParameter("@Notice", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "Notice";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "Notice = @Notice";
									else
									   sFilter+= "Notice LIKE '%' + @Notice + '%'";
									break;     

								case "DeviceType":
									param = new SqlCeParameter("@DeviceType", System.Data.SqlDbType.NVarChar);
									param.SourceColumn = "DeviceType";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch)
									   sFilter+= "DeviceType = @DeviceType";
									else
									   sFilter+= "DeviceType LIKE '%' + @DeviceType + '%'";
									break;     

								// A false value is still a criterion, so it limits the result to
								// rows with IsMoved = 0 instead of being ignored.
								case "IsMoved":
									param = new SqlCeParameter("@IsMoved", System.Data.SqlDbType.Bit);
									param.SourceColumn = "IsMoved";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "IsMoved = @IsMoved";
									break;     

								case "LocationID":
									param = new SqlCeParameter("@LocationID", System.Data.SqlDbType.Int);
									param.SourceColumn = "LocationID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "LocationID = @LocationID";
									break;     

								case "BuildingID":
									param = new SqlCeParameter("@BuildingID", System.Data.SqlDbType.Int);
									param.SourceColumn = "BuildingID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "BuildingID = @BuildingID";
									break;     

								case "FloorID":
									param = new SqlCeParameter("@FloorID", System.Data.SqlDbType.Int);
									param.SourceColumn = "FloorID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "FloorID = @FloorID";
									break;     

								case "RoomID":
									param = new SqlCeParameter("@RoomID", System.Data.SqlDbType.Int);
									param.SourceColumn = "RoomID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "RoomID = @RoomID";
									break;     

								// A DepartmentID of 0 is sent as a real criterion. It matches rows
								// whose DepartmentID is 0, not rows where the column is NULL.
								case "DepartmentID":
									param = new SqlCeParameter("@DepartmentID", System.Data.SqlDbType.Int);
									param.SourceColumn = "DepartmentID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "DepartmentID = @DepartmentID";
									break;     

								case "EmployeeID":
									param = new SqlCeParameter("@EmployeeID", System.Data.SqlDbType.Int);
									param.SourceColumn = "EmployeeID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									sFilter+= "EmployeeID = @EmployeeID";
									break;     
							}  
						}
						// Example with UseExactSearch off and entries (Hostname, "PC"), (Bogus,
						// 1), (PhysMem, 512). The first gives " WHERE Hostname LIKE '%' +
						// @Hostname + '%'". The second appends " AND ", matches no case and is
						// rolled back here. The third adds " AND PhysMem = @PhysMem", so two
						// parameters are bound.
						if (sFilter.EndsWith(" AND ") || sFilter.EndsWith(" WHERE "))
							sFilter = sPrev;
					}					
				}

                // The filter is appended to the base SELECT, so it must begin with " WHERE " when
                // it is not empty. An empty filter leaves the full table query unchanged.
                _adapter.SelectCommand.CommandText += sFilter;
			}

			// Without a filter the adapter is rebuilt so no WHERE clause from an earlier search
			// remains.
			if ((sf == null || sf.m_oTable == null) && _adapter != null)
				InitAdapter();

			// All added, now fill the DataSet.
            int count = Adapter.Fill(ds.Tables[0]);
            // Fill's count is the number of rows read into the table in this call, not the table's
            // total when ClearBeforeFill is off.
            return (count);
		}

        /// <summary>
        /// Returns true only when there were changes and all of them were written. False covers
        /// both having nothing to save and a failure, so the result alone cannot tell these apart.
        /// </summary>
        public bool Store(DeviceDataMobileDataset ds)
        {
            try
            {
                // GetChanges returns null when nothing was added, changed or deleted; in that case
                // nothing is written and the method returns false.
                DataSet gds = ds.GetChanges();
                if (gds != null)
                {
                    // A second adapter instance is used to write the changes, so its commands are
                    // built fresh through its own Adapter property.
                    DeviceDataMobileDataAdapter DA = new DeviceDataMobileDataAdapter();

                    // Only the DeviceDataMobile table is sent; rows are inserted, updated or
                    // deleted according to their row state.
                    DA.Update(ds.DeviceDataMobile);
                    // AcceptChanges is called only after Update succeeds, so the rows are marked
                    // unchanged only once they have been stored.
                    ds.AcceptChanges();

                    // True here means Update returned without an exception; the number of rows
                    // written is not passed on.
                    return true;
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user in a message box, so this method has to run where a
                // UI is available.
                MessageBox.Show("An error occurred updating the database:" + e.Message, "Error ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Rolls back every pending change in the dataset, including rows that were already
                // written before the failure.
                ds.RejectChanges();
            }
            // Reached both when there were no changes and after a failure was shown and rolled
            // back.
            return false;
        }

        /// <summary>
        /// Runs on this instance's adapter and builds it if needed, so the RowUpdated handler is in
        /// place before the first row is sent. Store calls this on a new instance.
        /// </summary>
        private int Update(DataTable oTable)
        {
            // Returns the number of rows affected.
            return (Adapter.Update(oTable));
        }
	}
}
