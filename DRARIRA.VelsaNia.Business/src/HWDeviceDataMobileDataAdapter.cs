/*
 * Loads, filters and saves rows of the HWDeviceDataMobile table in a SQL Server Compact database
 * through one lazily built SqlCeDataAdapter bound to ADDataBase.DBConnection. InitAdapter builds
 * the select, update, insert and delete commands and hooks a RowUpdated handler; the update,
 * insert and delete parameters take their values from same-named row columns. The handler writes
 * the database key back into newly inserted rows. Search clears the dataset when ClearBeforeFill
 * is set, rebuilds the adapter, appends a WHERE clause from the filter's name-value pairs and
 * fills the dataset's first table. Store sends pending changes through a second instance's
 * adapter, then accepts them, or rejects them on error.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;

using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Each instance builds and keeps its own adapter; the only thing instances have in common is
	/// the connection read from ADDataBase.DBConnection.
	/// </summary>
	[Serializable]
	public class HWDeviceDataMobileDataAdapter
	{
		/// <summary>
		/// Null until InitAdapter runs. The Adapter property builds it on first use, and Search
		/// replaces it on every call, which drops any parameters and WHERE text left by the
		/// previous search.
		/// </summary>
		private SqlCeDataAdapter _adapter;
		private bool					_clearBeforeFill;

		public HWDeviceDataMobileDataAdapter()
		{
			// Defaults to true, so each Search starts from an empty dataset unless a caller turns
			// it off to add results from several searches to the same dataset.
			ClearBeforeFill = true;
		}

		public bool ClearBeforeFill
		{
			get { return _clearBeforeFill; }
			set { _clearBeforeFill = value; }
		}

		/// <summary>
		/// Rebuilds every command from scratch, so calling it again throws away an earlier WHERE
		/// clause and its parameters. The select text ends with the table name so that Search can
		/// append a clause directly.
		/// </summary>
		private void InitAdapter()
		{
			_adapter = new SqlCeDataAdapter();

			SqlCeCommand selectCommand = new SqlCeCommand();
			selectCommand = ADDataBase.DBConnection.CreateCommand();
			selectCommand.CommandText = "SELECT HWChassisMobileID, DeviceDataMobileID, CPUCount, CPUName, BaseboardProduct, RAMSlots, RAMUsed, RAM, HardDiscCount, HardDiscCapacity, HardDiscUsed, CDCount, NetworkcardModel, GraphiccardModel, SoundcardModel, BiosName, SMBIOSVersion FROM HWDeviceDataMobile";

			_adapter.SelectCommand = selectCommand;
		
			#region UPDATE
			// Update and delete find the database record only through the row's HWChassisMobileID,
			// so rows must carry that key before Store is called.
			_adapter.UpdateCommand = new SqlCeCommand();
			_adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
			// The WHERE clause keys on HWChassisMobileID, the parameter added last below; the SQL
			// text and the parameter list must be kept in step by hand.
			_adapter.UpdateCommand.CommandText = "UPDATE HWDeviceDataMobile SET DeviceDataMobileID = @DeviceDataMobileID, CPUCount = @CPUCount, CPUName = @CPUName, BaseboardProduct = @BaseboardProduct, RAMSlots = @RAMSlots, RAMUsed = @RAMUsed, RAM = @RAM, HardDiscCount = @HardDiscCount, HardDiscCapacity = @HardDiscCapacity, HardDiscUsed = @HardDiscUsed, CDCount = @CDCount, NetworkcardModel = @NetworkcardModel, GraphiccardModel = @GraphiccardModel, SoundcardModel = @SoundcardModel, BiosName = @BiosName, SMBIOSVersion = @SMBIOSVersion WHERE (HWChassisMobileID = @HWChassisMobileID)";
			_adapter.UpdateCommand.CommandType = CommandType.Text;
			SqlCeParameter param;
			// Parameter values start null and are filled row by row at Update time from the column
			// named in SourceColumn. A renamed dataset column must therefore be renamed here and
			// in the SQL text as well.
			param = new SqlCeParameter("@DeviceDataMobileID",SqlDbType.Int);
			param.SourceColumn="DeviceDataMobileID";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@CPUCount",SqlDbType.Int);
			param.SourceColumn="CPUCount";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@CPUName",SqlDbType.NVarChar);
			param.SourceColumn="CPUName";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@BaseboardProduct",SqlDbType.NVarChar);
			param.SourceColumn="BaseboardProduct";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@RAMSlots",SqlDbType.Int);
			param.SourceColumn="RAMSlots";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@RAMUsed",SqlDbType.Int);
			param.SourceColumn="RAMUsed";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@RAM",SqlDbType.Int);
			param.SourceColumn="RAM";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@HardDiscCount",SqlDbType.Int);
			param.SourceColumn="HardDiscCount";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@HardDiscCapacity",SqlDbType.Int);
			param.SourceColumn="HardDiscCapacity";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@HardDiscUsed",SqlDbType.Int);
			param.SourceColumn="HardDiscUsed";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@CDCount",SqlDbType.Int);
			param.SourceColumn="CDCount";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@NetworkcardModel",SqlDbType.NVarChar);
			param.SourceColumn="NetworkcardModel";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@GraphiccardModel",SqlDbType.NVarChar);
			param.SourceColumn="GraphiccardModel";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@SoundcardModel",SqlDbType.NVarChar);
			param.SourceColumn="SoundcardModel";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@BiosName",SqlDbType.NVarChar);
			param.SourceColumn="BiosName";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@SMBIOSVersion",SqlDbType.NVarChar);
			param.SourceColumn="SMBIOSVersion";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@HWChassisMobileID",DbType.Int64);
			param.SourceColumn="HWChassisMobileID";
			param.Value=null;
			_adapter.UpdateCommand.Parameters.Add(param);
			#endregion
	
			#region INSERT
			// The insert leaves out HWChassisMobileID so the database supplies the key, and the
			// RowUpdated handler reads it back into the row.
			selectCommand = ADDataBase.DBConnection.CreateCommand();
			selectCommand.CommandText = "INSERT INTO HWDeviceDataMobile (DeviceDataMobileID, CPUCount, CPUName, BaseboardProduct, RAMSlots, RAMUsed, RAM, HardDiscCount, HardDiscCapacity, HardDiscUsed, CDCount, NetworkcardModel, GraphiccardModel, SoundcardModel, BiosName, SMBIOSVersion) VALUES (@DeviceDataMobileID, @CPUCount, @CPUName, @BaseboardProduct, @RAMSlots, @RAMUsed, @RAM, @HardDiscCount, @HardDiscCapacity, @HardDiscUsed, @CDCount, @NetworkcardModel, @GraphiccardModel, @SoundcardModel, @BiosName, @SMBIOSVersion)";
			_adapter.InsertCommand = selectCommand;
	
			param = new SqlCeParameter("@DeviceDataMobileID",SqlDbType.Int);
			param.SourceColumn="DeviceDataMobileID";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@CPUCount",SqlDbType.Int);
			param.SourceColumn="CPUCount";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@CPUName",SqlDbType.NVarChar);
			param.SourceColumn="CPUName";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@BaseboardProduct",SqlDbType.NVarChar);
			param.SourceColumn="BaseboardProduct";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@RAMSlots",SqlDbType.Int);
			param.SourceColumn="RAMSlots";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@RAMUsed",SqlDbType.Int);
			param.SourceColumn="RAMUsed";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@RAM",SqlDbType.Int);
			param.SourceColumn="RAM";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@HardDiscCount",SqlDbType.Int);
			param.SourceColumn="HardDiscCount";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@HardDiscCapacity",SqlDbType.Int);
			param.SourceColumn="HardDiscCapacity";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@HardDiscUsed",SqlDbType.Int);
			param.SourceColumn="HardDiscUsed";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@CDCount",SqlDbType.Int);
			param.SourceColumn="CDCount";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@NetworkcardModel",SqlDbType.NVarChar);
			param.SourceColumn="NetworkcardModel";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@GraphiccardModel",SqlDbType.NVarChar);
			param.SourceColumn="GraphiccardModel";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@SoundcardModel",SqlDbType.NVarChar);
			param.SourceColumn="SoundcardModel";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@BiosName",SqlDbType.NVarChar);
			param.SourceColumn="BiosName";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
	
			param = new SqlCeParameter("@SMBIOSVersion",SqlDbType.NVarChar);
			param.SourceColumn="SMBIOSVersion";
			param.Value=null;
			_adapter.InsertCommand.Parameters.Add(param);
			
			#endregion
	
			#region DELETE
			// The delete matches on HWChassisMobileID alone, taken from the row being removed.
			selectCommand = ADDataBase.DBConnection.CreateCommand();
			selectCommand.CommandText = "DELETE FROM HWDeviceDataMobile WHERE HWChassisMobileID = @HWChassisMobileID";
			_adapter.DeleteCommand = selectCommand;
	
			param = new SqlCeParameter("@HWChassisMobileID",SqlDbType.Int);
			param.SourceColumn="HWChassisMobileID";
			param.Value=null;
			_adapter.DeleteCommand.Parameters.Add(param);
			#endregion
	
			// Hooked once per built adapter. Because InitAdapter always creates a new adapter, the
			// handler is never attached twice to the same one.
			_adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
		}

		/// <summary>
		/// Runs after each row the adapter sends. For an insert it queries the table's largest
		/// HWChassisMobileID on the same connection and stores it in the row, taking the highest
		/// key as the one just created. For example, if the table holds keys 7 and 12 after the
		/// insert, the row gets 12.
		/// </summary>
		private void _adapter_RowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
		{
			int execresult=0;

			// A failed statement carries its error in Errors, and the handler then leaves the row
			// as it is.
			if(e.Errors != null) return;
			// Updated and deleted rows already hold their key, so only inserts need it read back.
			if(e.StatementType == StatementType.Insert)
			{
				SqlCeCommand cmd = new SqlCeCommand("SELECT MAX(HWChassisMobileID) FROM HWDeviceDataMobile",e.Command.Connection);
				try
				{
					// If the query or the conversion throws, the error is logged and the row keeps
					// whatever key value it already had.
					execresult = Convert.ToInt32(cmd.ExecuteScalar());
				}
				catch(Exception ex)
				{
					LOGFILE._LogToFile("HWDeviceDataMobileAdapter", "_adapter_RowUpdated", "INSERT ERROR: " + ex.ToString());
					return;
				}
				e.Row["HWChassisMobileID"] = execresult;
			}
		}

		/// <summary>
		/// Builds the adapter on first access. Later reads return the same object until Search
		/// rebuilds it.
		/// </summary>
		public SqlCeDataAdapter Adapter
		{
			get
			{
				if( _adapter==null )
					InitAdapter();
				return _adapter;
			}
		}

		/// <summary>
		/// Returns the number of rows filled. With a null filter or no filter table, the adapter
		/// is rebuilt and the select runs unfiltered.
		/// </summary>
		public int Search(HWDeviceDataMobileDataset ds, HWDeviceDataMobileFilter sf)
		{
			// Clears every table in the dataset, not only the first table that is filled below.
			if(ClearBeforeFill)
				ds.Clear();
			if(sf!=null && sf.m_oTable!=null)
			{
				// A fresh adapter resets the select text to the unfiltered query, so clauses from
				// an earlier search do not pile up.
				InitAdapter();
				_adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter param = null;
				string tmpWhere="";
				bool bWhere=false; 
				object tmpWert;
				// Each entry is a pair: field name at index 0, value at index 1. Entries with a
				// null name or value are skipped; unknown names add nothing, and the WHERE or AND
				// added for them is removed again.
				foreach (object[] val in sf.m_oTable)
					if (val[0]!=null && val[1]!=null)
					{
						bWhere=false;
						// strBefore holds the clause as it was before this entry, so the keyword
						// added next can be undone.
						string strBefore=tmpWhere;
						// The first kept entry opens the clause with WHERE and later ones join
						// with AND. For example, CPUCount 2 then RAM 4096 gives " WHERE CPUCount =
						// @CPUCount AND RAM = @RAM".
						if(tmpWhere!="") tmpWhere+=" AND " ;
						else        tmpWhere+=" WHERE " ;
						tmpWert=val[1];
						if((tmpWert is DateTime))
						{
							// Dates at or below the SQL minimum count as unset. bWhere is reset
							// for each entry, so an unset date adds no condition.
							if( (DateTime)tmpWert >SqlDateTime.MinValue) bWhere=true;
						}
						else
						{
							bWhere=true;
						}

						// The name is cast to string, so a name of any other type makes this line
						// throw.
						if(bWhere)
							switch((string)val[0])
							{
								// Integer columns always use equality, whatever UseExactSearch
								// says; the value is passed to the parameter as given.
								case "HWChassisMobileID": 
									param = new SqlCeParameter("@HWChassisMobileID",SqlDbType.Int);
									param.SourceColumn="HWChassisMobileID";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "HWChassisMobileID = @HWChassisMobileID";
									break;
								case "DeviceDataMobileID": 
									param = new SqlCeParameter("@DeviceDataMobileID",SqlDbType.Int);
									param.SourceColumn="DeviceDataMobileID";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "DeviceDataMobileID = @DeviceDataMobileID";
									break;
								case "CPUCount": 
									param = new SqlCeParameter("@CPUCount",SqlDbType.Int);
									param.SourceColumn="CPUCount";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "CPUCount = @CPUCount";
									break;
								case "CPUName": 
									param = new SqlCeParameter("@CPUName",SqlDbType.NVarChar);
									param.SourceColumn="CPUName";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									// Text columns honour UseExactSearch. When it is off, the
									// value may appear anywhere in the column, so "Core" finds
									// every CPUName containing it. The wildcards live in the SQL,
									// not in the parameter value.
									if(sf.UseExactSearch)
										tmpWhere += "CPUName = @CPUName";
									else
										tmpWhere += "CPUName LIKE '%' + @CPUName + '%'";
									break;
								case "BaseboardProduct": 
									param = new SqlCeParameter("@BaseboardProduct",SqlDbType.NVarChar);
									param.SourceColumn="BaseboardProduct";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									if(sf.UseExactSearch)
										tmpWhere += "BaseboardProduct = @BaseboardProduct";
									else
										tmpWhere += "BaseboardProduct LIKE '%' + @BaseboardProduct + '%'";
									break;
								case "RAMSlots": 
									param = new SqlCeParameter("@RAMSlots",SqlDbType.Int);
									param.SourceColumn="RAMSlots";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "RAMSlots = @RAMSlots";
									break;
								case "RAMUsed": 
									param = new SqlCeParameter("@RAMUsed",SqlDbType.Int);
									param.SourceColumn="RAMUsed";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "RAMUsed = @RAMUsed";
									break;
								case "RAM": 
									param = new SqlCeParameter("@RAM",SqlDbType.Int);
									param.SourceColumn="RAM";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "RAM = @RAM";
									break;
								case "HardDiscCount": 
									param = new SqlCeParameter("@HardDiscCount",SqlDbType.Int);
									param.SourceColumn="HardDiscCount";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "HardDiscCount = @HardDiscCount";
									break;
								case "HardDiscCapacity": 
									param = new SqlCeParameter("@HardDiscCapacity",SqlDbType.Int);
									param.SourceColumn="HardDiscCapacity";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "HardDiscCapacity = @HardDiscCapacity";
									break;
								case "HardDiscUsed": 
									param = new SqlCeParameter("@HardDiscUsed",SqlDbType.Int);
									param.SourceColumn="HardDiscUsed";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "HardDiscUsed = @HardDiscUsed";
									break;
								case "CDCount": 
									param = new SqlCeParameter("@CDCount",SqlDbType.Int);
									param.SourceColumn="CDCount";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									tmpWhere += "CDCount = @CDCount";
									break;
								case "NetworkcardModel": 
									param = new SqlCeParameter("@NetworkcardModel",SqlDbType.NVarChar);
									param.SourceColumn="NetworkcardModel";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									if(sf.UseExactSearch)
										tmpWhere += "NetworkcardModel = @NetworkcardModel";
									else
										tmpWhere += "NetworkcardModel LIKE '%' + @NetworkcardModel + '%'";
									break;
								case "GraphiccardModel": 
									param = new SqlCeParameter("@GraphiccardModel",SqlDbType.NVarChar);
									param.SourceColumn="GraphiccardModel";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									if(sf.UseExactSearch)
										tmpWhere += "GraphiccardModel = @GraphiccardModel";
									else
										tmpWhere += "GraphiccardModel LIKE '%' + @GraphiccardModel + '%'";
									break;
								case "SoundcardModel": 
									param = new SqlCeParameter("@SoundcardModel",SqlDbType.NVarChar);
									param.SourceColumn="SoundcardModel";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									if(sf.UseExactSearch)
										tmpWhere += "SoundcardModel = @SoundcardModel";
									else
										tmpWhere += "SoundcardModel LIKE '%' + @SoundcardModel + '%'";
									break;
								case "BiosName": 
									param = new SqlCeParameter("@BiosName",SqlDbType.NVarChar);
									param.SourceColumn="BiosName";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									if(sf.UseExactSearch)
										tmpWhere += "BiosName = @BiosName";
									else
										tmpWhere += "BiosName LIKE '%' + @BiosName + '%'";
									break;
								case "SMBIOSVersion": 
									param = new SqlCeParameter("@SMBIOSVersion",SqlDbType.NVarChar);
									param.SourceColumn="SMBIOSVersion";
									param.Value=tmpWert;
									_adapter.SelectCommand.Parameters.Add(param);
									if(sf.UseExactSearch)
										tmpWhere += "SMBIOSVersion = @SMBIOSVersion";
									else
										tmpWhere += "SMBIOSVersion LIKE '%' + @SMBIOSVersion + '%'";
									break;
							}
						// For example, " WHERE CPUCount = @CPUCount AND " left by a skipped entry
						// returns to " WHERE CPUCount = @CPUCount".
						if(tmpWhere.EndsWith(" AND ") || tmpWhere.EndsWith(" WHERE ")) tmpWhere=strBefore;
					}
					// The clause begins with a space so it joins the table name directly. If every
					// entry was dropped, tmpWhere is empty and the select stays unfiltered.
					_adapter.SelectCommand.CommandText +=tmpWhere;
			}
			else
				InitAdapter();
			// Only the dataset's first table is filled. Through the Adapter property, this uses
			// whichever adapter the branch above just built.
			return Adapter.Fill(ds.Tables[0]);
		}
		
		#region STORE functions
		/// <summary>
		/// Returns true only when there were pending changes and the update succeeded. With no
		/// changes it returns false without touching the database.
		/// </summary>
		public bool Store(HWDeviceDataMobileDataset ds)
		{
			try
			{
				// GetChanges serves only to test for pending changes. The full table goes to
				// Update, which sends only the rows whose state has changed.
				System.Data.DataSet ds2 = ds.GetChanges();
				if(ds2!=null)
				{
					// A separate instance does the writing, so its adapter is built fresh by the
					// Adapter property, and any search filter on this instance plays no part.
					HWDeviceDataMobileDataAdapter adapter = new HWDeviceDataMobileDataAdapter();
					adapter.Update(ds.HWDeviceDataMobile);
					// Accepting after the update marks all rows unchanged, including any keys the
					// RowUpdated handler wrote back.
					ds.AcceptChanges();
					return true;
				}
			}
			catch(Exception ex)
			{
				// On failure the user sees a message box, and every pending edit in the dataset is
				// discarded.
				System.Windows.Forms.MessageBox.Show("An error occurred updating the database:" + ex.Message,"Error ",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error,System.Windows.Forms.MessageBoxDefaultButton.Button1);
				ds.RejectChanges();
			}
			return false;
		}
		#endregion

		/// <summary>
		/// Goes through the Adapter property so the commands exist before the first update.
		/// </summary>
		private int Update(System.Data.DataTable oTable)
		{
			return Adapter.Update(oTable);
		}
	}
}
