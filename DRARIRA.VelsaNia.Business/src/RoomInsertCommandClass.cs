/*
 * Inserts one Room row from values set through write-only properties. ExecuteInsertCommand builds
 * a parameterized INSERT on the shared ADDataBase connection, opens that connection only if it was
 * closed, and closes it again afterwards. Any exception is written to the log file and becomes a
 * false result instead of propagating.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Common;
namespace DRARIRA.VelsaNia.Business
{
	[Serializable]
	public class RoomInsertCommandClass
	{
		/// <summary>
		/// Fields not set before the insert keep these defaults, so an unset ID is inserted as 0.
		/// </summary>
		string f_strRoomName   = string.Empty;
		int    f_iRoomID = 0;
		int    f_iLocationID = 0;
		int    f_iBuildingID = 0;
		int    f_iFloorID = 0;

		public RoomInsertCommandClass(){}
		public int iRoomID { set { f_iRoomID = value;} }
		public string strRoomName { set { f_strRoomName = value;} }
		public int iLocationID { set { f_iLocationID = value;} }
		public int iBuildingID { set { f_iBuildingID = value;} }
		public int iFloorID { set { f_iFloorID = value;} }


	
		public bool ExecuteInsertCommand()
		{
			string strStatement = "";
			bool isSuccess = false;
			
			try
			{

				strStatement = "INSERT INTO Room ("+
					"RoomID"+
					", RoomName"+
					", LocationID"+
					", BuildingID"+
					", FloorID"+
					") VALUES ("+
					"@RoomID , @RoomName , @LocationID , @BuildingID , @FloorID"+
					")";

				SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand();
				cmd.CommandText = strStatement;
				cmd.CommandType = CommandType.Text;

				SqlCeParameter oParm = new SqlCeParameter("@RoomID", SqlDbType.Int);
				oParm.Value = f_iRoomID;
				cmd.Parameters.Add(oParm);
				oParm = new SqlCeParameter("@RoomName", SqlDbType.NVarChar);
				// A name set to null is sent as DBNull.Value, so the column receives SQL NULL.
				oParm.Value = (object)f_strRoomName ?? DBNull.Value;
				cmd.Parameters.Add(oParm);
				oParm = new SqlCeParameter("@LocationID", SqlDbType.Int);
				oParm.Value = f_iLocationID;
				cmd.Parameters.Add(oParm);
				oParm = new SqlCeParameter("@BuildingID", SqlDbType.Int);
				oParm.Value = f_iBuildingID;
				cmd.Parameters.Add(oParm);
				oParm = new SqlCeParameter("@FloorID", SqlDbType.Int);
				oParm.Value = f_iFloorID;
				cmd.Parameters.Add(oParm);

				// Keeping the prior state means a connection the caller already opened stays open.
				// The finally below closes only a connection this method opened, even when the
				// insert throws.
				bool wasClosed = cmd.Connection.State != ConnectionState.Open;
				if(wasClosed)
					cmd.Connection.Open();
				try
				{
					// Success needs at least one affected row.
					if(cmd.ExecuteNonQuery() > 0)
						isSuccess =true;
				}
				finally
				{
					if(wasClosed)
						cmd.Connection.Close();
				}

			}
			catch(Exception ex)
			{DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("RoomInsertCommandClass","ExecuteInsertCommand","ERROR: "+ex.ToString() );}

			return isSuccess;
		}
	}
}
