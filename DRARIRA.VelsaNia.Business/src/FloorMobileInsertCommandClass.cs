/*
 * Carries the values of one FloorMobile row, including the mobile location and building IDs it
 * belongs to. ExecuteInsertCommand writes them into a single INSERT statement and runs it through
 * ADDataBase. With bReadPrimaryID set, it then reads the stored key back into iFloorMobileID.
 * Callers fill the properties first, then call ExecuteInsertCommand, and check its bool result,
 * because exceptions only reach the log file.
 */
using System;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
		[Serializable]
		public class FloorMobileInsertCommandClass
		{
			private int f_iFloorMobileID;
			private int f_iFloorID;
			private int f_iLocationMobileID;
			private int f_iBuildingMobileID;
			private string f_strFloorName = string.Empty; 
			private string f_strDescription = string.Empty; 
			private bool f_bIsNew;
			
			
			/// <summary>
			/// Has no setter: it keeps its default 0 unless a successful insert with bReadPrimaryID
			/// true fills it.
			/// </summary>
			public int iFloorMobileID
			{
				get { return f_iFloorMobileID;}
			}
			public int iFloorID
			{
				get { return f_iFloorID;}
				set { f_iFloorID=value;}
			}
			public int iLocationMobileID
			{
				get { return f_iLocationMobileID;}
				set { f_iLocationMobileID=value;}
			}
			public int iBuildingMobileID
			{
				get { return f_iBuildingMobileID;}
				set { f_iBuildingMobileID=value;}
			}
			public string strFloorName
			{
				get { return f_strFloorName;}
				set { f_strFloorName=value;}
			}
			public string strDescription
			{
				get { return f_strDescription;}
				set { f_strDescription=value;}
			}
			public bool bIsNew
			{
				get { return f_bIsNew;}
				set { f_bIsNew=value;}
			}
			
		

        
		public bool ExecuteInsertCommand(bool bReadPrimaryID)
		{
			//returns bool which is true by success and false by some error
			string strCmd="";
			bool bReturn=false;
			try
			{
				// The column list order must match the value order below. IsNew becomes 1 for true
				// and 0 for false through Convert.ToInt32.
				strCmd = 
					"INSERT INTO FloorMobile (FloorID, LocationMobileID, BuildingMobileID, FloorName, "
					+ "Description, IsNew) VALUES ("
					+ STRFunct._CreateSQLFieldValueByValue(f_iFloorID.ToString(),true,false) 
					+ " , " + STRFunct._CreateSQLFieldValueByValue(f_iLocationMobileID.ToString(),true,false) 
					+ " , " + STRFunct._CreateSQLFieldValueByValue(f_iBuildingMobileID.ToString(),true,false) 
					+ " , " + STRFunct._CreateSQLFieldValueByValue(f_strFloorName,false,false)
					+ " , " + STRFunct._CreateSQLFieldValueByValue(f_strDescription,false,false)
					+ " , " + STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(f_bIsNew).ToString(),true,false,false)
					+ ")";
             
				if ( ADDataBase._CmdExecuteNonQuery( strCmd ) )
				{
					bReturn = true;
					if (bReadPrimaryID)
					{
						// The lookup takes MAX(FloorMobileID) over rows with the same FloorID, so
						// the new row is expected to hold the highest ID for that floor.
						this.f_iFloorMobileID = 
							Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("MAX(FloorMobileID)",
							"FloorMobile", "FloorID",
							(string)this.f_iFloorID.ToString(), true));
					}
				}
			}
			catch (Exception ex)
			{
				// By this point bReturn may already be true if only the key lookup failed, so true
				// does not mean iFloorMobileID was set.
				LOGFILE._LogToFile("FloorMobileInsertCommandClass","ExecuteInsertCommand","ERROR: " + ex.ToString());
			}
			return bReturn;
		}
	}//class
}//namespace
