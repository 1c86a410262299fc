/*
 * Builds and runs an INSERT that adds one RoomTypeMobile row holding only a type name, and reports
 * the outcome as a bool rather than throwing.
 */
using System;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
		[Serializable]
		public class RoomTypeMobileInsertCommandClass
		{
			/// <summary>
			/// Stays empty unless strTypeName is set before ExecuteInsertCommand runs.
			/// </summary>
			private string f_strTypeName = string.Empty; 

			
			public string strTypeName
			{
				set { f_strTypeName = value;}
			}
			
		
			

        
			public bool ExecuteInsertCommand()
			{
				//returns bool which is true by success and false by some error
				string strCmd="";
				bool bReturn=false;
				try
				{
					strCmd = 
						   "INSERT INTO RoomTypeMobile (TypeName) VALUES ("
						+ STRFunct._CreateSQLFieldValueByValue(f_strTypeName,false,false) 
						+ ")";
             
					// A false result here leaves bReturn false.
					if ( ADDataBase._CmdExecuteNonQuery( strCmd ) )
					{
						bReturn = true;
					}
				}
				catch (Exception ex)
				{
					// The exception is logged and swallowed, so the caller only sees false.
					LOGFILE._LogToFile("RoomTypeMobileInsertCommandClass","ExecuteInsertCommand","ERROR: " + ex.ToString());
				}
				return bReturn;
			}
		}//class
}//namespace
