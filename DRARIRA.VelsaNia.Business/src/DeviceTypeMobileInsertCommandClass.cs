/*
 * Holds the values for one DeviceTypeMobile row and inserts them with ExecuteInsertCommand. The
 * method builds an INSERT statement from the fields and runs it through ADDataBase. When asked, it
 * also reads the new key back. Set the properties before calling it; errors are logged rather than
 * thrown.
 */
using System;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
		[Serializable]
		public class DeviceTypeMobileInsertCommandClass
		{
			private int f_iDeviceTypeMobileID;
			private int f_iDeviceTypeID;
			private int f_iDeviceGroupMobileID;
			private string f_strTypeName = string.Empty; 
			private bool f_bIsNew;
			
			
			/// <summary>
			/// Read-only: stays 0 until ExecuteInsertCommand succeeds with bReadPrimaryID true.
			/// </summary>
			public int iDeviceTypeMobileID
			{
				get { return f_iDeviceTypeMobileID;}
			}
			public int iDeviceTypeID
			{
				get { return f_iDeviceTypeID;}
				set { f_iDeviceTypeID=value;}
			}
			public int iDeviceGroupMobileID
			{
				get { return f_iDeviceGroupMobileID;}
				set { f_iDeviceGroupMobileID=value;}
			}
			public string strTypeName
			{
				get { return f_strTypeName;}
				set { f_strTypeName=value;}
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
				// IsNew is written as 1 or 0, because Convert.ToInt32 turns true into 1 and false
				// into 0.
				strCmd = 
					"INSERT INTO DeviceTypeMobile (DeviceTypeID, DeviceGroupMobileID, "
					+ "TypeName, IsNew) VALUES ("
					+ STRFunct._CreateSQLFieldValueByValue(f_iDeviceTypeID.ToString(),true,false) 
					+ " , " + STRFunct._CreateSQLFieldValueByValue(f_iDeviceGroupMobileID.ToString(),true,false) 
					+ " , " + STRFunct._CreateSQLFieldValueByValue(f_strTypeName,false,false)
					+ " , " + STRFunct._CreateSQLFieldValueByValue(Convert.ToInt32(f_bIsNew).ToString(),true,false,false)
					+ ")";
             
				if ( ADDataBase._CmdExecuteNonQuery( strCmd ) )
				{
					bReturn = true;
					if (bReadPrimaryID)
					{
						// The key is taken as the largest DeviceTypeMobileID among rows whose
						// DeviceTypeID matches this one.
						this.f_iDeviceTypeMobileID = 
							Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("MAX(DeviceTypeMobileID)",
							"DeviceTypeMobile", "DeviceTypeID",
							(string)this.f_iDeviceTypeID.ToString(), true));
					}
				}
			}
			catch (Exception ex)
			{
				// Logged, not rethrown: if the ID lookup throws after the insert, the method still
				// returns true.
				LOGFILE._LogToFile("DeviceTypeMobileInsertCommandClass","ExecuteInsertCommand","ERROR: " + ex.ToString());
			}
			return bReturn;
		}
	}//class
}//namespace
