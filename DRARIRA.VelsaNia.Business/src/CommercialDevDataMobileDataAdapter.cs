/*
 * Loads, filters and saves rows of the CommercialDevDataMobile table in a SQL Server Compact
 * database, and inserts single rows into three other tables. The adapter class builds its select,
 * update, insert and delete commands on the shared ADDataBase.DBConnection. Search rebuilds those
 * commands, appends a WHERE clause built from a filter's name and value entries, and fills the
 * dataset's first table. Store writes pending changes through a second adapter instance. After an
 * insert that reports no errors, a RowUpdated handler reads the highest key and writes it into the
 * row. The insert classes take values through setters, format each one with
 * STRFunct._CreateSQLFieldValueByValue, run the resulting text through
 * ADDataBase._CmdExecuteNonQuery, and log any exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlServerCe;

using System.Data.Common;
using System.Data.OleDb;
using DRARIRA.VelsaNia.Common;
using System.Xml.Schema;


using DRARIRA.VelsaNia.Business.Dataset;

namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Wraps one SqlCeDataAdapter for the CommercialDevDataMobile table; Search and Store are the
	/// entry points, and the Adapter property builds the adapter lazily for the update path.
	/// </summary>
	[Serializable()]
	public class CommercialDevDataMobileDataAdapter
	{
		/// <summary>
		/// Stays null until the Adapter getter or Search builds it; each InitAdapter call replaces
		/// it with a fresh adapter, so parameters and select text never carry over between
		/// searches.
		/// </summary>
		private SqlCeDataAdapter _adapter;
		private bool _clearBeforeFill;

		public CommercialDevDataMobileDataAdapter() 
		{
			// With the default true, Search empties the whole dataset, every table in it, before
			// filling.
			ClearBeforeFill = true;
		}

		public bool ClearBeforeFill {
			get {
				return _clearBeforeFill;
			}
			set {
				_clearBeforeFill = value;
			}
		}
		
		/// <summary>
		/// Builds all four commands against ADDataBase.DBConnection. Parameters are tied to columns
		/// through SourceColumn, so during Update the adapter takes each value from the matching
		/// column of the row being saved.
		/// </summary>
		private void InitAdapter()
		{
			_adapter = new SqlCeDataAdapter();
			SqlCeCommand _command = ADDataBase.DBConnection.CreateCommand();
			// This text ends without WHERE or ORDER BY because Search appends its filter clause
			// directly to it.
			_command.CommandText = "SELECT CommercialDevDataMobileID, DeviceDataMobileID, InventoryNo, Description, Vendor, FinanceType, CostCenter, PurchaseDate, PurchasePrice, MonthlyCosts, WarrantyEnd, DeliveryNote FROM CommercialDevDataMobile";
			_adapter.SelectCommand = _command;
			_adapter.UpdateCommand = new SqlCeCommand();
			_adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
			_adapter.UpdateCommand.CommandText = "UPDATE CommercialDevDataMobile SET DeviceDataMobileID = @DeviceDataMobileID, InventoryNo = @InventoryNo, Description = @Description, Vendor = @Vendor, FinanceType = @FinanceType, CostCenter = @CostCenter, PurchaseDate = @PurchaseDate, PurchasePrice = @PurchasePrice, MonthlyCosts = @MonthlyCosts, WarrantyEnd = @WarrantyEnd, DeliveryNote = @DeliveryNote WHERE (CommercialDevDataMobileID = @CommercialDevDataMobileID)";
			_adapter.UpdateCommand.CommandType = CommandType.Text;
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@DeviceDataMobileID", SqlDbType.Int));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@InventoryNo", SqlDbType.NVarChar));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@Description", SqlDbType.NVarChar));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@Vendor", SqlDbType.NVarChar));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@FinanceType", SqlDbType.NVarChar));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@CostCenter", SqlDbType.NVarChar));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@PurchaseDate", SqlDbType.DateTime));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@PurchasePrice", SqlDbType.Money));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@MonthlyCosts", SqlDbType.Money));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@WarrantyEnd", SqlDbType.DateTime));
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@DeliveryNote", SqlDbType.NVarChar));
			// The key parameter comes last, after the SET values, and feeds the WHERE clause that
			// picks the row to change.
			_adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@CommercialDevDataMobileID", DbType.Int64));

			_adapter.UpdateCommand.Parameters["@DeviceDataMobileID"].SourceColumn = "DeviceDataMobileID";
			_adapter.UpdateCommand.Parameters["@InventoryNo"].SourceColumn = "InventoryNo";
			_adapter.UpdateCommand.Parameters["@Description"].SourceColumn = "Description";
			_adapter.UpdateCommand.Parameters["@Vendor"].SourceColumn = "Vendor";
			_adapter.UpdateCommand.Parameters["@FinanceType"].SourceColumn = "FinanceType";
			_adapter.UpdateCommand.Parameters["@CostCenter"].SourceColumn = "CostCenter";
			_adapter.UpdateCommand.Parameters["@PurchaseDate"].SourceColumn = "PurchaseDate";
			_adapter.UpdateCommand.Parameters["@PurchasePrice"].SourceColumn = "PurchasePrice";
			_adapter.UpdateCommand.Parameters["@MonthlyCosts"].SourceColumn = "MonthlyCosts";
			_adapter.UpdateCommand.Parameters["@WarrantyEnd"].SourceColumn = "WarrantyEnd";
			_adapter.UpdateCommand.Parameters["@DeliveryNote"].SourceColumn = "DeliveryNote";
			_adapter.UpdateCommand.Parameters["@CommercialDevDataMobileID"].SourceColumn = "CommercialDevDataMobileID";
			// The null value is only a starting point; at update time the adapter fills it from
			// the row's CommercialDevDataMobileID column.
			_adapter.UpdateCommand.Parameters["@CommercialDevDataMobileID"].Value = null;

			_command = ADDataBase.DBConnection.CreateCommand();
			// The key column is left out of the insert so the database assigns it;
			// _adapter_RowUpdated copies the assigned value back into the row.
			_command.CommandText = "INSERT INTO CommercialDevDataMobile (DeviceDataMobileID, InventoryNo, Description, Vendor, FinanceType, CostCenter, PurchaseDate, PurchasePrice, MonthlyCosts, WarrantyEnd, DeliveryNote) VALUES (@DeviceDataMobileID, @InventoryNo, @Description, @Vendor, @FinanceType, @CostCenter, @PurchaseDate, @PurchasePrice, @MonthlyCosts, @WarrantyEnd, @DeliveryNote)";
			_adapter.InsertCommand = _command;
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@DeviceDataMobileID", SqlDbType.Int));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@InventoryNo", SqlDbType.NVarChar));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@Description", SqlDbType.NVarChar));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@Vendor", SqlDbType.NVarChar));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@FinanceType", SqlDbType.NVarChar));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@CostCenter", SqlDbType.NVarChar));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@PurchaseDate", SqlDbType.DateTime));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@PurchasePrice", SqlDbType.Money));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@MonthlyCosts", SqlDbType.Money));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@WarrantyEnd", SqlDbType.DateTime));
			_adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@DeliveryNote", SqlDbType.NVarChar));

			_adapter.InsertCommand.Parameters["@DeviceDataMobileID"].SourceColumn = "DeviceDataMobileID";
			_adapter.InsertCommand.Parameters["@InventoryNo"].SourceColumn = "InventoryNo";
			_adapter.InsertCommand.Parameters["@Description"].SourceColumn = "Description";
			_adapter.InsertCommand.Parameters["@Vendor"].SourceColumn = "Vendor";
			_adapter.InsertCommand.Parameters["@FinanceType"].SourceColumn = "FinanceType";
			_adapter.InsertCommand.Parameters["@CostCenter"].SourceColumn = "CostCenter";
			_adapter.InsertCommand.Parameters["@PurchaseDate"].SourceColumn = "PurchaseDate";
			_adapter.InsertCommand.Parameters["@PurchasePrice"].SourceColumn = "PurchasePrice";
			_adapter.InsertCommand.Parameters["@MonthlyCosts"].SourceColumn = "MonthlyCosts";
			_adapter.InsertCommand.Parameters["@WarrantyEnd"].SourceColumn = "WarrantyEnd";
			_adapter.InsertCommand.Parameters["@DeliveryNote"].SourceColumn = "DeliveryNote";

			_command = ADDataBase.DBConnection.CreateCommand();
			// A delete matches on the key alone, so only that column of a deleted row has to be
			// available.
			_command.CommandText = "DELETE FROM CommercialDevDataMobile WHERE CommercialDevDataMobileID = @CommercialDevDataMobileID";
			_adapter.DeleteCommand = _command;
			_adapter.DeleteCommand.Parameters.Add(new SqlCeParameter("@CommercialDevDataMobileID", SqlDbType.Int));
			_adapter.DeleteCommand.Parameters["@CommercialDevDataMobileID"].SourceColumn = "CommercialDevDataMobileID";

			// The handler is attached to every newly built adapter, because InitAdapter discards
			// the previous one together with its subscription.
			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(this._adapter_RowUpdated);
		}

		/// <summary>
		/// Runs after each row the adapter sends to the database and acts only on inserts. Updates
		/// and deletes leave the row's key as it was.
		/// </summary>
		private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
		{
			int nlastIdent = 0;

			// When the adapter reports an error for this row, the row is left unchanged.
			if (e.Errors != null)
				return;

			if (e.StatementType == StatementType.Insert) {
				//Get the id of the row just inserted, we need this to create the child rows required, but
				//only if there were no errors on the insert, otherwise the select would just use the latest good
				//insert and not this one's id
				SqlCeCommand cmdGetId = new SqlCeCommand("SELECT MAX(CommercialDevDataMobileID) FROM CommercialDevDataMobile", e.Command.Connection);
				try {
					// Takes the largest key now in the table as the new row's key. Example: if the
					// table holds keys 4, 7 and the new 8, the query returns 8 and the row's key
					// becomes 8. A DBNull result fails in Convert.ToInt32 and ends in the catch.
					nlastIdent = Convert.ToInt32(cmdGetId.ExecuteScalar());
				} catch (Exception eX) {
					// The failure is logged and the row keeps whatever key it had; the exception
					// is not passed on, so Update goes on with the next row.
					LOGFILE._LogToFile("CommercialDevDataMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + eX.ToString());
					return;
				}
				//update the data row so the parent child relationship will stay valid
				e.Row["CommercialDevDataMobileID"] = nlastIdent;
			}
		}

		/// <summary>
		/// Builds the adapter on first use only; every Search replaces it.
		/// </summary>
		public SqlCeDataAdapter Adapter {
			get {
				if (_adapter == null) {
					InitAdapter();
				}
				return _adapter;
			}
		}
        /// <summary>
        /// Returns the number of rows Fill adds to ds.Tables[0]. The filter is read as a sequence
        /// of object[] entries, with the column name at index 0 and the value at index 1.
        /// </summary>
        public int Search(CommercialDevDataMobileDataset ds, CommercialDevDataMobileFilter sf) {

			if (ClearBeforeFill) {
				ds.Clear();
			}


			// Any filter without a table falls through to the unfiltered branch below.
			if (sf != null && sf.m_oTable != null) {
				// Rebuilding resets the select text to the base query, so a clause from an earlier
				// search is not appended a second time.
				InitAdapter();
				_adapter.SelectCommand.Parameters.Clear();

				SqlCeParameter param = null;
				string SQLClause = "";
				bool ok = false;
				object oValue;

				// An entry with a null name or a null value is skipped entirely and adds nothing
				// to the clause.
				foreach (object[] oRow in sf.m_oTable) {
					if (oRow[0] != null && oRow[1] != null) {
						ok = false;
						// sPrev keeps the clause as it was before this entry, so the joining word
						// can be taken back if the entry adds no condition.
						string sPrev = SQLClause;
						// The first accepted entry opens the clause with WHERE, and every later
						// one joins with AND.
						if (SQLClause != "")
							SQLClause += " AND ";
						else
							SQLClause += " WHERE ";
						oValue = oRow[1];
						if (oValue is System.DateTime) {
							//Property is a datetime object, check for the minvalue as this show the value wasn't set and we just won't use it
							if ((System.DateTime)oValue > System.Data.SqlTypes.SqlDateTime.MinValue) {
								ok = true;
							}

						} else {
							ok = true;
						}
						// The ok flag is reset for each entry, so an entry with an unset date
						// does not reach the switch.
						if (ok) {
							// Only the column names listed here add a parameter; for an unknown
							// name the " WHERE " or " AND " added above is removed again below.
							switch ((string)oRow[0]) {
								// Each case adds a typed parameter and appends the matching
								// condition. Parameter names are fixed per column, so the SQL text
								// and the parameter collection always refer to the same name.
								case "CommercialDevDataMobileID":
									param = new SqlCeParameter("@CommercialDevDataMobileID", SqlDbType.Int);
									param.SourceColumn = "CommercialDevDataMobileID";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									SQLClause += "CommercialDevDataMobileID = @CommercialDevDataMobileID";
									break;
								case "DeviceDataMobileID":
									param = new SqlCeParameter("@DeviceDataMobileID", SqlDbType.Int);
									param.SourceColumn = "DeviceDataMobileID";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									SQLClause += "DeviceDataMobileID = @DeviceDataMobileID";
									break;
								case "InventoryNo":
									param = new SqlCeParameter("@InventoryNo", SqlDbType.NVarChar);
									param.SourceColumn = "InventoryNo";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									// UseExactSearch picks equality or substring matching. It
									// affects only the text columns; the key, money and date
									// columns always use equality.
									if (sf.UseExactSearch) {
										SQLClause += "InventoryNo = @InventoryNo";
									} else {
										// The value stays a parameter and only the percent signs
										// are joined around it in SQL, so for example "12" matches
										// "A12B". Any % or _ inside the value still acts as a LIKE
										// pattern.
										SQLClause += "InventoryNo LIKE '%' + @InventoryNo + '%'";
									}
									break;
								case "Description":
									param = new SqlCeParameter("@Description", SqlDbType.NVarChar);
									param.SourceColumn = "Description";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch) {
										SQLClause += "Description = @Description";
									} else {
										SQLClause += "Description LIKE '%' + @Description + '%'";
									}
									break;
								case "Vendor":
									param = new SqlCeParameter("@Vendor", SqlDbType.NVarChar);
									param.SourceColumn = "Vendor";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch) {
										SQLClause += "Vendor = @Vendor";
									} else {
										SQLClause += "Vendor LIKE '%' + @Vendor + '%'";
									}
									break;
								case "FinanceType":
									param = new SqlCeParameter("@FinanceType", SqlDbType.NVarChar);
									param.SourceColumn = "FinanceType";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch) {
										SQLClause += "FinanceType = @FinanceType";
									} else {
										SQLClause += "FinanceType LIKE '%' + @FinanceType + '%'";
									}
									break;
								case "CostCenter":
									param = new SqlCeParameter("@CostCenter", SqlDbType.NVarChar);
									param.SourceColumn = "CostCenter";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch) {
										SQLClause += "CostCenter = @CostCenter";
									} else {
										SQLClause += "CostCenter LIKE '%' + @CostCenter + '%'";
									}
									break;
								case "PurchaseDate":
									param = new SqlCeParameter("@PurchaseDate", SqlDbType.DateTime);
									param.SourceColumn = "PurchaseDate";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									SQLClause += "PurchaseDate = @PurchaseDate";
									break;
								case "PurchasePrice":
									param = new SqlCeParameter("@PurchasePrice", SqlDbType.Money);
									param.SourceColumn = "PurchasePrice";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									SQLClause += "PurchasePrice = @PurchasePrice";
									break;
								case "MonthlyCosts":
									param = new SqlCeParameter("@MonthlyCosts", SqlDbType.Money);
									param.SourceColumn = "MonthlyCosts";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									SQLClause += "MonthlyCosts = @MonthlyCosts";
									break;
								case "WarrantyEnd":
									param = new SqlCeParameter("@WarrantyEnd", SqlDbType.DateTime);
									param.SourceColumn = "WarrantyEnd";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									SQLClause += "WarrantyEnd = @WarrantyEnd";
									break;
								case "DeliveryNote":
									param = new SqlCeParameter("@DeliveryNote", SqlDbType.NVarChar);
									param.SourceColumn = "DeliveryNote";
									param.Value = oValue;
									_adapter.SelectCommand.Parameters.Add(param);
									if (sf.UseExactSearch) {
										SQLClause += "DeliveryNote = @DeliveryNote";
									} else {
										SQLClause += "DeliveryNote LIKE '%' + @DeliveryNote + '%'";
									}
									break;
							}
						}
						// Example with exact search off and the entries ("Vendor", "North"),
						// ("PurchaseDate", DateTime.MinValue), ("InventoryNo", "12"): the date
						// adds " AND " but no condition, so it is rolled back, and the result is "
						// WHERE Vendor LIKE ... AND InventoryNo LIKE ...".
						if (SQLClause.EndsWith(" AND ") || SQLClause.EndsWith(" WHERE "))
							SQLClause = sPrev;
					}
				}
				// The clause is appended once, after every entry has been handled, onto the base
				// SELECT that InitAdapter set.
				_adapter.SelectCommand.CommandText = _adapter.SelectCommand.CommandText + SQLClause;
			} else {
				// Without a filter, the adapter is still rebuilt here, so it carries no clause
				// left from an earlier search.
				InitAdapter();
			}
            // Without a filter, or when the filter has no table, the adapter is rebuilt to the
            // plain unfiltered query. The return value is the number of rows added to the first
            // table.
            return this.Adapter.Fill(ds.Tables[0]);
		}

		/// <summary>
		/// Returns true only when the dataset held changes and the update finished without an
		/// exception. It returns false when there were no changes, and also after an error has been
		/// shown.
		/// </summary>
		public bool Store(CommercialDevDataMobileDataset ds) {
			try {
				//Check for changes in the dataset, we don't want to do anything if there are no changes
				System.Data.DataSet dsChanges = ds.GetChanges();
				if (dsChanges != null) {
					// A separate instance is used for the write. Its Adapter getter builds a new
					// adapter with the unfiltered select, so this instance's filtered adapter is
					// not involved.
					CommercialDevDataMobileDataAdapter da = new CommercialDevDataMobileDataAdapter();
					// Only the CommercialDevDataMobile table is sent to the database, while
					// AcceptChanges below applies to every table in the dataset.
					da.Update(ds.CommercialDevDataMobile);
					//Accept Changes
					ds.AcceptChanges();
					return true;
				}
			} catch (Exception ex) {
				// Any exception, whether from reading changes, updating or accepting, reaches the
				// user as a message box. RejectChanges then drops the pending edits held in
				// memory.
				MessageBox.Show("An error occurred updating the database:" + ex.Message, "Error ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				ds.RejectChanges();
			}
			return false;
		}

        /// <summary>
        /// Goes through the Adapter property, so the adapter is built on first use when this
        /// instance has not searched yet.
        /// </summary>
        private int Update(DataTable oTable)
        {
            return this.Adapter.Update(oTable);
        }

    }
	/// <summary>
	/// Collects the values for one SWProductCatalogMobile row through write-only properties and
	/// inserts them as SQL text. Unset text values stay empty strings and the category number stays
	/// 0.
	/// </summary>
	[Serializable()]
	public class SWProductCatalogMobileInsertCommandClass
	{
		public string strProdName
		{
			set { f_strProdName = value; }
		}
		public string strProdVersion
		{
			set { f_strProdVersion = value; }
		}
		public string strProdLanguage
		{
			set { f_strProdLanguage = value; }
		}
		public string strProdVendor
		{
			set { f_strProdVendor = value; }
		}
		public int iCategoryNo
		{
			set { f_iCategoryNo = value; }
		}
		public string strDescr
		{
			set { f_strDescr = value; }
		}

		private string f_strProdName = String.Empty;
		private string f_strProdVersion = String.Empty;
		private string f_strProdLanguage = String.Empty;
		private string f_strProdVendor = String.Empty;
		private int f_iCategoryNo;
		private string f_strDescr = String.Empty;

		public SWProductCatalogMobileInsertCommandClass()
		{

		}

		/// <summary>
		/// Joins 13 pieces: the opening INSERT text, six formatted values, five separators and the
		/// closing parenthesis. It returns true only when _CmdExecuteNonQuery reports success; an
		/// exception is logged and gives false.
		/// </summary>
		public bool ExecuteInsertCommand()
		{
			string strCommandText = "";
			bool bSuccess = false;
			string[] strValues = new string[13];

			try
			{
				strValues[0] = "INSERT INTO SWProductCatalogMobile (ProdName, ProdVersion, ProdLanguage, ProdVendor, CategoryNo, Descr) VALUES (";
				strValues[1] = STRFunct._CreateSQLFieldValueByValue(f_strProdName, false, false);
				strValues[2] = " , ";
				strValues[3] = STRFunct._CreateSQLFieldValueByValue(f_strProdVersion, false, false);
				strValues[4] = " , ";
				strValues[5] = STRFunct._CreateSQLFieldValueByValue(f_strProdLanguage, false, false);
				strValues[6] = " , ";
				strValues[7] = STRFunct._CreateSQLFieldValueByValue(f_strProdVendor, false, false);
				strValues[8] = " , ";
				// Unlike the text fields, the category number is passed as its string form with
				// the second argument set to true.
				strValues[9] = STRFunct._CreateSQLFieldValueByValue(f_iCategoryNo.ToString(), true, false);
				strValues[10] = " , ";
				strValues[11] = STRFunct._CreateSQLFieldValueByValue(f_strDescr, false, false);
				strValues[12] = ")";

				strCommandText = String.Concat(strValues);

				if (ADDataBase._CmdExecuteNonQuery(strCommandText))
				{
					bSuccess = true;
				}
				else
				{
					bSuccess = false;
				}
			}
			catch(Exception Ex)
			{
				LOGFILE._LogToFile("SWProductCatalogMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + Ex.ToString ());
			}
			return bSuccess;
		}
	}
	/// <summary>
	/// Inserts one DomainsMobile row holding the name given through the write-only strDomainName
	/// property, which defaults to an empty string.
	/// </summary>
	[Serializable()]
	public class DomainsMobileInsertCommandClass
	{
		public string strDomainName
		{
			set { f_strDomainName = value; }
		}

		private string f_strDomainName = String.Empty;

		public DomainsMobileInsertCommandClass()
		{

		}

		/// <summary>
		/// Returns the result of _CmdExecuteNonQuery; an exception while building or running the
		/// text is logged and gives false.
		/// </summary>
		public bool ExecuteInsertCommand()
		{
			string strCommandText = "";
			bool bSuccess = false;

			try
			{
				strCommandText = "INSERT INTO DomainsMobile (DomainName) VALUES (" + STRFunct._CreateSQLFieldValueByValue(f_strDomainName, false, false) + ")";

				if (ADDataBase._CmdExecuteNonQuery(strCommandText))
				{
					bSuccess = true;
				}
				else
				{
					bSuccess = false;
				}
			}
			catch(Exception Ex)
			{
				LOGFILE._LogToFile("DomainsMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + Ex.ToString ());
			}
			return bSuccess;
		}
	}

	/// <summary>
	/// Inserts one BuildingMobile row and can read back the key it received. Unlike the other
	/// insert classes, its properties can be read as well as set.
	/// </summary>
	[Serializable()]
	public class BuildingMobileInsertCommandClass
	{
		private int f_iBuildingMobileID;
		private int f_iBuildingID;
		private int f_iLocationMobileID;
		private string f_strBuildingName = String.Empty;
		private string f_strDescription = String.Empty;
		private bool f_bIsNew;

		/// <summary>
		/// Read-only; ExecuteInsertCommand sets it only when called with bReadPrimaryID true, and
		/// otherwise it keeps its default of 0.
		/// </summary>
		public int iBuildingMobileID
		{
			get { return f_iBuildingMobileID; }
		}
		public int iBuildingID
		{
			get { return f_iBuildingID; }
			set { f_iBuildingID = value; }
		}
		public int iLocationMobileID
		{
			get { return f_iLocationMobileID; }
			set { f_iLocationMobileID = value; }
		}
		public string strBuildingName
		{
			get { return f_strBuildingName; }
			set { f_strBuildingName = value; }
		}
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

		public BuildingMobileInsertCommandClass()
		{

		}
		
		/// <summary>
		/// bReadPrimaryID controls whether the new row's key is looked up after a successful
		/// insert.
		/// </summary>
		public bool ExecuteInsertCommand(bool bReadPrimaryID)
		{
			string strCommandText = "";
			bool bSuccess = false;

			try
			{
				// IsNew is written as 0 or 1 through Convert.ToInt32, and unlike the other values
				// it goes through the four-argument overload of the formatter.
				strCommandText = "INSERT INTO BuildingMobile (BuildingID, LocationMobileID, BuildingName, Description, IsNew) VALUES (" + STRFunct._CreateSQLFieldValueByValue(f_iBuildingID.ToString(), true, false) + " , " + STRFunct._CreateSQLFieldValueByValue(f_iLocationMobileID.ToString(), true, false) + " , " + STRFunct._CreateSQLFieldValueByValue(f_strBuildingName, false, false) + " , " + STRFunct._CreateSQLFieldValueByValue(f_strDescription, false, false) + " , " + STRFunct._CreateSQLFieldValueByValue( Convert.ToInt32(f_bIsNew).ToString(), true, false, false) + ")";

				if (ADDataBase._CmdExecuteNonQuery(strCommandText))
				{
					// bSuccess is set before the key lookup. If that lookup throws, the catch logs
					// it and the method still returns true, with iBuildingMobileID unchanged.
					bSuccess = true;
					if (bReadPrimaryID == true)
					{
						// Looks up the largest BuildingMobileID among rows with this BuildingID.
						// Example: if rows with BuildingID 5 have keys 3 and 9 after the insert,
						// the key read back is 9.
						f_iBuildingMobileID = Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("MAX(BuildingMobileID)", "BuildingMobile", "BuildingID", f_iBuildingID.ToString(), true));
					}
				}
				else
				{
					bSuccess = false;
				}
			}
			catch(Exception Ex)
			{
				LOGFILE._LogToFile("BuildingMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + Ex.ToString ());
			}

			return bSuccess;
		}
	}
}
