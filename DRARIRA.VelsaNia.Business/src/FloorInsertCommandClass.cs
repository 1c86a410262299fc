/*
 * Inserts one Floor row from four values set beforehand through write-only properties. It runs a
 * parameterized command on the shared ADDataBase connection and reports success as a bool.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Inserts a single Floor row built from the values set through the write-only properties.
	/// </summary>
	[Serializable]
	public class FloorInsertCommandClass
	{
		/// <summary>
		/// Unset values go into the row as they stand: an empty name and ID 0.
		/// </summary>
		string f_strFloorName = string.Empty;
		int    f_iFloorID = 0;
		int    f_iLocationID = 0;
		int    f_iBuildingID = 0;

		public FloorInsertCommandClass(){}
		public int iFloorID { set { f_iFloorID = value;} }
		public string strFloorName { set { f_strFloorName = value;} }
		public int iLocationID { set { f_iLocationID = value;} }
		public int iBuildingID { set { f_iBuildingID = value;} }

		public bool ExecuteInsertCommand()
		{
			bool isSuccess = false;

			try
			{
				SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand();
				cmd.CommandText = "INSERT INTO Floor (FloorID, FloorName, LocationID, BuildingID) VALUES (@FloorID, @FloorName, @LocationID, @BuildingID)";
				cmd.CommandType = CommandType.Text;
				cmd.Parameters.Add("@FloorID", SqlDbType.Int).Value = f_iFloorID;
				cmd.Parameters.Add("@FloorName", SqlDbType.NVarChar).Value = f_strFloorName;
				cmd.Parameters.Add("@LocationID", SqlDbType.Int).Value = f_iLocationID;
				cmd.Parameters.Add("@BuildingID", SqlDbType.Int).Value = f_iBuildingID;

				// True only when the insert reports at least one affected row.
				if(cmd.ExecuteNonQuery() > 0)
					isSuccess = true;
			}
			catch(Exception ex)
			{
				// Any exception from creating or running the command is logged and not rethrown,
				// so the caller only sees false.
				LOGFILE._LogToFile("FloorInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + ex.ToString());
			}

			return isSuccess;
		}
	}
}
