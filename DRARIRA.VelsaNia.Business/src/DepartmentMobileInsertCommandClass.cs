/*
 * Holds the values for one new DepartmentMobile row and writes them with a parameterized INSERT on
 * the ADDataBase.DBConnection connection. Callers set the properties first, because
 * ExecuteInsertCommand reads the fields only when it runs, and they can ask it to read the new key
 * back into iDepartmentMobileID.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
		[Serializable]
		public class DepartmentMobileInsertCommandClass
		{
			/// <summary>
			/// Stays 0 unless an insert succeeds with bReadPrimaryID true; nothing else writes this
			/// field.
			/// </summary>
			private int f_iDepartmentMobileID;
			private int f_iDepartmentID;
			private string f_strDepartmentName = string.Empty;
			private string f_strDescription = string.Empty;
			private bool f_bIsNew;

			public int iDepartmentMobileID
			{
				get { return f_iDepartmentMobileID;}
			}
			public int iDepartmentID
			{
				get { return f_iDepartmentID;}
				set { f_iDepartmentID=value;}
			}
			public string strDepartmentName
			{
				set { f_strDepartmentName=value;}
			}
			public string strDescription
			{
				set { f_strDescription=value;}
			}
			public bool bIsNew
			{
				set { f_bIsNew=value;}
			}

		/// <summary>
		/// Returns true once the INSERT reports an affected row; if reading the key back then
		/// throws, the error is logged but the result stays true.
		/// </summary>
		public bool ExecuteInsertCommand(bool bReadPrimaryID)
		{
			//returns bool which is true by success and false by some error
			bool bReturn=false;
			try
			{
				SqlCeCommand cmd = ADDataBase.DBConnection.CreateCommand();
				cmd.CommandText = "INSERT INTO DepartmentMobile (DepartmentID, DepartmentName, Description, IsNew) "
					+ "VALUES (@DepartmentID, @DepartmentName, @Description, @IsNew)";
				cmd.CommandType = CommandType.Text;
				// A DepartmentID of 0 means no server department and is stored as NULL.
				if (f_iDepartmentID == 0)
					cmd.Parameters.Add("@DepartmentID", SqlDbType.Int).Value = DBNull.Value;
				else
					cmd.Parameters.Add("@DepartmentID", SqlDbType.Int).Value = f_iDepartmentID;
				cmd.Parameters.Add("@DepartmentName", SqlDbType.NVarChar).Value = f_strDepartmentName;
				cmd.Parameters.Add("@Description", SqlDbType.NVarChar).Value = f_strDescription;
				cmd.Parameters.Add("@IsNew", SqlDbType.Bit).Value = f_bIsNew;

				if (cmd.ExecuteNonQuery() > 0)
				{
					bReturn = true;
					if (bReadPrimaryID)
					{
						// The key is read through ADDataBase, passing MAX(DepartmentMobileID), the
						// DepartmentMobile table, the DepartmentID column and the DepartmentID as
						// text, which is "0" when the row was stored with NULL.
						this.f_iDepartmentMobileID = 
							Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("MAX(DepartmentMobileID)",
							"DepartmentMobile", "DepartmentID",
							this.f_iDepartmentID.ToString(), true));
					}
				}
			}
			catch (Exception ex)
			{
				LOGFILE._LogToFile("DepartmentMobileInsertCommandClass","ExecuteInsertCommand","ERROR: " + ex.ToString());
			}
			return bReturn;
		}
	}//class
}//namespace
