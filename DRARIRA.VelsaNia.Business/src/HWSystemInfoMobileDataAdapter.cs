/*
 * Loads and saves rows of the HWSystemInfoMobile table through a SqlCeDataAdapter bound to a typed
 * dataset. InitAdapter builds the select, update, insert and delete commands on the shared
 * ADDataBase.DBConnection and hooks RowUpdated so that each inserted row gets its database key
 * back. Search rebuilds those commands, appends a parameterised WHERE clause built from the
 * filter's name/value pairs and fills the dataset's first table. Store pushes pending changes
 * through a separate instance's Update and then accepts or rejects them. The adapter itself is
 * created lazily by the Adapter property.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Summary description for HWSystemInfoMobileDataAdapter.
    /// </summary>
    [Serializable()]
    public class HWSystemInfoMobileDataAdapter
    {
        /// <summary>
        /// Stays null until InitAdapter runs, and Search replaces it on every call, so commands or
        /// handlers attached to it from outside do not survive a search.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        /// <summary>
        /// Decides whether Search empties the dataset before filling it; the constructor sets it to
        /// true.
        /// </summary>
        private bool _clearBeforeFill;

        public HWSystemInfoMobileDataAdapter()
        {
            this.ClearBeforeFill = true;
        }

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        /// <summary>
        /// Builds a new adapter each time it is called. SourceColumn ties each parameter to the
        /// DataRow column of the same name, so during Update the null placeholder values are
        /// replaced by the current row's values.
        /// </summary>
        private void InitAdapter()
        {
            _adapter = new SqlCeDataAdapter();

            SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand();
			// Has no WHERE clause or trailing text, because Search appends its conditions directly
			// to this string.
			cmd.CommandText = "SELECT HWSystemInfoMobileID, DeviceDataMobileID, SystemManufacturer, ProductName, Version, SerialNo, UUID FROM HWSystemInfoMobile";
            _adapter.SelectCommand = cmd;

            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
			// The row to change is found by its HWSystemInfoMobileID alone; every other column is
			// overwritten with the row's current value.
			_adapter.UpdateCommand.CommandText = "UPDATE HWSystemInfoMobile SET DeviceDataMobileID = @DeviceDataMobileID, SystemManufacturer = @SystemManufacturer, ProductName = @ProductName, Version = @Version, SerialNo = @SerialNo, UUID = @UUID WHERE (HWSystemInfoMobileID = @HWSystemInfoMobileID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;

            SqlCeParameter param;
            param = new SqlCeParameter("@DeviceDataMobileID", SqlDbType.Int);
            param.SourceColumn = "DeviceDataMobileID";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@SystemManufacturer", SqlDbType.NVarChar);
            param.SourceColumn = "SystemManufacturer";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@ProductName", SqlDbType.NVarChar);
            param.SourceColumn = "ProductName";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@Version", SqlDbType.NVarChar);
            param.SourceColumn = "Version";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@SerialNo", SqlDbType.NVarChar);
            param.SourceColumn = "SerialNo";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@UUID", SqlDbType.NVarChar);
            param.SourceColumn = "UUID";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            // The key parameter is declared through the DbType overload as a 64-bit integer and
            // binds the row's HWSystemInfoMobileID for the WHERE clause.
            param = new SqlCeParameter("@HWSystemInfoMobileID", DbType.Int64);
            param.SourceColumn = "HWSystemInfoMobileID";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            cmd = ADDataBase.DBConnection.CreateCommand();
			// HWSystemInfoMobileID is left out, so the database assigns the key, and
			// _adapter_RowUpdated copies it back into the row.
			cmd.CommandText = "INSERT INTO HWSystemInfoMobile (DeviceDataMobileID, SystemManufacturer, ProductName, Version, SerialNo, UUID) VALUES (@DeviceDataMobileID, @SystemManufacturer, @ProductName, @Version, @SerialNo, @UUID)";
            _adapter.InsertCommand = cmd;
            param = new SqlCeParameter("@DeviceDataMobileID", SqlDbType.Int);
            param.SourceColumn = "DeviceDataMobileID";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@SystemManufacturer", SqlDbType.NVarChar);
            param.SourceColumn = "SystemManufacturer";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@ProductName", SqlDbType.NVarChar);
            param.SourceColumn = "ProductName";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@Version", SqlDbType.NVarChar);
            param.SourceColumn = "Version";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@SerialNo", SqlDbType.NVarChar);
            param.SourceColumn = "SerialNo";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@UUID", SqlDbType.NVarChar);
            param.SourceColumn = "UUID";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            cmd = ADDataBase.DBConnection.CreateCommand();
			// Matches on the key only, so a row is deleted even if its other columns changed in
			// the database since it was read.
			cmd.CommandText = "DELETE FROM HWSystemInfoMobile WHERE HWSystemInfoMobileID = @HWSystemInfoMobileID";
            _adapter.DeleteCommand = cmd;

            param = new SqlCeParameter("@HWSystemInfoMobileID", SqlDbType.Int);
            param.SourceColumn = "HWSystemInfoMobileID";
            param.Value = null;
            _adapter.DeleteCommand.Parameters.Add(param);

            // Attached to each newly built adapter, so the key write-back still works after Search
            // rebuilds it.
            _adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
        }

        /// <summary>
        /// Runs after each row is sent to the database. If e.Errors is set it leaves the row
        /// untouched. For inserts it reads MAX(HWSystemInfoMobileID) on the same connection and
        /// writes that into the row's key column. This gives the new row's key only while that key
        /// is the largest in the table: for example, after rows 7 and 8 are inserted, the second
        /// read returns 8. Updates and deletes pass through unchanged.
        /// </summary>
        private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            int nID = 0;
            if (e.Errors != null) return;

            if (e.StatementType == StatementType.Insert)
            {
                SqlCeCommand cmd = new SqlCeCommand("SELECT MAX(HWSystemInfoMobileID) FROM HWSystemInfoMobile", e.Command.Connection);

                try
                {
                    // If the read fails, the error is logged and the row keeps the key it had
                    // before the insert.
                    nID = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("HWSystemInfoMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
                    return;
                }

                e.Row["HWSystemInfoMobileID"] = nID;
            }
        }

        /// <summary>
        /// Creates the adapter on first use. Search rebuilds it on every call.
        /// </summary>
        public SqlCeDataAdapter Adapter
        {
            get
            {
                if (_adapter == null) InitAdapter();
                return _adapter;
            }
        }

        public int Search(DRARIRA.VelsaNia.Business.Dataset.HWSystemInfoMobileDataset ds, HWSystemInfoMobileFilter sf)
        {
            // Clear empties every table in the dataset, not just the one filled below.
            if (this.ClearBeforeFill) ds.Clear();

            if (sf != null && sf.m_oTable != null)
            {
                // Rebuilding resets the select text to its base form, so conditions from an
                // earlier search do not pile up.
                InitAdapter();

                _adapter.SelectCommand.Parameters.Clear();

                SqlCeParameter param = null;
                string strWhere = "";
                bool bParamIsValid = false;
                object oValue;

                foreach (object[] row in sf.m_oTable)
                {
                    if (row[0] != null && row[1] != null)
                    {
                        bParamIsValid = false;
                        // Saved so the separator added below can be removed again if this pair
                        // adds no condition.
                        string strPrev = strWhere;
                        if (strWhere != "") strWhere += " AND "; else strWhere += " WHERE ";
                        oValue = row[1];
                        if (oValue is DateTime)
                        {
                            // Dates at or before SqlDateTime.MinValue, the lower bound of SQL
                            // datetime, count as unset and add no condition.
                            if ((DateTime)oValue > SqlDateTime.MinValue) bParamIsValid = true;
                        }
                        else
                        {
                            bParamIsValid = true;
                        }

                        if (bParamIsValid)
                        {
                            // Column names that match no case add no condition, so filter names
                            // must match these exactly.
                            switch ((string)(row[0]))
                            {
                                case "HWSystemInfoMobileID":
                                    param = new SqlCeParameter("@HWSystemInfoMobileID", SqlDbType.Int);
                                    param.SourceColumn = "HWSystemInfoMobileID";
                                    param.Value = oValue;
                                    _adapter.SelectCommand.Parameters.Add(param);
                                    strWhere += "HWSystemInfoMobileID = @HWSystemInfoMobileID";
                                    break;
                                case "DeviceDataMobileID":
                                    param = new SqlCeParameter("@DeviceDataMobileID", SqlDbType.Int);
                                    param.SourceColumn = "DeviceDataMobileID";
                                    param.Value = oValue;
                                    _adapter.SelectCommand.Parameters.Add(param);
                                    strWhere += "DeviceDataMobileID = @DeviceDataMobileID";
                                    break;
                                case "SystemManufacturer":
                                    param = new SqlCeParameter("@SystemManufacturer", SqlDbType.NVarChar);
                                    param.SourceColumn = "SystemManufacturer";
                                    param.Value = oValue;
                                    _adapter.SelectCommand.Parameters.Add(param);
                                    // In the non-exact form the % wildcards are joined to the
                                    // value inside SQL, so the value stays a parameter, but any %
                                    // or _ it contains still works as a wildcard.
                                    if (sf.UseExactSearch) strWhere += "SystemManufacturer = @SystemManufacturer"; else strWhere += "SystemManufacturer LIKE '%' + @SystemManufacturer + '%'"; break;
                                case "ProductName":
                                    param = new SqlCeParameter("@ProductName", SqlDbType.NVarChar);
                                    param.SourceColumn = "ProductName";
                                    param.Value = oValue;
                                    _adapter.SelectCommand.Parameters.Add(param);
                                    if (sf.UseExactSearch) strWhere += "ProductName = @ProductName"; else strWhere += "ProductName LIKE '%' + @ProductName + '%'"; break;
                                case "Version":
                                    param = new SqlCeParameter("@Version", SqlDbType.NVarChar);
                                    param.SourceColumn = "Version";
                                    param.Value = oValue;
                                    _adapter.SelectCommand.Parameters.Add(param);
                                    if (sf.UseExactSearch) strWhere += "Version = @Version"; else strWhere += "Version LIKE '%' + @Version + '%'"; break;
                                case "SerialNo":
                                    param = new SqlCeParameter("@SerialNo", SqlDbType.NVarChar);
                                    param.SourceColumn = "SerialNo";
                                    param.Value = oValue;
                                    _adapter.SelectCommand.Parameters.Add(param);
                                    if (sf.UseExactSearch) strWhere += "SerialNo = @SerialNo"; else strWhere += "SerialNo LIKE '%' + @SerialNo + '%'"; break;
                                case "UUID":
                                    param = new SqlCeParameter("@UUID", SqlDbType.NVarChar);
                                    param.SourceColumn = "UUID";
                                    param.Value = oValue;
                                    _adapter.SelectCommand.Parameters.Add(param);
                                    if (sf.UseExactSearch) strWhere += "UUID = @UUID"; else strWhere += "UUID LIKE '%' + @UUID + '%'"; break;
                            }
                        }
                        // If no case appended a condition, the text still ends with the separator
                        // and is rolled back. For example, an unknown first name "Foo" leaves "
                        // WHERE ", which is reset to "".
                        if (strWhere.EndsWith(" AND ") || strWhere.EndsWith(" WHERE ")) strWhere = strPrev;
                    }
                }

                // The clause is appended to the base SELECT that InitAdapter just set.
                _adapter.SelectCommand.CommandText += strWhere;
            }
            else
            {
                // Without a filter the commands are rebuilt too, so no earlier WHERE clause
                // remains.
                InitAdapter();
            }

            
            // Only the dataset's first table is filled; Adapter returns the adapter that was
            // rebuilt above.
            int nReturn = Adapter.Fill(ds.Tables[0]);
            return nReturn;
        }

        
        /// <summary>
        /// Returns true only when the dataset had pending changes and they were saved. It returns
        /// false when there was nothing to save or when the save failed; on failure it shows an
        /// error box and RejectChanges discards every pending edit in the dataset. GetChanges is
        /// used only to test whether there is anything to save.
        /// </summary>
        public bool Store(DRARIRA.VelsaNia.Business.Dataset.HWSystemInfoMobileDataset ds)
        {

            try
            {


                DataSet retVal = ds.GetChanges();
                if (retVal != null)
                {
                    HWSystemInfoMobileDataAdapter _adapter = new HWSystemInfoMobileDataAdapter();
                    // Only the HWSystemInfoMobile table is sent; the new instance builds its own
                    // adapter on first use through Adapter.
                    _adapter.Update(ds.HWSystemInfoMobile);
                    // Marks all rows as unchanged so that a later Store does not send them again.
                    ds.AcceptChanges();
                    return true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred updating the database:" + ex.Message, "Error ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ds.RejectChanges();
            }

            return false;
        }

        /// <summary>
        /// Builds the adapter if needed and returns the number of rows the adapter reports as
        /// updated.
        /// </summary>
        private int Update(DataTable oTable)
        {
            return Adapter.Update(oTable);
        }
    }
}
