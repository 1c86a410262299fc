using System;
using System.Data;
using System.Data.SqlServerCe;

using DRARIRA.VelsaNia.Business.Dataset;

namespace DRARIRA.VelsaNia.Business
{
	/// DataAdapter for Table DeviceGroupMobile
	[Serializable()]
	public class DeviceGroupMobileDataAdapter
	{
		/// <summary>
		/// Built lazily by Adapter and rebuilt by every Search.
		/// </summary>
		private SqlCeDataAdapter _adapter = null;

		/// Constructor
		public DeviceGroupMobileDataAdapter()
		{
		}

		/// <summary>
		/// Builds the select command. Search appends its WHERE clause to this text.
		/// </summary>
		private void InitAdapter()
		{
			_adapter = new SqlCeDataAdapter();

			SqlCeCommand oSelect = ADDataBase.DBConnection.CreateCommand();
			oSelect.CommandText = "SELECT DeviceGroupMobileID, DeviceGroupName FROM DeviceGroupMobile";
			_adapter.SelectCommand = oSelect;
		}

		/// Returns the DataAdapter
		public SqlCeDataAdapter Adapter
		{
			get
			{
				if(_adapter == null)
				{
					InitAdapter();
				}
				return _adapter;
			}
		}

		/// Loads a Dataset of type DeviceGroupMobileDataset
		/// Number of rows loaded
		public int Search(DeviceGroupMobileDataset ds, DeviceGroupMobileFilter sf)
		{
			ds.Clear();

			// A null filter loads the whole table.
			if(sf != null && sf.m_oTable != null)
			{
				InitAdapter();

				SqlCeParameter oParm = null;
				string sWhere = "";

				foreach(object[] sfCrit in sf.m_oTable)
				{
					// A criterion whose name or value is null is skipped.
					if(sfCrit[0] != null && sfCrit[1] != null)
					{
						string sBefore = sWhere;
						if(sWhere != "")
						{
							sWhere = sWhere + " AND ";
						}
						else
						{
							sWhere = sWhere + " WHERE ";
						}

						switch ((string)sfCrit[0])
						{
							case "DeviceGroupMobileID":
								oParm = new SqlCeParameter("@DeviceGroupMobileID", SqlDbType.Int);
								oParm.SourceColumn = "DeviceGroupMobileID";
								oParm.Value = sfCrit[1];
								_adapter.SelectCommand.Parameters.Add(oParm);
								sWhere = sWhere + "DeviceGroupMobileID = @DeviceGroupMobileID";
								break;
							case "DeviceGroupName":
								oParm = new SqlCeParameter("@DeviceGroupName", SqlDbType.NVarChar);
								oParm.SourceColumn = "DeviceGroupName";
								oParm.Value = sfCrit[1];
								_adapter.SelectCommand.Parameters.Add(oParm);
								if(sf.UseExactSearch == true)
								{
									sWhere = sWhere + "DeviceGroupName = @DeviceGroupName";
								}
								else
								{
									sWhere = sWhere + "DeviceGroupName LIKE '%' + @DeviceGroupName + '%'";
								}
								break;
						}
						if(sWhere.EndsWith(" AND ") || sWhere.EndsWith(" WHERE "))
						{
							sWhere = sBefore;
						}
					}
				}
				_adapter.SelectCommand.CommandText = _adapter.SelectCommand.CommandText + sWhere;
			}
			else
			{
				InitAdapter();
			}

			return Adapter.Fill(ds.Tables[0]);
		}
	}
}
