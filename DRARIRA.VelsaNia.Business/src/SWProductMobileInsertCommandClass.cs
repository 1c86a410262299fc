/*
 * Inserts one row into the SWProductMobile table over ADDataBase.DBConnection, using values set
 * beforehand through write-only properties. Callers set the fields, then call
 * ExecuteInsertCommand, which sends a parameterized INSERT and reports success as a boolean
 * instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
	[Serializable]
	public class SWProductMobileInsertCommandClass
	{
		/// <summary>
		/// A field that is never set goes into the row as zero, an empty string or the fixed
		/// default date below, not as NULL.
		/// </summary>
		private int f_iSWProductCatalogMobileID = 0;
		private int f_iDeviceDataMobileID = 0;
		private string f_strProductKey = string.Empty;
		private string f_strBuildNo = string.Empty;
		private string f_strSerialNo = string.Empty;
		private string f_strInstDir = string.Empty;
		private DateTime f_dtInstDate = new DateTime(1800,1,1,0,0,0,0);
		private string f_strProductID = string.Empty;

		public SWProductMobileInsertCommandClass()
		{
		}

		public int iSWProductCatalogMobileID
		{
			set { f_iSWProductCatalogMobileID = value; }
		}
		public int iDeviceDataMobileID
		{
			set { f_iDeviceDataMobileID = value; }
		}
		public string strProductKey
		{
			set { f_strProductKey = value; }
		}
		public string strBuildNo
		{
			set { f_strBuildNo = value; }
		}
		public string strSerialNo
		{
			set { f_strSerialNo = value; }
		}
		public string strInstDir
		{
			set { f_strInstDir = value; }
		}
		public DateTime dtInstDate
		{
			set { f_dtInstDate = value; }
		}
		public string strProductID
		{
			set { f_strProductID = value; }
		}
		
		/// <summary>
		/// Returns true only when the statement ran without an exception. Any failure, including
		/// one while opening the connection, is logged and gives false.
		/// </summary>
		public bool ExecuteInsertCommand()
		{
			string execcmd="";
			bool execresult=false;
			try
			{
				execcmd = "INSERT INTO SWProductMobile (SWProductCatalogMobileID, DeviceDataMobileID, ProductKey, BuildNo, SerialNo, InstDir, InstDate, ProductID) " 
						+ "VALUES (@SWProductCatalogMobileID, @DeviceDataMobileID, @ProductKey, @BuildNo, @SerialNo, @InstDir, @InstDate, @ProductID)";
				using(SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand())
				{
					cmd.CommandText = execcmd;
					cmd.CommandType = CommandType.Text;
					cmd.Parameters.Add("@SWProductCatalogMobileID", SqlDbType.Int).Value = f_iSWProductCatalogMobileID;
					cmd.Parameters.Add("@DeviceDataMobileID", SqlDbType.Int).Value = f_iDeviceDataMobileID;
					// The properties accept null, and a null string is sent as DBNull, so the
					// column receives NULL.
					cmd.Parameters.Add("@ProductKey", SqlDbType.NVarChar).Value = (object)f_strProductKey ?? DBNull.Value;
					cmd.Parameters.Add("@BuildNo", SqlDbType.NVarChar).Value = (object)f_strBuildNo ?? DBNull.Value;
					cmd.Parameters.Add("@SerialNo", SqlDbType.NVarChar).Value = (object)f_strSerialNo ?? DBNull.Value;
					cmd.Parameters.Add("@InstDir", SqlDbType.NVarChar).Value = (object)f_strInstDir ?? DBNull.Value;
					cmd.Parameters.Add("@InstDate", SqlDbType.DateTime).Value = f_dtInstDate;
					cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar).Value = (object)f_strProductID ?? DBNull.Value;

					// Opens the connection only if it is not open and closes only what it opened,
					// so a connection the caller keeps open stays open.
					bool opened = false;
					if(cmd.Connection.State != ConnectionState.Open)
					{
						cmd.Connection.Open();
						opened = true;
					}
					try
					{
						cmd.ExecuteNonQuery();
						execresult=true;
					}
					finally
					{
						if(opened)
							cmd.Connection.Close();
					}
				}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("SWProductMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + ex.ToString());
			}
			return execresult;
		}
	}
}
