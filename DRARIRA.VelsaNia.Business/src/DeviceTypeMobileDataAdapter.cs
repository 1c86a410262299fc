/*
 * Loads and saves DeviceTypeMobile rows in a SQL Server Compact database through a
 * SqlCeDataAdapter whose select, insert, update and delete commands all run on the shared
 * ADDataBase.DBConnection. Search rebuilds the adapter on each call, appends a parameterised WHERE
 * clause built from the filter's name/value pairs, and fills the dataset's first table. Store
 * pushes a dataset's changes through a second adapter instance, then accepts them, or rejects them
 * and shows a message box on failure. After each successful insert, a RowUpdated handler reads the
 * table's largest DeviceTypeMobileID back into the inserted row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Common;
using System.Data.SqlTypes;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Represents a class for accessing the <see cref="DeviceTypeMobile"/> table.
    /// </summary>
    [Serializable]
    public class DeviceTypeMobileDataAdapter
    {
        #region Declarations
        /// <summary>
        /// Stays null until the Adapter getter or Search calls InitAdapter; every call replaces it
        /// with a newly configured adapter.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        /// <summary>
        /// When true, Search empties the whole dataset before filling, so results from earlier
        /// searches are not kept.
        /// </summary>
        private bool _clearBeforeFill;
        #endregion

        #region Constructors
        public DeviceTypeMobileDataAdapter()
        {
            ClearBeforeFill = true;
        }
        #endregion

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set	{ _clearBeforeFill = value; }
        }

        /// <summary>
        /// Builds a new adapter each time it is called, so any WHERE text that Search appended
        /// earlier is dropped. The parameters are given only a SourceColumn, not a value, so during
        /// Update the adapter takes each value from the matching column of the row being saved.
        /// </summary>
        private void InitAdapter()
        {
            _adapter = new SqlCeDataAdapter();

            SqlCeCommand cmdSql;

            // SelectCommand
            cmdSql = ADDataBase.DBConnection.CreateCommand();
            // Search appends its WHERE clause directly to this text, so it must stay free of any
            // WHERE or ORDER BY of its own.
            cmdSql.CommandText = "SELECT DeviceTypeMobileID, DeviceTypeID, DeviceGroupMobileID, TypeName, IsNew FROM DeviceTypeMobile";
            _adapter.SelectCommand = cmdSql;


            // UpdateCommand
            _adapter.UpdateCommand = new SqlCeCommand();
            _adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
            _adapter.UpdateCommand.CommandText = @"UPDATE DeviceTypeMobile SET DeviceTypeID = @DeviceTypeID, DeviceGroupMobileID = @DeviceGroupMobileID, TypeName = @TypeName, IsNew = @IsNew WHERE (DeviceTypeMobileID = @DeviceTypeMobileID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;
            SqlCeParameter param = new SqlCeParameter("@DeviceTypeID", SqlDbType.Int);
            param.SourceColumn = "DeviceTypeID";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@DeviceGroupMobileID", SqlDbType.Int);
            param.SourceColumn = "DeviceGroupMobileID";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@TypeName", SqlDbType.NVarChar);
            param.SourceColumn = "TypeName";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
            param.SourceColumn = "IsNew";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);

            param = new SqlCeParameter("@DeviceTypeMobileID", DbType.Int64);
            param.SourceColumn = "DeviceTypeMobileID";
            param.Value = null;
            _adapter.UpdateCommand.Parameters.Add(param);


            // InsertCommand
            cmdSql = ADDataBase.DBConnection.CreateCommand();
            // DeviceTypeMobileID is left out, so the key comes from the database; the RowUpdated
            // handler then copies it back into the row.
            cmdSql.CommandText = @"INSERT INTO DeviceTypeMobile (DeviceTypeID, DeviceGroupMobileID, TypeName, IsNew) VALUES (@DeviceTypeID, @DeviceGroupMobileID, @TypeName, @IsNew)";
            _adapter.InsertCommand = cmdSql;
            param = new SqlCeParameter("@DeviceTypeID", SqlDbType.Int);
            param.SourceColumn = "DeviceTypeID";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@DeviceGroupMobileID", SqlDbType.Int);
            param.SourceColumn = "DeviceGroupMobileID";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@TypeName", SqlDbType.NVarChar);
            param.SourceColumn = "TypeName";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);

            param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
            param.SourceColumn = "IsNew";
            param.Value = null;
            _adapter.InsertCommand.Parameters.Add(param);


            // DeleteCommand
            cmdSql = ADDataBase.DBConnection.CreateCommand();
            cmdSql.CommandText = @"DELETE FROM DeviceTypeMobile WHERE DeviceTypeMobileID = @DeviceTypeMobileID";
            _adapter.DeleteCommand = cmdSql;
            param = new SqlCeParameter("@DeviceTypeMobileID", SqlDbType.Int);
            param.SourceColumn = "DeviceTypeMobileID";
            param.Value = null;
            _adapter.DeleteCommand.Parameters.Add(param);

            // The handler is attached to each new adapter that InitAdapter builds, so rebuilding
            // the adapter does not make it run twice.
            _adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);

        }
    
        /// <summary>
        /// Works only on statements that had no errors. For an insert, it writes the table's
        /// current MAX(DeviceTypeMobileID) into the row. For example, if the query returns 12,
        /// e.Row["DeviceTypeMobileID"] becomes 12. If the query throws, it logs the exception and
        /// leaves the row's key unchanged.
        /// </summary>
        private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            int new_ID = 0;

            if (e.Errors != null)
                return;

            if (e.StatementType == StatementType.Insert)
            {
                SqlCeCommand idCmd = new SqlCeCommand("SELECT MAX(DeviceTypeMobileID) FROM DeviceTypeMobile", e.Command.Connection);
                try 
                {
                    new_ID = Convert.ToInt32(idCmd.ExecuteScalar()); 
                }
                catch (Exception ex)
                {
                    LOGFILE._LogToFile("DeviceTypeMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
                    return;
                }

                e.Row["DeviceTypeMobileID"] = new_ID;
            }
        }
        
        /// <summary>
        /// Gets an instance of the underlying <see cref="DataAdapter"/>.
        /// </summary>
        public SqlCeDataAdapter Adapter
        {
            // The Search method, not this getter, rebuilds the adapter for each search. This
            // getter builds it only when no adapter exists yet, for example on the first call to
            // Update.
            get
            {
                // Lazy instantiate
                if( _adapter == null )
                {
                    InitAdapter();
                }
                return _adapter;
            }
        }

        /// <summary>
		/// Executes the select command.
		/// </summary>
		/// <param name="ds">Instance of the <see cref="DeviceTypeMobileDataset"/> class used to store the loaded records.</param>
		/// <param name="sf">Filter to apply when the SQL statement is executed.</param>
		/// <returns>Returns the number of records loaded.</returns>
		public int Search( DeviceTypeMobileDataset ds, DeviceTypeMobileFilter sf)
		{
			// Clears every table in the dataset, not only the one filled below.
			if (ClearBeforeFill == true) 
			{
				ds.Clear();
			}
			if (sf != null && sf.m_oTable != null)
			{
				// A fresh adapter is needed here because the WHERE text is appended to the SELECT
				// command text; reusing the previous adapter would add a second WHERE clause.
				InitAdapter();
				_adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter param = null;
				string lwhere = "";
				bool hasValue = false;
				object o;
				// Each entry is a pair made of a column name and a value. Entries with a null name
				// or a null value are skipped. For example, the entries (DeviceTypeID, 4), (Foo,
				// 1) and (TypeName, "ab") produce " WHERE DeviceTypeID = @DeviceTypeID AND
				// TypeName LIKE '%' + @TypeName + '%'".
				foreach(object[] oo in sf.m_oTable)
				{
					if(oo[0]!=null && oo[1]!=null)
					{
						hasValue=false;
						// Saves the clause as it was before this entry, so a connector with no
						// condition after it can be removed.
						string lprev = lwhere;
						if (lwhere!="") 
						{ 
							lwhere += " AND "; 
						}
						else 
						{
							lwhere += " WHERE ";
						}
						o = oo[1];
						if(o is System.DateTime)
						{
							if((System.DateTime)o > System.Data.SqlTypes.SqlDateTime.MinValue)
								hasValue=true;
						}
						else
						{
							hasValue=true;
						}
						// hasValue is reset for each entry, so a date at or below the minimum date
						// is never applied.
						if(hasValue)
						{
							// For names not listed here, the WHERE or AND added above is removed
							// again below.
							switch((string)oo[0])
							{
								case "DeviceTypeMobileID":
									param = new SqlCeParameter("@DeviceTypeMobileID", SqlDbType.Int);
									param.SourceColumn = "DeviceTypeMobileID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									lwhere += "DeviceTypeMobileID = @DeviceTypeMobileID";
									break;
								case "DeviceTypeID":
									param = new SqlCeParameter("@DeviceTypeID", SqlDbType.Int);
									param.SourceColumn = "DeviceTypeID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									lwhere += "DeviceTypeID = @DeviceTypeID";
									break;
								case "DeviceGroupMobileID":
									param = new SqlCeParameter("@DeviceGroupMobileID", SqlDbType.Int);
									param.SourceColumn = "DeviceGroupMobileID";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									lwhere += "DeviceGroupMobileID = @DeviceGroupMobileID";
									break;
								case "TypeName":
									param = new SqlCeParameter("@TypeName", SqlDbType.NVarChar);
									param.SourceColumn = "TypeName";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									// Without exact search this is a substring match: a value of
									// "ab" matches "xaby".
									if (sf.UseExactSearch)
									{
										lwhere += "TypeName = @TypeName";
									}
									else
									{
										lwhere += "TypeName LIKE '%' + @TypeName + '%'";
									}
									break;
								case "IsNew":
									param = new SqlCeParameter("@IsNew", SqlDbType.Bit);
									param.SourceColumn = "IsNew";
									param.Value = o;
									_adapter.SelectCommand.Parameters.Add(param);
									lwhere += "IsNew = @IsNew";
									break;
							}
						}
						// If no condition was appended after the connector, this restores the
						// clause to what it was before this entry.
						if(lwhere.EndsWith(" AND ") || lwhere.EndsWith(" WHERE "))
							lwhere = lprev;
					}
				}
				_adapter.SelectCommand.CommandText += lwhere;
			}
			else
			{
				// Without a filter, a fresh adapter is built so no command text from an earlier
				// search remains.
				InitAdapter();
			}
			// Only ds.Tables[0] is filled. The return value is the number of rows that Fill added
			// or refreshed.
			return Adapter.Fill(ds.Tables[0]); 
		}

        /// <summary>
		/// Stores changes from the DeviceTypeMobileDataset to the database.
		/// </summary>
		/// <param name="ds">The dataset holding the changes.</param>
		/// <returns>True if the Update is executed successfully else false</returns>
		public bool Store(DeviceTypeMobileDataset ds)
		{
			// Returns true only if there were changes and they were saved. It returns false both
			// when the dataset has no changes and when saving fails.
			try
			{
				DataSet df = ds.GetChanges();
				if(df!=null)
				{
					// Saves through a separate adapter instance, so this object's adapter,
					// including any filtered select text, is not used for the update.
					DeviceTypeMobileDataAdapter oDA = new DeviceTypeMobileDataAdapter();
					oDA.Update(ds.DeviceTypeMobile);
					// Accepting the changes marks every row as unchanged, so the next Store sends
					// only later edits.
					ds.AcceptChanges();
					return true;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("An error occurred updating the database:" + ex.Message, "Error "
					, MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				// On failure, every pending edit in the dataset is thrown away, not only the row
				// that failed.
				ds.RejectChanges();
			}
			return false;
		}

        private int Update(DataTable oTable)
        {
            // Runs the insert, update or delete command for each changed row, chosen by the row's
            // state, and returns the number of rows affected.
            return Adapter.Update(oTable);
        }
    }
}
