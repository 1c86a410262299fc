/*
 * Provides data access to a SQL Server Compact mobile database over the shared connection
 * `ADDataBase.DBConnection`. `DBVersionMobileDataAdapter` wraps a `SqlCeDataAdapter` with select,
 * insert, update and delete commands for the DBVersionMobile table. `Search` rebuilds those
 * commands, appends an optional WHERE clause built from filter pairs, and fills the dataset's
 * first table. `Store` sends pending dataset changes back through a fresh adapter's `Update`.
 * After an insert, a RowUpdated handler writes a key read back from the database into the row. The
 * three insert-command classes each hold column values, build a literal INSERT string through
 * `Common.STRFunct._CreateSQLFieldValueByValue`, run it with `ADDataBase._CmdExecuteNonQuery`, and
 * return success as a bool, logging exceptions instead of throwing them.
 */
using System;

using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;

using System.Windows.Forms;

using DRARIRA.VelsaNia.Business.Dataset;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Typed adapter for DBVersionMobile whose commands all use the one connection exposed by
    /// `ADDataBase`.
    /// </summary>
    [Serializable]
    public class DBVersionMobileDataAdapter
    {
        /// <summary>
        /// Stays null until `InitAdapter` runs, either lazily through `Adapter` or on every
        /// `Search`.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        /// <summary>
        /// When true, `Search` empties the whole dataset before filling, so results replace rather
        /// than add to earlier rows.
        /// </summary>
        private bool _clearBeforeFill;

		/// <summary>
		/// Defaults to clearing, so repeated searches do not pile up rows unless a caller turns
		/// this off.
		/// </summary>
		public DBVersionMobileDataAdapter()
		{
			ClearBeforeFill = true;
		}

		public bool ClearBeforeFill
		{
			get { return _clearBeforeFill; }
			set { _clearBeforeFill = value; }
		}

		/// <summary>
		/// Builds a new adapter each call, discarding any earlier one with its parameters and
		/// handler. This also resets the select text to the unfiltered query, which `Search` relies
		/// on before it appends a WHERE clause.
		/// </summary>
		private void InitAdapter()
		{
			_adapter = new SqlCeDataAdapter();
			SqlCeCommand cmdSelectCommand = new SqlCeCommand();
			// Create Select Command
			cmdSelectCommand = ADDataBase.DBConnection.CreateCommand();
			cmdSelectCommand.CommandText = "SELECT DBVersionMobileID, DBVersion, CurrencyCode, ADManagerBuildNo FROM DBVersionMobile";
			_adapter.SelectCommand = cmdSelectCommand;
			// Create Update Command
			_adapter.UpdateCommand = new SqlCeCommand();
			// The update command is bound to the same shared connection as the commands made by
			// `CreateCommand`.
			_adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
			_adapter.UpdateCommand.CommandText = "UPDATE DBVersionMobile SET DBVersion = @DBVersion, CurrencyCode = @CurrencyCode, ADManagerBuildNo = @ADManagerBuildNo WHERE (DBVersionMobileID = @DBVersionMobileID)";
			_adapter.UpdateCommand.CommandType = CommandType.Text;
			// Add Parameters to Command
			SqlCeParameter paramUpd = new SqlCeParameter("@DBVersion", SqlDbType.Int);
			// `SourceColumn` makes the adapter copy each changed row's value for this column into
			// the parameter during `Update`, so the null value set here is only a placeholder.
			paramUpd.SourceColumn = "DBVersion";
			paramUpd.Value = null;
			_adapter.UpdateCommand.Parameters.Add(paramUpd);
			paramUpd = new SqlCeParameter("@CurrencyCode", SqlDbType.NVarChar);
			paramUpd.SourceColumn = "CurrencyCode";
			paramUpd.Value = null;
			_adapter.UpdateCommand.Parameters.Add(paramUpd);
			paramUpd = new SqlCeParameter("@ADManagerBuildNo", SqlDbType.Int);
			paramUpd.SourceColumn = "ADManagerBuildNo";
			paramUpd.Value = null;
			_adapter.UpdateCommand.Parameters.Add(paramUpd);
			paramUpd = new SqlCeParameter("@DBVersionMobileID", DbType.Int64);
			paramUpd.SourceColumn = "DBVersionMobileID";
			paramUpd.Value = null;
			_adapter.UpdateCommand.Parameters.Add(paramUpd);
			// Create Insert Command
			SqlCeCommand cmdInsertCommand = ADDataBase.DBConnection.CreateCommand();
			// The key column is left out, so the database assigns it and `_adapter_RowUpdated`
			// copies it back into the row.
			cmdInsertCommand.CommandText = "INSERT INTO DBVersionMobile (DBVersion, CurrencyCode, ADManagerBuildNo) VALUES (@DBVersion, @CurrencyCode, @ADManagerBuildNo)";
			_adapter.InsertCommand = cmdInsertCommand;
			SqlCeParameter paramIns = new SqlCeParameter("@DBVersion", SqlDbType.Int);
			paramIns.SourceColumn = "DBVersion";
			paramIns.Value = null;
			_adapter.InsertCommand.Parameters.Add(paramIns);
			paramIns = new SqlCeParameter("@CurrencyCode", SqlDbType.NVarChar);
			paramIns.SourceColumn = "CurrencyCode";
			paramIns.Value = null;
			_adapter.InsertCommand.Parameters.Add(paramIns);
			paramIns = new SqlCeParameter("@ADManagerBuildNo", SqlDbType.Int);
			paramIns.SourceColumn = "ADManagerBuildNo";
			paramIns.Value = null;
			_adapter.InsertCommand.Parameters.Add(paramIns);
			// Create Delete Command
			SqlCeCommand cmdDeleteCommand = ADDataBase.DBConnection.CreateCommand();
			// Rows are deleted by key alone; no other column is compared.
			cmdDeleteCommand.CommandText = "DELETE FROM DBVersionMobile WHERE DBVersionMobileID = @DBVersionMobileID";
			_adapter.DeleteCommand = cmdDeleteCommand;
			SqlCeParameter paramDel = new SqlCeParameter("@DBVersionMobileID", SqlDbType.Int);
			paramDel.SourceColumn = "DBVersionMobileID";
			paramDel.Value = null;
			_adapter.DeleteCommand.Parameters.Add(paramDel);

			// Attach RowUpdated event handler
			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(this._adapter_RowUpdated);
		}

		/// <summary>
		/// Runs after each row is sent. For inserts it sets the row's key to the table's largest
		/// `DBVersionMobileID`, e.g. with keys 1 to 4 already stored, the new row gets 5.
		/// </summary>
		private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
		{
			int Id = 0;

			// A row that failed keeps its dataset values untouched.
			if (e.Errors != null) return;

			if (e.StatementType == StatementType.Insert)
			{
				SqlCeCommand _x = new SqlCeCommand("SELECT MAX(DBVersionMobileID) FROM DBVersionMobile", e.Command.Connection);
				try 
				{
					Id = Convert.ToInt32(_x.ExecuteScalar());
				}
				catch (Exception ex)
				{
					// If the read-back fails, the error is logged and the row keeps whatever key
					// it had in the dataset.
					Common.LOGFILE._LogToFile("DBVersionMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
					return;
				}
				e.Row["DBVersionMobileID"] = Id;
			}
		}

		/// <summary>
		/// Builds the adapter on first use. Callers that reach `Update` without searching first
		/// still get working commands.
		/// </summary>
		public SqlCeDataAdapter Adapter
		{
			get
			{
				if (_adapter == null) InitAdapter();
				return _adapter;
			}
		}

		/// <summary>
		/// Returns the number of rows `Fill` added to the dataset's first table.
		/// </summary>
		public int Search(DBVersionMobileDataset ds, DBVersionMobileFilter sf)
		{
			int iResult;
			if (ClearBeforeFill) ds.Clear();
			// Each entry of `sf.m_oTable` is an object array whose element 0 is a column name and
			// element 1 the value to match. Entries with either element null are skipped.
			if (sf != null && sf.m_oTable != null)
			{
				// Rebuilding here clears the previous WHERE text and parameters, so filters from
				// an earlier search do not carry over.
				InitAdapter();
				_adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter sqlParameter = null;
				String whereClause = "";
				Boolean bShouldAdd = false;

				foreach (object[] searchfield in sf.m_oTable)
				{
					if (searchfield[0] != null && searchfield[1] != null)
					{
						bShouldAdd = false;
						// Keeps the clause as it was, so a field that ends up adding no condition
						// can be rolled back below.
						String strBefore = whereClause;
						if (whereClause != "")
						{
							whereClause += " AND ";
						}
						else
						{
							whereClause += " WHERE ";
						}
						object value = searchfield[1];
						if (value is DateTime)
						{
							// DateTime values not later than `SqlDateTime.MinValue` are treated as
							// unset and add no condition.
							if ((DateTime)value > SqlDateTime.MinValue) bShouldAdd = true;
						}
						else
						{
							bShouldAdd = true;
						}

						if (bShouldAdd)
						{
							// A column name outside these four cases matches nothing, which leaves
							// a dangling connector for the check below to undo.
							switch (((string)searchfield[0]))
							{
							  case "DBVersionMobileID":
								sqlParameter = new SqlCeParameter("@DBVersionMobileID", SqlDbType.Int);
								sqlParameter.SourceColumn = "DBVersionMobileID";
								sqlParameter.Value = value;
								_adapter.SelectCommand.Parameters.Add(sqlParameter);
								whereClause += "DBVersionMobileID = @DBVersionMobileID";
								break;
							  case "DBVersion":
								sqlParameter = new SqlCeParameter("@DBVersion", SqlDbType.Int);
								sqlParameter.SourceColumn = "DBVersion";
								sqlParameter.Value = value;
								_adapter.SelectCommand.Parameters.Add(sqlParameter);
								whereClause += "DBVersion = @DBVersion";
								break;
							  case "CurrencyCode":
								sqlParameter = new SqlCeParameter("@CurrencyCode", SqlDbType.NVarChar);
								sqlParameter.SourceColumn = "CurrencyCode";
								sqlParameter.Value = value;
								_adapter.SelectCommand.Parameters.Add(sqlParameter);
								
								if (sf.UseExactSearch)
								{
									whereClause += "CurrencyCode = @CurrencyCode";
								}
								else
								{
									// Substring match, e.g. a value "EU" matches a stored "EUR".
									whereClause += "CurrencyCode LIKE '%' + @CurrencyCode + '%'";
								}
								
								break;
							  case "ADManagerBuildNo":
								sqlParameter = new SqlCeParameter("@ADManagerBuildNo", SqlDbType.Int);
								sqlParameter.SourceColumn = "ADManagerBuildNo";
								sqlParameter.Value = value;
								_adapter.SelectCommand.Parameters.Add(sqlParameter);
								whereClause += "ADManagerBuildNo = @ADManagerBuildNo";
								break;
							}
						}
						// If no condition followed the connector, the clause is restored. For
						// example, when the first field has an unknown name, " WHERE " reverts to
						// "".
						if (whereClause.EndsWith(" AND ") || whereClause.EndsWith(" WHERE ")) whereClause = strBefore;
					}
				}
				// With filters {DBVersion, 3} and exact {CurrencyCode, "EUR"}, the query becomes
				// "... FROM DBVersionMobile WHERE DBVersion = @DBVersion AND CurrencyCode =
				// @CurrencyCode".
				_adapter.SelectCommand.CommandText += whereClause;
			}
			else
			{
				// With no filter the adapter is still rebuilt, so the select runs without any
				// WHERE clause left from an earlier search.
				InitAdapter();
			}
			iResult = Adapter.Fill(ds.Tables[0]);

			return iResult;
		}

		/// <summary>
		/// Returns true only when there were changes and they were written. It returns false both
		/// when nothing changed and when the update failed.
		/// </summary>
		public bool Store(DBVersionMobileDataset ds)
		{
			try
			{
				// `GetChanges` returns null when no row is added, modified or deleted, which skips
				// the database entirely.
				DataSet _ds = (DataSet)(ds.GetChanges());
				if (_ds != null)
				{
					// A separate adapter instance builds its own commands on first use of
					// `Adapter`, independent of any search state on this instance.
					DBVersionMobileDataAdapter da = new DBVersionMobileDataAdapter();
					da.Update(ds.DBVersionMobile);
					// Marks all rows unchanged after a successful update, so the next `Store` will
					// not resend them.
					ds.AcceptChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				// Errors are reported in a message box rather than thrown. `RejectChanges` then
				// discards every pending edit in the dataset, not only the failing row.
				MessageBox.Show("An error occurred updating the database:" + ex.Message, "Error ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				ds.RejectChanges();
			}

			return false;
		}

		/// <summary>
		/// Returns the count of rows the adapter reports as updated.
		/// </summary>
		private int Update(DataTable oTable)
		{
			int i = Adapter.Update(oTable);
			return i; 
		}
    }

    /// <summary>
    /// Holds one RoomMobile row's values and inserts them as a single literal SQL statement.
    /// </summary>
    [Serializable]
    public class RoomMobileInsertCommandClass
    {
        /// <summary>
        /// Set only by `ExecuteInsertCommand` when read-back is requested; its property has no
        /// setter.
        /// </summary>
        private int f_iRoomMobileID;
        private int f_iRoomID;
        private int f_iLocationMobileID;
        private int f_iBuildingMobileID;
        private int f_iFloorMobileID;
        private int f_iRoomTypeMobileID;
        private bool f_bIsNew;
        private int f_iStatusID;

        public int iRoomMobileID
        {
            get { return f_iRoomMobileID; }
        }

        public int iRoomID
        {
            get { return f_iRoomID; }
            set { f_iRoomID = value; }
        }

        public int iLocationMobileID
        {
            get { return f_iLocationMobileID; }
            set { f_iLocationMobileID = value; }
        }

        public int iBuildingMobileID
        {
            get { return f_iBuildingMobileID; }
            set { f_iBuildingMobileID = value; }
        }

        public int iFloorMobileID
        {
            get { return f_iFloorMobileID; }
            set { f_iFloorMobileID = value; }
        }

        public int iRoomTypeMobileID
        {
            get { return f_iRoomTypeMobileID; }
            set { f_iRoomTypeMobileID = value; }
        }

        private string f_strRoomName = String.Empty;

        public string strRoomName
        {
            get { return f_strRoomName; }
            set { f_strRoomName = value; }
        }

        private string f_strDescription = String.Empty;

        public string strDescription
        {
            get { return f_strDescription; }
            set { f_strDescription = value; }
        }

        public bool bIsNew
        {
            get { return f_bIsNew; }
            set { f_bIsNew = value; }
        }

        public int iStatusID
        {
            get { return f_iStatusID; }
            set { f_iStatusID = value; }
        }

        /// <summary>
        /// Returns true once the INSERT succeeds. When `bReadPrimaryID` is true, it then fills
        /// `iRoomMobileID` from the database.
        /// </summary>
        public bool ExecuteInsertCommand(bool bReadPrimaryID)
        {
            String strCMDToExecute = String.Empty;
            Boolean bReturnValue = false;

            try
            {
                // Numbers and strings go through `_CreateSQLFieldValueByValue` with different
                // flags. The bool is first turned into "0" or "1" and passed to a four-argument
                // overload.
                strCMDToExecute = "INSERT INTO RoomMobile (RoomID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomTypeMobileID, RoomName, " +
                    "Description, IsNew, StatusID) VALUES (" +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_iRoomID.ToString(), true, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_iLocationMobileID.ToString(), true, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_iBuildingMobileID.ToString(), true, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_iFloorMobileID.ToString(), true, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_iRoomTypeMobileID.ToString(), true, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_strRoomName, false, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_strDescription, false, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(this.f_bIsNew).ToString(), true, false, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_iStatusID.ToString(), true, false) + ")";

                if (ADDataBase._CmdExecuteNonQuery(strCMDToExecute))
                {
                    bReturnValue = true;

                    if (bReadPrimaryID)
                    {
                        // Takes the largest RoomMobileID among rows with this RoomID, e.g. if
                        // RoomID 7 already has mobile rows 12 and 15, the field becomes 15.
                        this.f_iRoomMobileID = Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("MAX(RoomMobileID)", "RoomMobile", "RoomID", this.f_iRoomID.ToString(), true));
                    }
                }
            }
            catch (Exception ex)
            {
                // The success flag is set before the read-back, so if only the read-back throws,
                // the method still returns true and the ID field keeps its old value.
                Common.LOGFILE._LogToFile("RoomMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + ex.ToString());
            }

            return bReturnValue;
        }
    }

    /// <summary>
    /// Holds one LocationMobile row's values and inserts them as a literal SQL statement, with an
    /// optional key read-back.
    /// </summary>
    [Serializable]
    public class LocationMobileInsertCommandClass
    {
        private int f_iLocationMobileID;
        private int f_iLocationID;
        private bool f_bIsNew;

        public int iLocationMobileID
        {
            get { return f_iLocationMobileID; }
        }

        public int iLocationID
        {
            get { return f_iLocationID; }
            set { f_iLocationID = value; }
        }

        private string f_strShortName = String.Empty;

        public string strShortName
        {
            get { return f_strShortName; }
            set { f_strShortName = value; }
        }

        public bool bIsNew
        {
            get { return f_bIsNew; }
            set { f_bIsNew = value; }
        }

        public bool ExecuteInsertCommand(bool bReadPrimaryID)
        {
            String strCMDToExecute = String.Empty;
            Boolean bReturnValue = false;

            try
            {
                strCMDToExecute = "INSERT INTO LocationMobile (LocationID, ShortName, IsNew) VALUES (" +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_iLocationID.ToString(), true, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_strShortName, false, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(this.f_bIsNew).ToString(), true, false, false) + ")";

                if (ADDataBase._CmdExecuteNonQuery(strCMDToExecute))
                {
                    bReturnValue = true;

                    if (bReadPrimaryID)
                    {
                        // Takes the largest LocationMobileID among rows sharing this LocationID as
                        // the new row's key.
                        this.f_iLocationMobileID = Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("MAX(LocationMobileID)", "LocationMobile", "LocationID", this.f_iLocationID.ToString(), true));
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the room class, a failure during read-back alone still leaves the return
                // value true.
                Common.LOGFILE._LogToFile("LocationMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + ex.ToString());
            }

            return bReturnValue;
        }
    }

    /// <summary>
    /// Its properties are write-only, and the key is supplied by the caller rather than read back
    /// after the insert.
    /// </summary>
    [Serializable]
    public class DeviceGroupMobileInsertCommandClass
    {
        private int f_iDeviceGroupMobileID;

        public int iDeviceGroupMobileID
        {
            set { f_iDeviceGroupMobileID = value; }
        }

        private string f_strDeviceGroupName = String.Empty;

        public string strDeviceGroupName
        {
            set { f_strDeviceGroupName = value; }
        }

        /// <summary>
        /// Returns true when the INSERT runs. Any exception is logged and yields false.
        /// </summary>
        public bool ExecuteInsertCommand()
        {
            String strCMDToExecute = String.Empty;
            Boolean bReturnValue = false;

            try
            {
                strCMDToExecute = "INSERT INTO DeviceGroupMobile (DeviceGroupMobileID, DeviceGroupName) VALUES (" +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_iDeviceGroupMobileID.ToString(), true, false) + " , " +
                    Common.STRFunct._CreateSQLFieldValueByValue(this.f_strDeviceGroupName, false, false) + ")";

                if (ADDataBase._CmdExecuteNonQuery(strCMDToExecute))
                {
                    bReturnValue = true;
                }
            }
            catch (Exception ex)
            {
                Common.LOGFILE._LogToFile("DeviceGroupMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + ex.ToString());
            }

            return bReturnValue;
        }
    }
}
