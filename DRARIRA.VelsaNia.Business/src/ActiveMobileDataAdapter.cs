using System;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business.Dataset;

namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Data adapter for the ActiveMobile table, holding the device signature and employee. Commands
	/// are built lazily on first use of Adapter and are rebuilt on every filtered Search.
	/// </summary>
	[Serializable]
	public class ActiveMobileDataAdapter
	{

		private SqlCeDataAdapter _adapter;
		private		Boolean	_clearBeforeFill;


		public ActiveMobileDataAdapter()
		{
			// Defaults to true, so each Search replaces the dataset contents instead of appending
			// to them.
			ClearBeforeFill = true;
		}

		public Boolean ClearBeforeFill
		{
			get
			{
				return _clearBeforeFill;
			}
			set
			{
				_clearBeforeFill = value;
			}
		}


		private void InitAdapter()
		{
			_adapter = new SqlCeDataAdapter();

			//
			// Build the SelectCommand
			// ---------------------------------------------------------------------------------------------
			SqlCeCommand selectCommand = new SqlCeCommand();
			// This replaces the command created on the line above, so the select runs on the
			// shared ADDataBase connection.
			selectCommand = ADDataBase.DBConnection.CreateCommand();
			selectCommand.CommandText  = "SELECT Signature, EmployeeID FROM ActiveMobile";
			_adapter.SelectCommand = selectCommand ;

			// --------------------------------------------------------------------------------------------------------
			// Create the UpdateCommand
			// --------------------------------------------------------------------------------------------------------
			_adapter.UpdateCommand = new SqlCeCommand();
			_adapter.UpdateCommand.Connection = ADDataBase.DBConnection;
			// The table holds a single row, so like the delete below the statement has no WHERE.
			// Any new column in the SET needs its own parameter with a matching SourceColumn.
			_adapter.UpdateCommand.CommandText = "UPDATE ActiveMobile SET Signature = @Signature, EmployeeID = @EmployeeID";
			_adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;


			// --- Add parameters to command, which will be passed to the database
			SqlCeParameter myParm = new SqlCeParameter("@Signature", SqlDbType.Int);			
			// SourceColumn makes Update read the value from each changed row, so the Value set
			// here is only a placeholder.
			myParm.SourceColumn = "Signature";
			myParm.Value = null;
			_adapter.UpdateCommand.Parameters.Add(myParm); 
			// --- Add parameters to command, which will be passed to the database
			myParm = new SqlCeParameter("@EmployeeID", SqlDbType.Int);			
			myParm.SourceColumn = "EmployeeID";
			myParm.Value = null;
			_adapter.UpdateCommand.Parameters.Add(myParm); 

			// --------------------------------------------------------------------------------------------------------
			// Create the InsertCommand
			// --------------------------------------------------------------------------------------------------------
			SqlCeCommand insertCommand = ADDataBase.DBConnection.CreateCommand();
			insertCommand.CommandText = "INSERT INTO ActiveMobile (Signature, EmployeeID) VALUES (@Signature, @EmployeeID)";
			_adapter.InsertCommand = insertCommand;


			// --- Add parameters to command, which will be passed to the database
			SqlCeParameter myParm1 = new SqlCeParameter("@Signature", SqlDbType.Int);			
			myParm1.SourceColumn = "Signature";
			myParm1.Value = null;
			_adapter.InsertCommand.Parameters.Add(myParm1); 
			// --- Add parameters to command, which will be passed to the database
			myParm1 = new SqlCeParameter("@EmployeeID", SqlDbType.Int);			
			myParm1.SourceColumn = "EmployeeID";
			myParm1.Value = null;
			_adapter.InsertCommand.Parameters.Add(myParm1); 

			// --------------------------------------------------------------------------------------------------------
			// Create the DeleteCommand
			// --------------------------------------------------------------------------------------------------------
			SqlCeCommand deleteCommand = ADDataBase.DBConnection.CreateCommand();
			// This statement has no WHERE and takes no parameters, so each deleted row passed to
			// Update runs it against the whole table.
			deleteCommand.CommandText = "DELETE FROM ActiveMobile";
			_adapter.DeleteCommand = deleteCommand; 
		
			_adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(_adapter_RowUpdated);
		}

		/// <summary>
		/// Runs once per row during Update. It currently leaves row errors to the adapter's default
		/// handling.
		/// </summary>
		private void _adapter_RowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
		{
			if (e.Errors != null)
			{
				
			}
		}




		/// <summary>
		/// The first access builds the commands. Later accesses reuse the same adapter, including
		/// any WHERE text added by Search.
		/// </summary>
		public  SqlCeDataAdapter Adapter 
		{
			get
			{
				// ---------------------------------------------------------------------
				// set default conditions
				// ---------------------------------------------------------------------
				if(_adapter == null)
				{
					InitAdapter();
				}
				return _adapter;
			}
		}


		
		/// <summary>
		/// Fills the first table of ds. Returns the number of rows added. A null filter, or one
		/// without a parameter table, runs the plain select.
		/// </summary>
		public  int Search(ActiveMobileDataset ds, ActiveMobileFilter sf)
		{
			if(ClearBeforeFill)
			{
				ds.Clear();
			}


			if(sf != null && sf.m_oTable != null ) 
			{
				// Rebuilding resets the select text, so WHERE clauses from an earlier search do
				// not pile up.
				InitAdapter();
				// ---------------------------------------------------------------------
				// Clear command
				// ---------------------------------------------------------------------
				_adapter.SelectCommand.Parameters.Clear();
				SqlCeParameter oParm = null;

				
				// ---------------------------------------------------------------------
				// Build cmd and set parameters for select
				// ---------------------------------------------------------------------
				string oWhere = "";
				// This flag is reset for each entry, so a date at or below the minimum adds no
				// condition.
				bool Add = false;
				foreach (object[] myobj in sf.m_oTable)
				{
					// Entries are pairs of field name and value. Pairs with either part null are
					// skipped.
					if(myobj[0]!=null && myobj[1]!=null)
					{
						Add = false;
						string strBefore = oWhere;
						// The first accepted condition opens with " WHERE " and each later one is
						// joined with " AND ".
						if(oWhere!="") oWhere += " AND "; else oWhere += " WHERE ";

						object item = myobj[1];
						// ---------------------------------------------------------------------
						// Handle DateTypes and other types
						// ---------------------------------------------------------------------
						if(item is DateTime)
						{
							// A date at or below SqlDateTime.MinValue is treated as unset and adds
							// no parameter.
							if((DateTime)item > System.Data.SqlTypes.SqlDateTime.MinValue) Add = true;
						}
						else
						{
							Add = true;
						}

						if(Add)
						{
							// Only Signature and EmployeeID become conditions. For any other name
							// the WHERE or AND is removed again below.
							switch ((string) myobj[0])
							{
								case "Signature" :
									oParm = new SqlCeParameter("@Signature", SqlDbType.Int);			
									oParm.SourceColumn = "Signature";
									oParm.Value = item;
									_adapter.SelectCommand.Parameters.Add(oParm);
									oWhere += "Signature = @Signature";
									break;
								case "EmployeeID" :
									oParm = new SqlCeParameter("@EmployeeID", SqlDbType.Int);			
									oParm.SourceColumn = "EmployeeID";
									oParm.Value = item;
									_adapter.SelectCommand.Parameters.Add(oParm);
									oWhere += "EmployeeID = @EmployeeID";
									break;
							}
						}
						if(oWhere.EndsWith(" AND ") || oWhere.EndsWith(" WHERE ")) oWhere = strBefore;
					}
				}
				
				_adapter.SelectCommand.CommandText += oWhere;

			}
			else
			{
				InitAdapter();
			}

			return Adapter.Fill(ds.Tables[0]);
		}


        public bool Store(ActiveMobileDataset ds)
        {
            try
            {
                // GetChanges returns null when nothing changed. In that case Store writes nothing
                // and returns false.
                DataSet deltaSet = ds.GetChanges();
                if (deltaSet != null)
                {
                    // The update runs on a new adapter whose commands use only the shared
                    // connection.
                    ActiveMobileDataAdapter da = new ActiveMobileDataAdapter();
                    da.Update(ds.ActiveMobile);
                    // Rows are marked unchanged only after the database write succeeds.
                    ds.AcceptChanges();
                    return true;
                }
            }
            catch (Exception e)
            {
                // On failure the user is shown the error and every pending change in ds is
                // discarded.
                System.Windows.Forms.MessageBox.Show("An error occurred updating the database:" + e.Message, "Error ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                // Reverse changes
                ds.RejectChanges();
            }

            return false;
        }



		private int Update(DataTable oTable)
		{
	
			return Adapter.Update(oTable);
		}


	}
}
