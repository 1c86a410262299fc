/*
 * Collects a new employee's surname, first name, room and department, checks for a matching
 * employee, and stores one new employee record. The constructors call OnNeu, which creates the
 * record's row and adds it to the form's dataset. The create button calls SaveNewEmployee, which
 * validates the input and asks AlreadyExistEmployee for a match. If both checks pass, it copies
 * the field values into that same row, stores the dataset, reads the new ID back and closes with
 * OK. The lookup controls' New, Search and Clear events, wired in InitializeComponent, open child
 * forms or a shared search and copy the chosen name and ID into the lookup. Clearing a location,
 * building or floor also clears every level below it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Controls.Common;
using DRARIRA.VelsaNia.Controls.Common.Forms;
using DRARIRA.VelsaNia.Update;
using DRARIRA.VelsaNia.Common;
using System.Data.SqlServerCe;

namespace AssetDesk_Mobile
{
	/// <summary>
	/// Entry form for one new employee record. It returns DialogResult.OK and sets
	/// m_iNewEmployeeMobileID and m_drEmployeeMobile only after a successful save.
	/// </summary>
	public class  frmMASTERDATA_Employee_Detail : ADFormDesign
	{
		private System.ComponentModel.IContainer components;
		private DRARIRALabel lblDepartment;
		private DRARIRALabel lblRoom;
		private DRARIRAButton btnCreate;
		private DRARIRALabel lblEmployeeName;
		private DRARIRATextBox txtPrename;
		private DRARIRATextBox txtEmployeeName;
		private DRARIRALabel lblPrename;
		/// <summary>
		/// Each lookup holds a numeric Value_ID and a display Value_Text. The designer starts every
		/// lookup at 0 and "", and the rest of the form treats an ID of 0 as nothing chosen.
		/// </summary>
		private DRARIRALookupTextBox txtDepartment;
		private DRARIRALookupTextBox txtRoom;
		private DRARIRALookupTextBox txtFloor;
		private DRARIRALookupTextBox txtBuilding;
		private DRARIRALookupTextBox txtLocation;
		private DRARIRALabel lblLocation;
		private DRARIRALabel lblBuilding;
		private DRARIRALabel lblFloor;
				
		#region "Declaration"
		/// <summary>
		/// The same adapter instance runs the duplicate Search in AlreadyExistEmployee and the
		/// Store in SaveNewEmployee.
		/// </summary>
		private EmployeeMobileDataAdapter m_daEmployeeMobile = new EmployeeMobileDataAdapter();
		/// <summary>
		/// The shown code adds only the one row created in OnNeu to this dataset, and Store is
		/// handed the whole dataset.
		/// </summary>
		private EmployeeMobileDataset m_dsEmployeeMobile = new EmployeeMobileDataset();

		/// <summary>
		/// Assigned only after Store succeeds, so it keeps the int default of 0 when the dialog
		/// closes any other way.
		/// </summary>
		public int m_iNewEmployeeMobileID;
		/// <summary>
		/// Assigned in OnNeu when the form opens, not on save, so a caller can find a row here even
		/// when the dialog did not return OK. Check the DialogResult before trusting its values.
		/// </summary>
		public EmployeeMobileDataset.EmployeeMobileRow m_drEmployeeMobile;
		#endregion

		#region " --+-- Windows Form-Designer-generated code --+-- "
		/// <summary>
		/// Used when no room or department is known in advance.
		/// </summary>
		public frmMASTERDATA_Employee_Detail()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();

			// Zero for both IDs means nothing is preselected, so the room and department lookups
			// start empty.
			OnNeu(0, 0);
		}

		/// <summary>
		/// Opens the form with a room and/or department already filled in. Pass 0 to leave either
		/// one empty.
		/// </summary>
		public frmMASTERDATA_Employee_Detail(int iRoomMobileID, int iDepartmentMobileID)
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();

			// OnNeu must run after InitializeComponent, because it sets values on pnlFill and the
			// lookup controls that InitializeComponent creates. Before that, those fields are
			// null, and the resulting exception would only be logged.
			OnNeu(iRoomMobileID, iDepartmentMobileID);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so the managed components are
			// released only then and not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region "Methoden"
		/// <summary>
		/// Sets up the form and prepares the single row that SaveNewEmployee will store. Errors are
		/// only logged, so the form still opens if a lookup here fails.
		/// </summary>
		private void OnNeu(int iRoomMobileID, int iDepartmentMobileID)
		{
			try
			{
				// pnlFill is the panel that holds every entry field and lookup.
				ControlFunct.SetKeyBoardEvents(this.pnlFill);

				// The designer enables validation and disallows null only for the surname box, but
				// it leaves its ValidationLabel null. The label is linked here at runtime instead.
				this.txtEmployeeName.ValidationLabel = lblEmployeeName;
				this.txtEmployeeName.Focus();

				// The row is created and added to the dataset when the form opens, not when it
				// saves. Store then persists this same row, and the new ID can be read back from
				// it.
				m_drEmployeeMobile = m_dsEmployeeMobile.EmployeeMobile.NewEmployeeMobileRow();

				m_drEmployeeMobile.IsNew = true;
				m_drEmployeeMobile.IsSystemEntry = false;
				// Name and Prename start as empty strings so the row has values before the user
				// types anything.
				m_drEmployeeMobile.Name = "";
				m_drEmployeeMobile.Prename = "";

				// Adding the row to its table gives it the Added state, so a later Store on the
				// dataset has a row to persist. A row only created with NewEmployeeMobileRow is
				// detached from the table.
				m_dsEmployeeMobile.EmployeeMobile.AddEmployeeMobileRow(m_drEmployeeMobile);

                // Zero stands for "no room". Any other ID is resolved to its display name at once.
                if (iRoomMobileID != 0)
				{
					// The ID is set before the name lookup. If that lookup throws, the room keeps
					// its ID with empty text, and the department block below is skipped because
					// the catch ends OnNeu.
					txtRoom.Value_ID = iRoomMobileID;
					txtRoom.Value_Text = MasterDataFunct.GetRoomNameByRoomMobileID(iRoomMobileID);
				}

                if (iDepartmentMobileID != 0)
				{
					txtDepartment.Value_ID = iDepartmentMobileID;
					txtDepartment.Value_Text = MasterDataFunct.GetDepartmentNameByDepartmentMobileID(iDepartmentMobileID);
				}
			}
			catch(Exception ex)
			{
				// Only the log entry records the failure, and the user sees nothing.
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "frmMasterDataEmployeeDetail", "ERROR: " + ex.ToString());
			}
		} 

		/// <summary>
		/// Saves only when validation passes and no matching employee exists. Any exception is
		/// shown to the user and logged, and the form stays open.
		/// </summary>
		private void SaveNewEmployee()
		{
			try
			{
				// DoValidate runs first, so the duplicate query and its warning only happen for
				// valid input. A room or department ID of 0 is passed through and
				// AlreadyExistEmployee ignores it.
				if (base.DoValidate() && !AlreadyExistEmployee(this.txtEmployeeName.Text, this.txtPrename.Text, (int)this.txtRoom.Value_ID, (int)this.txtDepartment.Value_ID))
				{
					// The wait cursor is set only after both checks, so the duplicate warning box
					// appears with the normal cursor.
					ControlFunct.SetMouseEventHour(this, true);

					// Only room, department, surname and first name are written to the row. The
					// location, building and floor lookups are not copied here.
					m_drEmployeeMobile.RoomMobileID = (int)this.txtRoom.Value_ID;
					// When no room or department was chosen, 0 is written into the row, the same
					// value the lookups start with.
					m_drEmployeeMobile.DepartmentMobileID = (int)this.txtDepartment.Value_ID;
					m_drEmployeeMobile.Name = this.txtEmployeeName.Text;
					m_drEmployeeMobile.Prename = this.txtPrename.Text;
					
					// If Store throws, the row keeps the values just copied and the form stays
					// open. A second press of the create button copies the fields again and stores
					// the same row.
					m_daEmployeeMobile.Store(m_dsEmployeeMobile);

					// Read after Store, so the ID is the value the row holds once it has been
					// stored.
					m_iNewEmployeeMobileID = m_drEmployeeMobile.EmployeeMobileID;

					// DialogResult is set before Close so the caller's ShowDialog returns OK.
					this.DialogResult = DialogResult.OK;
                    GC.Collect();
					this.Close();
				}
			}
			catch(Exception ex)
			{
				// The full exception text, including its stack trace, is shown to the user, not
				// just the message.
				System.Windows.Forms.MessageBox.Show("ERROR: " + ex.ToString(), Settings.VelsaNiaCaption, 
						MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "SaveNewEmployee", "ERROR: " + ex.ToString());
			}
			finally
			{
				// Runs on every path, including failed validation, so the wait cursor is always
				// reset.
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		/// <summary>
		/// Returns true and warns the user if an employee with the same surname matches on every
		/// criterion that is given. If the search throws, the error is logged and false is
		/// returned, so the save goes ahead.
		/// </summary>
		private bool AlreadyExistEmployee(string strEmployeeName, string strEmployeePrename, int iRoomMobileID, int iDepartmentMobileID)
		{
			// Starts false, so both the no-match path and the catch path return false.
			bool bAlreadyExists = false;

			try
			{
				// A separate dataset for the search results, so they never mix with the pending
				// row in m_dsEmployeeMobile that Store will persist.
				EmployeeMobileDataset ds = new EmployeeMobileDataset();
				EmployeeMobileFilter filter = new EmployeeMobileFilter();

				// The surname is always part of the filter, even when it is empty.
				filter.Name = strEmployeeName;

				// An empty first name is not filtered on. For example, "Miller" with no first name
				// matches every Miller, whatever the first name.
				if(strEmployeePrename != "")
					filter.Prename = strEmployeePrename;

				// An ID of 0 adds no criterion, so a match is found in any room or department.
				if (iRoomMobileID != 0)
                    filter.RoomMobileID = iRoomMobileID;

                if (iDepartmentMobileID != 0)
				    filter.DepartmentMobileID = iDepartmentMobileID;

				// Fills ds with every employee matching all the criteria set on the filter.
				m_daEmployeeMobile.Search(ds, filter);

				// One match is enough. For example, two Millers in the same room still give the
				// same single warning.
				if(ds.EmployeeMobile.Count > 0)
				{
					bAlreadyExists = true;

					// XXX in the message is replaced by "surname, first name". For example,
					// "Miller, Anna", or "Miller, " when no first name is given.
					System.Windows.Forms.MessageBox.Show(VelsaNia.MsgBoxEmployeeAlreadyExists.Replace("XXX", strEmployeeName + ", " + strEmployeePrename), 
						Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "AlreadyExistEmployee", "ERROR: " + ex.ToString());
			}
			
			return bAlreadyExists;
		}

		#region Methoden: Location/Building/Floor/Room

		/// <summary>
		/// Opens the location detail form. The new location is taken over only when that form
		/// returns OK and exposes a row.
		/// </summary>
		private void txtLocation_New(object sender, System.EventArgs e)
		{
			try
			{
				// The wait cursor stays on while the modal child form is open, and the finally
				// block resets it however the dialog ends.
				ControlFunct.SetMouseEventHour(this, true);

				frmMASTERDATA_Location_Detail frmNewMasterDataLocation = new frmMASTERDATA_Location_Detail();

				// On any result other than OK, the location lookup keeps its previous value.
				if(frmNewMasterDataLocation.ShowDialog() == DialogResult.OK)
				{
					if(frmNewMasterDataLocation.m_drLocationMobile != null)
					{
						// Location shows the ShortName column, while the building, floor, room and
						// department lookups show their name columns.
						txtLocation.Value_Text = frmNewMasterDataLocation.m_drLocationMobile.ShortName;
						txtLocation.Value_ID = frmNewMasterDataLocation.m_drLocationMobile.LocationMobileID;
					}
				}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtLocation_New", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}

		}

		private void txtLocation_Search(object sender, System.EventArgs e)
		{
			try
			{
				// The search form decides which of the four lookups it changes, and every one of
				// them is passed by ref.
				ControlFunct.SetMouseEventHour(this, true);

				// All four lookups are passed by ref so the shared search can set or reset the
				// whole location, building, floor and room chain, not just the one that was
				// clicked.
				MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Location, ref this.txtLocation, 
					ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom);
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtLocation_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}

		}

		private void txtBuilding_New(object sender, System.EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);

				frmMASTERDATA_Building_Detail frmNewMasterDataBuilding = new frmMASTERDATA_Building_Detail();

				if(frmNewMasterDataBuilding.ShowDialog() == DialogResult.OK)
				{
					if(frmNewMasterDataBuilding.m_drBuildingMobile != null)
					{
						// The text is set before the ID, as in the other New handlers. The lower
						// levels are not cleared here, because only the Clear event handlers reset
						// them.
						txtBuilding.Value_Text = frmNewMasterDataBuilding.m_drBuildingMobile.BuildingName;
						txtBuilding.Value_ID = frmNewMasterDataBuilding.m_drBuildingMobile.BuildingMobileID;
					}
				}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtBuilding_New", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}

		}

		private void txtBuilding_Search(object sender, System.EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);

				// Same shared search as for the location, started at the building level with the
				// same four lookups.
				MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Building, ref this.txtLocation, 
					ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom);
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtBuilding_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		private void txtFloor_New(object sender, System.EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);

				frmMASTERDATA_Floor_Detail frmNewMasterDataFloor = new frmMASTERDATA_Floor_Detail();

				if(frmNewMasterDataFloor.ShowDialog() == DialogResult.OK)
				{
					if(frmNewMasterDataFloor.m_drFloorMobile != null)
					{
						txtFloor.Value_Text = frmNewMasterDataFloor.m_drFloorMobile.FloorName;
						txtFloor.Value_ID = frmNewMasterDataFloor.m_drFloorMobile.FloorMobileID;
					}
				}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtFloor_New", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}

		}

		private void txtFloor_Search(object sender, System.EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);

				// Started at the floor level, again with all four lookups passed by ref.
				MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Floor, ref this.txtLocation, 
					ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom);
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtFloor_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		private void txtRoom_New(object sender, System.EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);

				frmMASTERDATA_Room_Detail frmNewMasterDataRoom = new frmMASTERDATA_Room_Detail();

				if(frmNewMasterDataRoom.ShowDialog() == DialogResult.OK)
				{
					if(frmNewMasterDataRoom.m_drRoomMobile != null)
					{
						// A room created here replaces the room ID that SaveNewEmployee will write
						// into the employee row.
						txtRoom.Value_Text = frmNewMasterDataRoom.m_drRoomMobile.RoomName;
						txtRoom.Value_ID = frmNewMasterDataRoom.m_drRoomMobile.RoomMobileID;
					}
				}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtRoom_New", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		private void txtRoom_Search(object sender, System.EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);

				// Whatever room the shared search leaves in txtRoom is the room ID used by the
				// duplicate check and written on save.
				MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Room, ref this.txtLocation, 
					ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom);
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtRoom_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}


		private void txtDepartment_New(object sender, System.EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);

				frmMASTERDATA_Department_Detail frmNewMasterDataDepartment = new frmMASTERDATA_Department_Detail();

				if(frmNewMasterDataDepartment.ShowDialog() == DialogResult.OK)
				{
					if(frmNewMasterDataDepartment.m_drDepartmentMobile != null)
					{
						// The department ID set here becomes the department that SaveNewEmployee
						// writes and that the duplicate filter uses.
						txtDepartment.Value_Text = frmNewMasterDataDepartment.m_drDepartmentMobile.DepartmentName;
						txtDepartment.Value_ID = frmNewMasterDataDepartment.m_drDepartmentMobile.DepartmentMobileID;
					}
				}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtDepartment_New", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		private void txtDepartment_Search(object sender, System.EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);

				// Department selection uses its own selection form instead of MASTERDATA_Search,
				// because department is not part of the location chain.
				frmMASTERDATA_SELECTDepartment frmNewMasterDataDepartment = new frmMASTERDATA_SELECTDepartment(false);

				// The false passed to the selection form's constructor is the same flag value the
				// shared search calls pass as their first argument.
				if(frmNewMasterDataDepartment.ShowDialog() == DialogResult.OK)
				{
					if(frmNewMasterDataDepartment.m_drDepartmentMobile != null)
					{
						txtDepartment.Value_Text = frmNewMasterDataDepartment.m_drDepartmentMobile.DepartmentName;
						txtDepartment.Value_ID = frmNewMasterDataDepartment.m_drDepartmentMobile.DepartmentMobileID;
					}
				}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataEmployeeDetail", "txtDepartment_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		/// <summary>
		/// Clearing a level clears every level below it, so no building, floor or room stays
		/// selected once its location is gone.
		/// </summary>
		private void txtLocation_OnClear(object sender, System.EventArgs e)
		{
			// Top-down order: building, then floor, then room. Nothing is cleared above the
			// location.
			txtBuilding.DoClear();
			txtFloor.DoClear();
			txtRoom.DoClear();
		}

		/// <summary>
		/// Same rule one level down: clearing the building clears floor and room.
		/// </summary>
		private void txtBuilding_OnClear(object sender, System.EventArgs e)
		{
			txtFloor.DoClear();
			txtRoom.DoClear();
		}

		private void txtFloor_OnClear(object sender, System.EventArgs e)
		{
			// The floor is the lowest level with a Clear handler, and clearing it resets only the
			// room.
			txtRoom.DoClear();
		}
		#endregion
		#endregion

		#region "Ereignisse"
		/// <summary>
		/// The only way to save. Closing the form by any other means leaves the prepared row
		/// unstored.
		/// </summary>
		private void btnCreate_Click(object sender, System.EventArgs e)
		{
			// All validation, duplicate checking, storing and closing happen inside
			// SaveNewEmployee, so this handler needs no error handling of its own.
			SaveNewEmployee();
		}
		#endregion 		

		#region Component Designer generierter Code
		/// <summary>
		/// Erforderlich für die Designerunterstützung - Ändern Sie nicht den Inhalt 
		/// der Methode mit dem Code-Editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMASTERDATA_Employee_Detail));
            this.lblPrename = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblEmployeeName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtPrename = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.txtEmployeeName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.lblDepartment = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblRoom = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.btnCreate = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.txtRoom = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtDepartment = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtFloor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtBuilding = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.lblLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblBuilding = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblFloor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.pnlFill.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.txtFloor);
            this.pnlFill.Controls.Add(this.txtBuilding);
            this.pnlFill.Controls.Add(this.txtLocation);
            this.pnlFill.Controls.Add(this.lblLocation);
            this.pnlFill.Controls.Add(this.lblBuilding);
            this.pnlFill.Controls.Add(this.lblFloor);
            this.pnlFill.Controls.Add(this.txtDepartment);
            this.pnlFill.Controls.Add(this.txtRoom);
            this.pnlFill.Controls.Add(this.txtEmployeeName);
            this.pnlFill.Controls.Add(this.txtPrename);
            this.pnlFill.Controls.Add(this.lblPrename);
            this.pnlFill.Controls.Add(this.lblEmployeeName);
            this.pnlFill.Controls.Add(this.lblRoom);
            this.pnlFill.Controls.Add(this.lblDepartment);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCreate);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.SetChildIndex(this.btnCreate, 0);
            // 
            // lblPrename
            // 
            this.lblPrename.BindingRow = null;
            this.lblPrename.DataMember = null;
            this.lblPrename.DisableByBaseForm = false;
            this.lblPrename.EnableByBaseForm = false;
            resources.ApplyResources(this.lblPrename, "lblPrename");
            this.lblPrename.Name = "lblPrename";
            this.lblPrename.RequiredField = false;
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.BindingRow = null;
            this.lblEmployeeName.DataMember = null;
            this.lblEmployeeName.DisableByBaseForm = false;
            this.lblEmployeeName.EnableByBaseForm = false;
            resources.ApplyResources(this.lblEmployeeName, "lblEmployeeName");
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.RequiredField = false;
            // 
            // txtPrename
            // 
            this.txtPrename.BindingRow = "";
            this.txtPrename.DataMember = "";
            this.txtPrename.DisableByBaseForm = true;
            this.txtPrename.EditAllowed = true;
            this.txtPrename.EditReadOnly = false;
            this.txtPrename.EnableByBaseForm = true;
            resources.ApplyResources(this.txtPrename, "txtPrename");
            this.txtPrename.Name = "txtPrename";
            this.txtPrename.RelevantForChanges = true;
            this.txtPrename.ValidationAllowNull = true;
            this.txtPrename.ValidationDescription = null;
            this.txtPrename.ValidationDisabled = true;
            this.txtPrename.ValidationLabel = null;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.BindingRow = "";
            this.txtEmployeeName.DataMember = "";
            this.txtEmployeeName.DisableByBaseForm = true;
            this.txtEmployeeName.EditAllowed = true;
            this.txtEmployeeName.EditReadOnly = false;
            this.txtEmployeeName.EnableByBaseForm = true;
            resources.ApplyResources(this.txtEmployeeName, "txtEmployeeName");
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.RelevantForChanges = true;
            this.txtEmployeeName.ValidationAllowNull = false;
            this.txtEmployeeName.ValidationDescription = null;
            this.txtEmployeeName.ValidationDisabled = false;
            this.txtEmployeeName.ValidationLabel = null;
            // 
            // lblDepartment
            // 
            this.lblDepartment.BindingRow = null;
            this.lblDepartment.DataMember = null;
            this.lblDepartment.DisableByBaseForm = false;
            this.lblDepartment.EnableByBaseForm = false;
            resources.ApplyResources(this.lblDepartment, "lblDepartment");
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.RequiredField = false;
            // 
            // lblRoom
            // 
            this.lblRoom.BindingRow = null;
            this.lblRoom.DataMember = null;
            this.lblRoom.DisableByBaseForm = false;
            this.lblRoom.EnableByBaseForm = false;
            resources.ApplyResources(this.lblRoom, "lblRoom");
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.RequiredField = false;
            // 
            // btnCreate
            // 
            this.btnCreate.BackColor = System.Drawing.Color.Silver;
            this.btnCreate.DisableByBaseForm = true;
            this.btnCreate.EnableByBaseForm = true;
            resources.ApplyResources(this.btnCreate, "btnCreate");
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtRoom
            // 
            this.txtRoom.AllowNew = true;
            this.txtRoom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtRoom.BindingRow = null;
            this.txtRoom.ButtonsAllowed = true;
            this.txtRoom.DataMember = null;
            this.txtRoom.DisableByBaseForm = true;
            this.txtRoom.EditAllowed = false;
            this.txtRoom.EnableByBaseForm = true;
            resources.ApplyResources(this.txtRoom, "txtRoom");
            this.txtRoom.FormatText = null;
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.RelevantForChanges = true;
            this.txtRoom.ShowClear = true;
            this.txtRoom.ShowNew = true;
            this.txtRoom.ShowSearch = true;
            this.txtRoom.ValidationAllowNull = true;
            this.txtRoom.ValidationDescription = null;
            this.txtRoom.ValidationDisabled = true;
            this.txtRoom.ValidationLabel = null;
            this.txtRoom.Value_ID = 0;
            this.txtRoom.Value_Text = "";
            this.txtRoom.Value_TextObj = null;
            this.txtRoom.New += new System.EventHandler(this.txtRoom_New);
            this.txtRoom.Search += new System.EventHandler(this.txtRoom_Search);
            // 
            // txtDepartment
            // 
            this.txtDepartment.AllowNew = true;
            this.txtDepartment.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDepartment.BindingRow = null;
            this.txtDepartment.ButtonsAllowed = true;
            this.txtDepartment.DataMember = null;
            this.txtDepartment.DisableByBaseForm = true;
            this.txtDepartment.EditAllowed = false;
            this.txtDepartment.EnableByBaseForm = true;
            resources.ApplyResources(this.txtDepartment, "txtDepartment");
            this.txtDepartment.FormatText = null;
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.RelevantForChanges = true;
            this.txtDepartment.ShowClear = true;
            this.txtDepartment.ShowNew = true;
            this.txtDepartment.ShowSearch = true;
            this.txtDepartment.ValidationAllowNull = true;
            this.txtDepartment.ValidationDescription = null;
            this.txtDepartment.ValidationDisabled = true;
            this.txtDepartment.ValidationLabel = null;
            this.txtDepartment.Value_ID = 0;
            this.txtDepartment.Value_Text = "";
            this.txtDepartment.Value_TextObj = null;
            this.txtDepartment.New += new System.EventHandler(this.txtDepartment_New);
            this.txtDepartment.Search += new System.EventHandler(this.txtDepartment_Search);
            // 
            // txtFloor
            // 
            this.txtFloor.AllowNew = true;
            this.txtFloor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtFloor.BindingRow = null;
            this.txtFloor.ButtonsAllowed = true;
            this.txtFloor.DataMember = null;
            this.txtFloor.DisableByBaseForm = true;
            this.txtFloor.EditAllowed = false;
            this.txtFloor.EnableByBaseForm = true;
            resources.ApplyResources(this.txtFloor, "txtFloor");
            this.txtFloor.FormatText = null;
            this.txtFloor.Name = "txtFloor";
            this.txtFloor.RelevantForChanges = true;
            this.txtFloor.ShowClear = true;
            this.txtFloor.ShowNew = true;
            this.txtFloor.ShowSearch = true;
            this.txtFloor.ValidationAllowNull = true;
            this.txtFloor.ValidationDescription = null;
            this.txtFloor.ValidationDisabled = true;
            this.txtFloor.ValidationLabel = null;
            this.txtFloor.Value_ID = 0;
            this.txtFloor.Value_Text = "";
            this.txtFloor.Value_TextObj = null;
            this.txtFloor.New += new System.EventHandler(this.txtFloor_New);
            this.txtFloor.Clear += new System.EventHandler(this.txtFloor_OnClear);
            this.txtFloor.Search += new System.EventHandler(this.txtFloor_Search);
            // 
            // txtBuilding
            // 
            this.txtBuilding.AllowNew = true;
            this.txtBuilding.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBuilding.BindingRow = null;
            this.txtBuilding.ButtonsAllowed = true;
            this.txtBuilding.DataMember = null;
            this.txtBuilding.DisableByBaseForm = true;
            this.txtBuilding.EditAllowed = false;
            this.txtBuilding.EnableByBaseForm = true;
            resources.ApplyResources(this.txtBuilding, "txtBuilding");
            this.txtBuilding.FormatText = null;
            this.txtBuilding.Name = "txtBuilding";
            this.txtBuilding.RelevantForChanges = true;
            this.txtBuilding.ShowClear = true;
            this.txtBuilding.ShowNew = true;
            this.txtBuilding.ShowSearch = true;
            this.txtBuilding.ValidationAllowNull = true;
            this.txtBuilding.ValidationDescription = null;
            this.txtBuilding.ValidationDisabled = true;
            this.txtBuilding.ValidationLabel = null;
            this.txtBuilding.Value_ID = 0;
            this.txtBuilding.Value_Text = "";
            this.txtBuilding.Value_TextObj = null;
            this.txtBuilding.New += new System.EventHandler(this.txtBuilding_New);
            this.txtBuilding.Clear += new System.EventHandler(this.txtBuilding_OnClear);
            this.txtBuilding.Search += new System.EventHandler(this.txtBuilding_Search);
            // 
            // txtLocation
            // 
            this.txtLocation.AllowNew = true;
            this.txtLocation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtLocation.BindingRow = null;
            this.txtLocation.ButtonsAllowed = true;
            this.txtLocation.DataMember = null;
            this.txtLocation.DisableByBaseForm = true;
            this.txtLocation.EditAllowed = false;
            this.txtLocation.EnableByBaseForm = true;
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.FormatText = null;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.RelevantForChanges = true;
            this.txtLocation.ShowClear = true;
            this.txtLocation.ShowNew = true;
            this.txtLocation.ShowSearch = true;
            this.txtLocation.ValidationAllowNull = true;
            this.txtLocation.ValidationDescription = null;
            this.txtLocation.ValidationDisabled = true;
            this.txtLocation.ValidationLabel = null;
            this.txtLocation.Value_ID = 0;
            this.txtLocation.Value_Text = "";
            this.txtLocation.Value_TextObj = null;
            this.txtLocation.New += new System.EventHandler(this.txtLocation_New);
            this.txtLocation.Clear += new System.EventHandler(this.txtLocation_OnClear);
            this.txtLocation.Search += new System.EventHandler(this.txtLocation_Search);
            // 
            // lblLocation
            // 
            this.lblLocation.BindingRow = null;
            this.lblLocation.DataMember = null;
            this.lblLocation.DisableByBaseForm = false;
            this.lblLocation.EnableByBaseForm = false;
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.RequiredField = false;
            // 
            // lblBuilding
            // 
            this.lblBuilding.BindingRow = null;
            this.lblBuilding.DataMember = null;
            this.lblBuilding.DisableByBaseForm = false;
            this.lblBuilding.EnableByBaseForm = false;
            resources.ApplyResources(this.lblBuilding, "lblBuilding");
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.RequiredField = false;
            // 
            // lblFloor
            // 
            this.lblFloor.BindingRow = null;
            this.lblFloor.DataMember = null;
            this.lblFloor.DisableByBaseForm = false;
            this.lblFloor.EnableByBaseForm = false;
            resources.ApplyResources(this.lblFloor, "lblFloor");
            this.lblFloor.Name = "lblFloor";
            this.lblFloor.RequiredField = false;
            // 
            // frmMASTERDATA_Employee_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMASTERDATA_Employee_Detail";
            this.pnlFill.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
