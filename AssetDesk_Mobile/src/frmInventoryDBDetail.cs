/*
 * Shows one inventoried device on a six-tab form and lets the user reassign its location,
 * department and employee. The constructor stores the device row and calls
 * tabControl_SelectedIndexChanged, which runs the matching loader the first time each tab is
 * selected and records the tab's name in m_aLoadedTabPages. The loaders other than the overview
 * query their own adapter by the stored row's DeviceDataMobileID. Most of them show only the first
 * row returned, while the software tab lists every row. On the localisation tab, each lookup's
 * Search or Clear event ends in SaveLocalisation, which reads the device row again by ID and
 * writes all six lookup IDs back. Most methods catch exceptions, log them through LOGFILE and
 * return normally instead of rethrowing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Controls.Common;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Business.DatasetView;
using DRARIRA.VelsaNia.Common;

namespace AssetDesk_Mobile
{
	/// <summary>
	/// The panels pnlFill and pnlBottom, the IsChanged flag and BindControls are not declared in
	/// this class, so they come from the base form. The form holds one device row for its whole
	/// life and never swaps it for another.
	/// </summary>
	public class frmInventoryDBDetail : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormDesign
	{
		#region Constructor
		
		#region Constructor frmInventoryDBDetail
		/// <summary>
		/// Shows one inventoried device on tabs. The row passed in must not be null, because the
		/// title and every loader read it.
		/// </summary>
		public frmInventoryDBDetail(DRARIRA.VelsaNia.Business.Dataset.DeviceDataMobileDataset.DeviceDataMobileRow drDeviceDataMobile) : base()
		{
			// Any exception during setup is logged here and construction still completes, so the
			// form can open with its first tab only partly filled.
			try
			{
				// Must run first: it creates every control and wires the Search, Clear,
				// ContentChanged, Resize and SelectedIndexChanged handlers that the later steps
				// depend on.
				InitializeComponent();

                // The caption text carries the placeholder XXX, which is replaced by the device's
                // host name.
                this.Text = VelsaNia.CaptionInventorydata.Replace("XXX", drDeviceDataMobile.Hostname);

				// Turns the busy state on for the whole first load; the finally block below turns
				// it off again.
				SetMouseEventHourInventoryDB(true);
				
				// The row must be stored before the tab handler runs below, because every loader
				// reads its DeviceDataMobileID.
				m_drDeviceDataMobile = drDeviceDataMobile;

				// Selecting a tab does not raise SelectedIndexChanged for the tab shown at start
				// (index 0 from the designer), so it is called directly here to load that first
				// tab.
				tabControl_SelectedIndexChanged(null, null);

				// Keyboard handling is attached to the fill panel only after the first tab has
				// been loaded.
				ControlFunct.SetKeyBoardEvents(this.pnlFill);
			}
			catch (System.Exception ex)
			{
				// Each log entry carries the class name, the method name and the full exception
				// text, which includes the stack trace.
				LOGFILE._LogToFile("frmInventoryDBDetail", "frmInventoryDBDetail", "ERROR: " + ex.ToString());
			}
			finally
			{
				// Runs even when InitializeComponent or the first loader throws, so the
				// localisation tab and bottom panel are never left in the busy state.
				SetMouseEventHourInventoryDB(false);
				
				// Filling controls during the first load must not count as a user edit, so the
				// changed flag is reset last, even after an error.
				base.IsChanged = false;
			}
		}
		#endregion
		#endregion

		#region Events
		#region pnlFill_Resize
		/// <summary>
		/// Runs on every resize, including rotation of the screen, so both panel pairs follow the
		/// current orientation.
		/// </summary>
		private void pnlFill_Resize(object sender, EventArgs e)
		{
			// Each panel pair is positioned separately, so an error in the first pair is logged
			// and the second pair is skipped for this resize.
			try
			{
				// The overview's right panel is placed relative to its left panel.
				SetPanelPosition(pnlOverviewLeft, pnlOverviewRight);
				
				// The system-info OS panel is placed relative to the product panel in the same
				// way.
				SetPanelPosition(pnlSystemInfoProduct, pnlSystemInfoOS);
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "pnlFill_Resize", "ERROR: " + ex.ToString());
			}
		}
		#endregion

		#region txtEmployee_Search
		/// <summary>
		/// The employee search gets all six lookups by ref, so picking an employee can also refill
		/// location, building, floor, room and department before they are saved.
		/// </summary>
		private void txtEmployee_Search(object sender, EventArgs e)
		{
			try
			{
				// The busy state covers the whole search dialog and the save that may follow it.
				SetMouseEventHourInventoryDB(true);

				// A false result skips the save, so the stored device row keeps its current IDs.
				if(MasterDataFunct.MASTERDATA_Search(true, TypeOfMasterDataSearch.SEARCHType_Employee, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom, ref txtDepartment, ref txtEmployee))
				{
					//set changed 
					SaveLocalisation();
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "txtEmployee_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				SetMouseEventHourInventoryDB(false);
			}
		}
		#endregion

		#region txtLocation_Search
		/// <summary>
		/// Location, building, floor and room searches share the same four lookups, so a choice at
		/// one level can update the others in the chain.
		/// </summary>
		private void txtLocation_Search(object sender, EventArgs e)
		{
			try
			{
				SetMouseEventHourInventoryDB(true);

				// The four lookups are passed by ref, so the search can rewrite any of them.
				// Department and employee are not passed and keep their values.
				if(MasterDataFunct.MASTERDATA_Search(true, TypeOfMasterDataSearch.SEARCHType_Location, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom))
				{
					//set changed 
					SaveLocalisation();
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "txtLocation_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				SetMouseEventHourInventoryDB(false);
			}
		}
		#endregion

		#region txtBuilding_Search
		/// <summary>
		/// Works like the location search and differs only in the search type it passes.
		/// </summary>
		private void txtBuilding_Search(object sender, EventArgs e)
		{
			try
			{
				SetMouseEventHourInventoryDB(true);

				// A save follows only when the search reports true.
				if(MasterDataFunct.MASTERDATA_Search(true, TypeOfMasterDataSearch.SEARCHType_Building, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom))
				{
					//set changed 
					SaveLocalisation();
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "txtBuilding_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				SetMouseEventHourInventoryDB(false);
			}
		}
		#endregion

		#region txtFloor_Search
		/// <summary>
		/// Works like the location search and differs only in the search type it passes.
		/// </summary>
		private void txtFloor_Search(object sender, EventArgs e)
		{
			try
			{
				SetMouseEventHourInventoryDB(true);

				// A save follows only when the search reports true.
				if(MasterDataFunct.MASTERDATA_Search(true, TypeOfMasterDataSearch.SEARCHType_Floor, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom))
				{
					//set changed 
					SaveLocalisation();
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "txtFloor_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				SetMouseEventHourInventoryDB(false);
			}
		}
		#endregion

		#region txtRoom_Search
		/// <summary>
		/// Works like the location search and differs only in the search type it passes.
		/// </summary>
		private void txtRoom_Search(object sender, EventArgs e)
		{
			try
			{
				SetMouseEventHourInventoryDB(true);

				// A save follows only when the search reports true.
				if(MasterDataFunct.MASTERDATA_Search(true, TypeOfMasterDataSearch.SEARCHType_Room, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom))
				{
					//set changed 
					SaveLocalisation();
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "txtRoom_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				SetMouseEventHourInventoryDB(false);
			}
		}
		#endregion

		#region txtDepartment_Search
		/// <summary>
		/// The department search gets only its own lookup. Choosing a department leaves the
		/// location fields unchanged.
		/// </summary>
		private void txtDepartment_Search(object sender, EventArgs e)
		{
			try
			{
				// The busy state is set here as well, even though this search touches a single
				// lookup.
				SetMouseEventHourInventoryDB(true);

				// The only search overload here that takes one lookup. Location, building, floor,
				// room and employee are not passed, so they stay as they are.
				if(MasterDataFunct.MASTERDATA_Search(true, TypeOfMasterDataSearch.SEARCHType_Department, ref txtDepartment))
				{
					//set changed 
					SaveLocalisation();
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "txtDepartment_Search", "ERROR: " + ex.ToString());
			}
			finally
			{
				SetMouseEventHourInventoryDB(false);
			}
		}
		#endregion

		#region txtEmployee_ContentChanged
		/// <summary>
		/// While an employee is set (ID not 0), the other five lookups are locked. Clearing the
		/// employee, which gives ID 0, unlocks them again.
		/// </summary>
		private void txtEmployee_ContentChanged(object sender, EventArgs e)
		{
			//set Employee
			if ((int)txtEmployee.Value_ID != 0)
			{
				//disable all
				txtLocation.ButtonsAllowed = false;
				// All five dependent lookups are switched together. Leaving one out would let that
				// single field be changed while an employee is set.
				txtBuilding.ButtonsAllowed = false;
				txtFloor.ButtonsAllowed = false;
				txtRoom.ButtonsAllowed = false;
				txtDepartment.ButtonsAllowed = false;

				// DisableYou is called in addition to clearing ButtonsAllowed, so both settings
				// move in step for each lookup.
				txtLocation.DisableYou();
				txtBuilding.DisableYou();
				txtFloor.DisableYou();
				txtRoom.DisableYou();
				txtDepartment.DisableYou();
			}
			else
			{
				//enable all
				txtLocation.ButtonsAllowed = true;
				// The same five lookups are released in the same order when the employee ID
				// returns to 0.
				txtBuilding.ButtonsAllowed = true;
				txtFloor.ButtonsAllowed = true;
				txtRoom.ButtonsAllowed = true;
				txtDepartment.ButtonsAllowed = true;

				// EnableYou mirrors the DisableYou calls in the other branch, so a lookup is never
				// left with buttons allowed but disabled.
				txtLocation.EnableYou();
				txtBuilding.EnableYou();
				txtFloor.EnableYou();
				txtRoom.EnableYou();
				txtDepartment.EnableYou();
			}
		}
		#endregion
		
		#region Button_Clear
		/// <summary>
		/// Shared by the Clear button of all six lookups, so clearing a field is saved at once,
		/// just as choosing a value is.
		/// </summary>
		private void Button_Clear(object sender, EventArgs e)
		{
			try
			{
				// SaveLocalisation reads whatever Value_ID each lookup holds when this event is
				// raised, and it writes all six IDs, not only the cleared one.
				SaveLocalisation();
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "Button_Clear", "ERROR: " + ex.ToString());
			}
		}
		#endregion
		#endregion

		#region Funktions

		#region SaveLocalisation
		/// <summary>
		/// Writes the six current lookup IDs to the stored device row and flags it as moved.
		/// </summary>
		private void SaveLocalisation()
		{
			// Any failure while reading or storing the row is logged, and the on-screen lookups
			// are left as they are.
			try
			{
				// The busy state stays on until the store has finished.
				SetMouseEventHourInventoryDB(true);

				// The row is read again by its ID into a new dataset rather than editing
				// m_drDeviceDataMobile, so only this fresh copy is stored.
				DeviceDataMobileDataAdapter adpaDeviceDataMobile = new DeviceDataMobileDataAdapter();
				// A fresh dataset is created for each save, so nothing from an earlier save is
				// carried over.
				DeviceDataMobileDataset dsDeviceDataMobile = new DeviceDataMobileDataset();
				DeviceDataMobileDataset.DeviceDataMobileRow drDeviceDataMobile;
				DeviceDataMobileFilter filDeviceDataMobile = new DeviceDataMobileFilter();

				// The filter holds only the device ID, so the search can return no row or one
				// matching row.
				filDeviceDataMobile.DeviceDataMobileID = m_drDeviceDataMobile.DeviceDataMobileID;
				// The search fills dsDeviceDataMobile in place.
				adpaDeviceDataMobile.Search(dsDeviceDataMobile, filDeviceDataMobile);
				// If no row with this ID is found, nothing is written and no error is logged.
				if (dsDeviceDataMobile.DeviceDataMobile.Count > 0)
				{
					// Only the first match is changed and stored.
					drDeviceDataMobile = dsDeviceDataMobile.DeviceDataMobile[0];
					// Guards against a null entry before any column is written.
					if (drDeviceDataMobile != null)
					{
						// An empty lookup has Value_ID 0, so a cleared field is stored as 0, not
						// as null.
						drDeviceDataMobile.LocationID = (int)txtLocation.Value_ID;
						drDeviceDataMobile.BuildingID = (int)txtBuilding.Value_ID;
						drDeviceDataMobile.FloorID = (int)txtFloor.Value_ID;
						drDeviceDataMobile.RoomID = (int)txtRoom.Value_ID;
						drDeviceDataMobile.DepartmentID = (int)txtDepartment.Value_ID;
						drDeviceDataMobile.EmployeeID = (int)txtEmployee.Value_ID;

						// Every save sets the moved flag, even when the chosen values equal the
						// old ones.
						drDeviceDataMobile.IsMoved = true;

						// The dataset goes back through the same adapter that read it. For
						// example, a room chosen with ID 42 (and the other five lookups empty) is
						// stored as RoomID 42, the other IDs as 0, and IsMoved true.
						adpaDeviceDataMobile.Store(dsDeviceDataMobile);
					}
				}
			}
			catch (System.Exception ex)
			{
				// A failed store leaves the database row unchanged, and no message is shown to the
				// user.
				LOGFILE._LogToFile("frmInventoryDBDetail", "SaveLocalisation", "ERROR: " + ex.ToString());
			}
			finally
			{
				// Runs on success and on error alike, ending the busy state that was started at
				// the top of the method.
				SetMouseEventHourInventoryDB(false);
			}
		}
		#endregion

		#region Load Data
		#region LoadLocalisation
		/// <summary>
		/// Fills the six lookups from the first master-data row for this device. If no row is
		/// found, the lookups keep their previous content.
		/// </summary>
		private void LoadLocalisation()
		{
			// Unlike the search handlers, this loader does not set the busy state. It relies on
			// the wait cursor set by the tab handler.
			try
			{
				// This basic adapter is also used by LoadSW and LoadSystemInfo. The dataset type
				// and the name passed as the third argument differ for each call.
				BasicSelectDataAdapter adpaBasic = new BasicSelectDataAdapter();
				REPORT_Filter	filReport = new REPORT_Filter();
				MasterDataDataSet dsMasterData = new MasterDataDataSet();
				MasterDataDataSet.MasterDataRow drMasterData = null;

				// The report filter carries only the device ID here, with no category.
				filReport.DeviceDataMobileID = m_drDeviceDataMobile.DeviceDataMobileID;
				// Fills dsMasterData, whose rows hold both the IDs and the display names of the
				// six assignments.
				adpaBasic.Search(dsMasterData, filReport, "MasterDataDeviceDataMobile");
				if (dsMasterData.MasterData.Count > 0)
				{
					// Only the first master-data row is read.
					drMasterData = dsMasterData.MasterData[0];

					// All six are cleared first, so a null ID leaves its field empty rather than
					// showing an older value.
					txtLocation.DoClear();
					// Clearing each lookup before it is refilled means one that stays null here
					// ends up empty, with Value_ID 0.
					txtBuilding.DoClear();
					txtFloor.DoClear();
					txtRoom.DoClear();
					txtDepartment.DoClear();
					txtEmployee.DoClear();

					//Localisation
					if (!drMasterData.IsLocationIDNull())
					{
						// The ID and the name come from the same row, so the text shown always
						// belongs to the stored ID.
						txtLocation.Value_ID = drMasterData.LocationID;
						txtLocation.Value_Text = drMasterData.LocationName;
					}

					// Each of the six columns is checked on its own, so one null ID does not block
					// the others.
					if (!drMasterData.IsBuildingIDNull())
					{
						txtBuilding.Value_ID = drMasterData.BuildingID;
						txtBuilding.Value_Text = drMasterData.BuildingName;
					}

					// A null floor leaves the floor lookup cleared.
					if (!drMasterData.IsFloorIDNull())
					{
						txtFloor.Value_ID = drMasterData.FloorID;
						txtFloor.Value_Text = drMasterData.FloorName;
					}

					// A null room leaves the room lookup cleared.
					if (!drMasterData.IsRoomIDNull())
					{
						txtRoom.Value_ID = drMasterData.RoomID;
						txtRoom.Value_Text = drMasterData.RoomName;
					}

					// The department is filled independently of the location chain.
					if (!drMasterData.IsDepartmentIDNull())
					{
						txtDepartment.Value_ID = drMasterData.DepartmentID;
						txtDepartment.Value_Text = drMasterData.DepartmentName;
					}

					// The employee is filled last, after the location fields.
					if (!drMasterData.IsEmployeeIDNull())
					{
						// Setting a non-zero employee ID here can put the five other lookups into
						// the locked state handled by txtEmployee_ContentChanged.
						txtEmployee.Value_ID = drMasterData.EmployeeID;
						txtEmployee.Value_Text = drMasterData.EmployeeName;
					}
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "LoadLocalisation", "ERROR: " + ex.ToString());
			}
		}
		#endregion

		#region LoadHW
		/// <summary>
		/// Uses only the first hardware row. Null counts are shown as "0", and null sizes as "0
		/// MB".
		/// </summary>
		private void LoadHW()
		{
			// Any failure while reading the hardware row is logged, and the tab keeps whatever
			// text its controls already had.
			try
			{
				// The hardware adapter is keyed by the same device ID as every other loader.
				HWDeviceDataMobileDataAdapter adpaHWDeviceDataMobile = new HWDeviceDataMobileDataAdapter();
				HWDeviceDataMobileDataset dsHWDeviceDataMobile = new HWDeviceDataMobileDataset();
				HWDeviceDataMobileFilter filHWDeviceDataMobile = new HWDeviceDataMobileFilter();
				HWDeviceDataMobileDataset.HWDeviceDataMobileRow drHWDeviceDataMobile = null;

				// The filter holds only the device ID.
				filHWDeviceDataMobile.DeviceDataMobileID = m_drDeviceDataMobile.DeviceDataMobileID;
				adpaHWDeviceDataMobile.Search(dsHWDeviceDataMobile, filHWDeviceDataMobile);
				// With no hardware row, every hardware field keeps its designer default.
				if (dsHWDeviceDataMobile.HWDeviceDataMobile.Count > 0)
				{
					// Only the first hardware row is shown.
					drHWDeviceDataMobile = dsHWDeviceDataMobile.HWDeviceDataMobile[0];

					//CPU
					if(!drHWDeviceDataMobile.IsCPUCountNull())
						txtHWCPUCount.Text = drHWDeviceDataMobile.CPUCount.ToString();
					else
						txtHWCPUCount.Text = "0";
						
					// String columns are assigned without a null check, unlike the numeric ones
					// above.
					txtHWCPUName.Text = drHWDeviceDataMobile.CPUName;

					//Baseboard
					txtHWBaseBoardProduct.Text = drHWDeviceDataMobile.BaseboardProduct;

					//RAM
					if(!drHWDeviceDataMobile.IsRAMSlotsNull())
						txtHWRAMSlots.Text = drHWDeviceDataMobile.RAMSlots.ToString();
					else
						txtHWRAMSlots.Text = "0";

					// Used RAM is shown as a bare number, with no unit attached.
					if(!drHWDeviceDataMobile.IsRAMUsedNull())
						txtHWRAMUsed.Text = drHWDeviceDataMobile.RAMUsed.ToString();
					else
						txtHWRAMUsed.Text = "0";

					// Sizes are displayed in MB with the stored number as is; for example, RAM
					// 2048 is shown as "2048 MB".
					if(!drHWDeviceDataMobile.IsRAMNull())
						txtHWRAM.Text = drHWDeviceDataMobile.RAM.ToString() + " MB";
					else
						txtHWRAM.Text = "0 MB";

					//Harddisk
					if(!drHWDeviceDataMobile.IsHardDiscCountNull())
						txtHWHDiskCount.Text = drHWDeviceDataMobile.HardDiscCount.ToString();
					else
						txtHWHDiskCount.Text = "0";

					// For example, a capacity of 250000 is shown as "250000 MB", and a null
					// capacity as "0 MB".
					if(!drHWDeviceDataMobile.IsHardDiscCapacityNull())
						txtHWHDiskCapacity.Text = drHWDeviceDataMobile.HardDiscCapacity.ToString() + " MB";
					else
						txtHWHDiskCapacity.Text = "0 MB";

					// Used disk space follows the same format as the capacity above.
					if(!drHWDeviceDataMobile.IsHardDiscUsedNull())
						txtHWHDiskUsed.Text = drHWDeviceDataMobile.HardDiscUsed.ToString() + " MB";
					else
						txtHWHDiskUsed.Text = "0 MB";

					//CDROM
					if(!drHWDeviceDataMobile.IsCDCountNull())
						txtHWCDROMCount.Text = drHWDeviceDataMobile.CDCount.ToString();
					else
						txtHWCDROMCount.Text = "0";

					//Graphic
					txtHWNetworkcard.Text = drHWDeviceDataMobile.NetworkcardModel;
					// Card models are copied as stored, without a null check.
					txtHWVideocard.Text = drHWDeviceDataMobile.GraphiccardModel;
					// The sound card model is copied as stored, like the other card models.
					txtHWSoundcard.Text = drHWDeviceDataMobile.SoundcardModel;

					//Bios
					txtHWBIOSName.Text = drHWDeviceDataMobile.BiosName;
					// The BIOS fields are copied as stored, like the other text columns.
					txtHWSMBIOSVersion.Text = drHWDeviceDataMobile.SMBIOSVersion;
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "LoadHW", "ERROR: " + ex.ToString());
			}
		}
		#endregion
		
		#region LoadSW
		/// <summary>
		/// The list is emptied first, so a reload never doubles the entries.
		/// </summary>
		private void LoadSW()
		{
			// A failure part-way through is logged and leaves the rows added so far in the list.
			try
			{
				lvSW.Items.Clear();

				// This adapter and the report filter work the same way as in LoadLocalisation, but
				// they fill a software product dataset instead.
				BasicSelectDataAdapter adpaBasic = new BasicSelectDataAdapter();
				SWProductDataSet dsSWProduct = new SWProductDataSet();
				REPORT_Filter filReport = new REPORT_Filter();

				filReport.DeviceDataMobileID = m_drDeviceDataMobile.DeviceDataMobileID;
				// The category filter here differs from the one in LoadSystemInfo, which reads a
				// single product entry.
				filReport.CategoryNo = 1;
				// Fills dsSWProduct with every product row in that category for this device.
				adpaBasic.Search(dsSWProduct, filReport, "SWProduct");
				ListViewItem lviSW;
				// Builds one list row per product row, in the order the dataset holds them.
				foreach (SWProductDataSet.SWProductRow drSWProduct in dsSWProduct.SWProduct)
				{
					// The product name becomes the item text, which is the first column. The six
					// sub-items that follow fill the remaining columns.
					lviSW = new ListViewItem(drSWProduct.ProdName);
					lviSW.SubItems.Add(drSWProduct.ProdVersion);
					lviSW.SubItems.Add(drSWProduct.ProdLanguage);
					lviSW.SubItems.Add(drSWProduct.ProdVendor);
					lviSW.SubItems.Add(drSWProduct.InstDir);
					lviSW.SubItems.Add(drSWProduct.Descr);
					// The columns must stay in the same order as the headers added in the
					// designer. A null install date still adds an empty cell, so later columns
					// keep their position.
					if (!drSWProduct.IsInstDateNull())
						lviSW.SubItems.Add(drSWProduct.InstDate.ToShortDateString());
					else
						lviSW.SubItems.Add("");
	
					// A software tab with no products simply shows an empty list.
					lvSW.Items.Add(lviSW);

				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "LoadSW", "ERROR: " + ex.ToString());
			}
		}
		#endregion

		#region LoadSystemInfo
		/// <summary>
		/// Fills two panels from separate queries. A missing system-info row leaves the product
		/// panel empty but still loads the OS panel.
		/// </summary>
		private void LoadSystemInfo()
		{
			// An error in the first query is logged and stops the OS query from running as well.
			try
			{
				// The first query reads hardware system info, and the second reads a software
				// product row.
				HWSystemInfoMobileDataAdapter adpaSystemInfo = new HWSystemInfoMobileDataAdapter();
				HWSystemInfoMobileDataset dsSystemInfo = new HWSystemInfoMobileDataset();
				HWSystemInfoMobileFilter filSystemInfo = new HWSystemInfoMobileFilter();

				HWSystemInfoMobileDataset.HWSystemInfoMobileRow drSystemInfo = null;

				// The filter holds only the device ID.
				filSystemInfo.DeviceDataMobileID = m_drDeviceDataMobile.DeviceDataMobileID;
				adpaSystemInfo.Search(dsSystemInfo, filSystemInfo);
				if (dsSystemInfo.HWSystemInfoMobile.Count > 0)
				{
					// Only the first system-info row is shown.
					drSystemInfo = dsSystemInfo.HWSystemInfoMobile[0];

					//system
					txtHWSystemInfoMobileSystemManufacturer.Text = drSystemInfo.SystemManufacturer;
					txtHWSystemInfoMobileSystemProductName.Text = drSystemInfo.ProductName;
					txtHWSystemInfoMobileSystemSerialNo.Text = drSystemInfo.SerialNo;
					txtHWSystemInfoMobileSystemVersion.Text = drSystemInfo.Version;
					txtHWSystemInfoMobileSystemUUID.Text = drSystemInfo.UUID;
				}

				// A separate basic adapter and filter are set up for the second query.
				BasicSelectDataAdapter adpaBasic = new BasicSelectDataAdapter();
				REPORT_Filter filReport = new REPORT_Filter();

				filReport.DeviceDataMobileID = m_drDeviceDataMobile.DeviceDataMobileID;
				// Only this category value separates this query from the list query in LoadSW.
				filReport.CategoryNo = 3;
				SWProductDataSet dsSWProduct = new SWProductDataSet();
				SWProductDataSet.SWProductRow drSWProduct = null;
				adpaBasic.Search(dsSWProduct, filReport, "SWProduct");
				// Only the first product row of this category is shown.
				if (dsSWProduct.SWProduct.Count > 0)
				{
					// Only the first product row of the category is used.
					drSWProduct = dsSWProduct.SWProduct[0];

					//operating system
					txtSWProductOSDescr.Text = drSWProduct.Descr;
					txtSWProductOSInstDir.Text = drSWProduct.InstDir;
					txtSWProductOSName.Text = drSWProduct.ProdName;
					txtSWProductOSVersion.Text = drSWProduct.ProdVersion;
					// A null install date shows an empty field rather than a placeholder date.
					if (!drSWProduct.IsInstDateNull())
						txtSWProductOSInstDate.Text = drSWProduct.InstDate.ToShortDateString();
					else
						txtSWProductOSInstDate.Text = "";
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "LoadSystemInfo", "ERROR: " + ex.ToString());
			}
		}
		#endregion

		#region LoadCommercialDevData
		/// <summary>
		/// Shows purchase and cost data from the first commercial row. Null dates are shown empty.
		/// </summary>
		private void LoadCommercialDevData()
		{
			// A failure while reading is logged, and the fields keep their current text.
			try
			{
				CommercialDevDataMobileDataAdapter adpaCommercialDevData = new CommercialDevDataMobileDataAdapter();
				CommercialDevDataMobileDataset dsCommercialDevData = new CommercialDevDataMobileDataset();
				CommercialDevDataMobileFilter filCommercialDevData = new CommercialDevDataMobileFilter();

				CommercialDevDataMobileDataset.CommercialDevDataMobileRow drCommercialDevData = null;

				// The filter holds only the device ID.
				filCommercialDevData.DeviceDataMobileID = m_drDeviceDataMobile.DeviceDataMobileID;
				adpaCommercialDevData.Search(dsCommercialDevData, filCommercialDevData);
				// With no commercial row, every field keeps its designer default.
				if (dsCommercialDevData.CommercialDevDataMobile.Count > 0)
				{
					// Only the first commercial row is used.
					drCommercialDevData = dsCommercialDevData.CommercialDevDataMobile[0];

					// The text columns are copied as stored, without null checks.
					txtCommercialDevDataMobileInventoryNo.Text = drCommercialDevData.InventoryNo;
					txtCommercialDevDataMobileDescription.Text = drCommercialDevData.Description;
					txtCommercialDevDataMobileVendor.Text = drCommercialDevData.Vendor;
					txtCommercialDevDataMobileFinanceType.Text = drCommercialDevData.FinanceType;
					txtCommercialDevDataMobileCostCenter.Text = drCommercialDevData.CostCenter;
					// Dates are shown in the device's short date format.
					if (!drCommercialDevData.IsPurchaseDateNull())
						txtCommercialDevDataMobilePurchaseDate.Text = drCommercialDevData.PurchaseDate.ToShortDateString();
					else
						txtCommercialDevDataMobilePurchaseDate.Text = "";
					// The stored amount is converted to text with the current culture. A null
					// amount uses the fixed text "0,00", so the two cases can differ in decimal
					// sign on some devices; for example, 12.5 becomes "12.5 X" and null becomes
					// "0,00 X", where X is the currency code.
					if (!drCommercialDevData.IsPurchasePriceNull())
						txtCommercialDevDataMobilePurchasePrice.Text = SetCurrencyCode(drCommercialDevData.PurchasePrice.ToString());
					else
						txtCommercialDevDataMobilePurchasePrice.Text = SetCurrencyCode("0,00");
					// Monthly costs follow the same rule as the purchase price, so a null amount
					// also gets the fixed "0,00" text before the currency code.
					if (!drCommercialDevData.IsMonthlyCostsNull())
						txtCommercialDevDataMobileMonthlyCosts.Text = SetCurrencyCode(drCommercialDevData.MonthlyCosts.ToString());
					else
						txtCommercialDevDataMobileMonthlyCosts.Text = SetCurrencyCode("0,00");
					// A null warranty end is shown empty, like the purchase date.
					if (!drCommercialDevData.IsWarrantyEndNull())
						txtCommercialDevDataMobileWarrantyEnd.Text = drCommercialDevData.WarrantyEnd.ToShortDateString();
					else
						txtCommercialDevDataMobileWarrantyEnd.Text = "";
					// The delivery note is copied as stored.
					txtCommercialDevDataMobileDeliveryNote.Text = drCommercialDevData.DeliveryNote;
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "LoadCommercialDevData", "ERROR: " + ex.ToString());
			}
		}
		#endregion

		#region LoadOverview
		/// <summary>
		/// PhysMem has no binding in the designer, so it is filled here with its unit. BindControls
		/// fills the other overview fields that are bound to m_drDeviceDataMobile.
		/// </summary>
		private void LoadOverview()
		{
			try
			{
				// For example, PhysMem 512 is shown as "512 MB". A null value leaves the field
				// empty here, whereas LoadHW shows "0 MB" for a null size.
				if (!m_drDeviceDataMobile.IsPhysMemNull())
				{
					txtDeviceMobilePhysMem.Text = m_drDeviceDataMobile.PhysMem.ToString() + " MB";
				}
				else
				{
					txtDeviceMobilePhysMem.Text = "";
				}

				//load
				BindControls(tabOverview);
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "LoadOverview", "ERROR: " + ex.ToString());
			}
		}
		#endregion
		#endregion

		#region SetMouseEventHourInventoryDB
		/// <summary>
		/// Toggled on the localisation tab and the bottom panel only. Every call with true is
		/// matched by a call with false in a finally block.
		/// </summary>
		private void SetMouseEventHourInventoryDB(bool bEnabled)
		{
			// A failure here is logged and does not affect the caller, whose work goes on.
			try
			{
				// The localisation tab is the part of the form where lookups can be searched and
				// saved.
				ControlFunct.SetMouseEventHour(this.tabLocalisation, bEnabled);
				// The bottom panel is switched together with the localisation tab.
				ControlFunct.SetMouseEventHour(this.pnlBottom, bEnabled);
			}
			catch (System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "SetMouseEventHourInventoryDB", "ERROR: " + ex.ToString());
			}
		}
		#endregion

		#region tabControl_SelectedIndexChanged
		/// <summary>
		/// Loads each tab's data the first time it is shown; later visits keep what is already on
		/// screen.
		/// </summary>
		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Collections run before and after loading to free memory between tabs on the
				// handheld.
				System.GC.Collect();

				// SelectedIndex is -1 when no tab is selected. Nothing is loaded then.
				if (tabControl.SelectedIndex > -1)
				{
					//Display cursor for long time operation
					Cursor.Current = Cursors.WaitCursor;
					// The cursor is made visible before a possibly slow load starts. The finally
					// block hides it again.
					Cursor.Show();
					
					// The page is looked up by the selected index, so the order in which the tabs
					// were added decides which page is found.
					TabPage tabPage = (TabPage)tabControl.TabPages[tabControl.SelectedIndex];

					// The case labels below must match the Name values set in the designer. A
					// renamed tab silently loads nothing.
					if (!m_aLoadedTabPages.Contains(tabPage.Name))
					{
						// The name is recorded before loading, so a loader that fails is not
						// retried on the next visit and its tab stays as it was.
						m_aLoadedTabPages.Add(tabPage.Name);

						switch (tabPage.Name)
						{
							// tabOverview is the first tab added to tabControl, so index 0 at
							// start, which the constructor relies on, loads the overview.
							case "tabOverview":
							{
								LoadOverview();
								break;
							}
							// Loads the system-info tab the first time it is shown.
							case "tabSystemInfo":
							{
								LoadSystemInfo();
								break;
							}
							// Loads the commercial data the first time its tab is shown.
							case "tabCommercialDevData":
							{			
								LoadCommercialDevData();
								break;
							}
							// Loads the hardware tab the first time it is shown.
							case "tabHW":
							{			
								LoadHW();
								break;
							}
							// Loads the software list the first time its tab is shown.
							case "tabSW":
							{			
								LoadSW();
								break;
							}
							// Loads the localisation lookups the first time their tab is shown.
							case "tabLocalisation":
							{
								LoadLocalisation();
								break;
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "tabControl_SelectedIndexChanged", "ERROR: " + ex.ToString());
			}
			finally
			{
				//Default System-cursor (Dir. Icon in Mobile forms)
				Cursor.Current = Cursors.Default;
				// The default cursor is restored before the cursor is hidden, on both the success
				// and the error path.
				Cursor.Hide();

				// The second collection runs after the load, whether or not it succeeded.
				System.GC.Collect();
			}
		}
		#endregion
		#region SetPanelPosition
		/// <summary>
		/// In landscape (wider than high) the right panel is placed beside the left one; otherwise
		/// it goes below. For example, a left panel at Left 0 and Width 240 puts the right panel at
		/// Left 240 in landscape.
		/// </summary>
		private void SetPanelPosition(Panel pnlLft, Panel pnlRgt)
		{
			try
			{
				// The test uses the primary screen's working area, not the form or panel size, so
				// the layout follows the device's orientation.
				if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height)
				{
					// In landscape the right panel takes the left panel's Top and starts at its
					// right edge.
					pnlRgt.Top = pnlLft.Top;
					pnlRgt.Left = pnlLft.Left + pnlLft.Width;
				}
				else
				{
					// In portrait the right panel takes the left panel's Left. For example, Top 0
					// with Height 300 puts it at Top 300.
					pnlRgt.Left = pnlLft.Left;
					pnlRgt.Top = pnlLft.Top + pnlLft.Height;
				}
			}
			catch(System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "SetPanelPosition", "ERROR: " + ex.ToString());
			}
		}
		#endregion

		#region SetCurrencyCode
		/// <summary>
		/// Appends a space and the configured currency code. If reading the setting throws, the
		/// value is returned without a code.
		/// </summary>
		private string SetCurrencyCode(string strValue)
		{

			// Starting from the input means a failure while reading the setting still returns the
			// plain value.
			string strReturn = strValue;
			try
			{
				// For example, "0,00" becomes "0,00", then a space, then the configured code.
				strReturn += " " + Settings.CurrencyCode;
			}
			catch (System.Exception ex)
			{
				LOGFILE._LogToFile("frmInventoryDBDetail", "SetCurrencyCode", "ERROR: " + ex.ToString());
			}
			return strReturn;
		}
		#endregion
		#endregion
		#region Dispose
		/// <summary>
		/// Disposes the designer components before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit dispose, not from a finalizer.
			if (disposing)
			{
				// InitializeComponent never assigns components, so it stays null and this branch
				// is skipped.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base form's disposal always runs, whichever branch was taken.
			base.Dispose(disposing);
		}
		#endregion
		#region Members

		/// <summary>
		/// Set once in the constructor and read by every loader and by SaveLocalisation. The
		/// designer sets BindingRow to the text "m_drDeviceDataMobile" on the overview boxes, which
		/// matches this field's name.
		/// </summary>
		private DeviceDataMobileDataset.DeviceDataMobileRow m_drDeviceDataMobile;

		/// <summary>
		/// Holds the names of tabs already loaded, so each loader runs at most once per form
		/// instance.
		/// </summary>
		ArrayList m_aLoadedTabPages = new ArrayList();
		#endregion
		
		#region Designer generated code
				
		#region InitializeComponent
		#region InitializeComponent - Variable Declaration
		/// <summary>
		/// Never assigned in InitializeComponent, which is why Dispose checks it for null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Its six pages are added in a fixed order, and SelectedIndex maps to pages in that order.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabOverview;
		private System.Windows.Forms.Panel pnlOverviewRight;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileHeight;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileWidth;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileDepth;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDimension;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileGateway;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileGateway;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileWINS2;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileWINS2;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileWINS1;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileWINS1;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileDNS2;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileDNS2;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileDNS1;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileDNS1;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileSubnetMask;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileSubnetMask;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileIPAddress;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileIPAddress;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileScanDate;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileScanDate;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileDeviceType;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileDeviceType;
		private System.Windows.Forms.Panel pnlOverviewLeft;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileSerialNoChassis;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileSerialNoChassis;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileSerialNo;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileSerialNo;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileDescr;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileDescr;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobilePhysMem;
		/// <summary>
		/// Unlike its overview neighbours, this box has an empty BindingRow, so only LoadOverview
		/// writes its text.
		/// </summary>
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobilePhysMem;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileOS;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileOS;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileManufacturer;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileManufacturer;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileModel;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileModel;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileUserName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblEmployeeMobileName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileDeviceName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileDeviceName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileDomainName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileDomainName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileHostName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileHostName;
		private System.Windows.Forms.TabPage tabSystemInfo;
		private System.Windows.Forms.Panel pnlSystemInfoOS;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSystemInfoOS;
		/// <summary>
		/// The OS boxes have no binding and get their text only from LoadSystemInfo.
		/// </summary>
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtSWProductOSInstDate;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSWProductOSInstDate;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtSWProductOSDescr;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSWProductOSDescr;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtSWProductOSInstDir;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSWProductOSInstDir;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtSWProductOSVersion;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSWProductOSVersion;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtSWProductOSName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSWProductOSName;
		private System.Windows.Forms.Panel pnlSystemInfoProduct;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSystemInfoProduct;
		/// <summary>
		/// The system-info boxes have an empty BindingRow, so only LoadSystemInfo fills them.
		/// </summary>
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWSystemInfoMobileSystemUUID;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWSystemInfoMobileSystemUUID;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWSystemInfoMobileSystemSerialNo;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWSystemInfoMobileSystemSerialNo;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWSystemInfoMobileSystemVersion;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWSystemInfoMobileSystemVersion;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWSystemInfoMobileSystemProductName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWSystemInfoMobileSystemProductName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWSystemInfoMobileSystemManufacturer;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWSystemInfoMobileSystemManufacturer;
		private System.Windows.Forms.TabPage tabCommercialDevData;
		private System.Windows.Forms.Panel pnlCommercialData;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobileVendor;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobileVendor;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobileMonthlyCosts;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobileMonthlyCosts;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobileFinanceType;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobileFinanceType;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobileDeliveryNote;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobileDeliveryNote;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobileCostCenter;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobileCostCenter;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobileWarrantyEnd;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobileWarrantyEnd;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobileDescription;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobileDescription;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobilePurchasePrice;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobilePurchasePrice;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobilePurchaseDate;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobilePurchaseDate;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtCommercialDevDataMobileInventoryNo;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCommercialDevDataMobileInventoryNo;
		private System.Windows.Forms.TabPage tabHW;
		private System.Windows.Forms.Panel pnlHW;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWSMBIOSVersion;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWBIOSName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWSMBIOSVersion;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWBIOSName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWSoundcard;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWSoundcard;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWVideocard;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWVideocard;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWNetworkcard;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWNetworkcard;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWCDROMCount;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWCDROMCount;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWHDiskUsed;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWHDiskUsed;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWHDiskCapacity;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWHDiskCapacity;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWHDiskCount;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWHDiskCount;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWRAM;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWRAM;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWRAMUsed;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWRAMUsed;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWRAMSlotes;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWRAMSlots;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWBaseBoardProduct;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWBaseBoardProduct;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWCPUName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWCPUName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHWCPUCount;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHWCPUCount;
		private System.Windows.Forms.TabPage tabLocalisation;
		private System.Windows.Forms.Panel pnlLocalisation;
		/// <summary>
		/// Each lookup starts with Value_ID 0 and empty text, which counts as unset in
		/// txtEmployee_ContentChanged and is stored as 0 by SaveLocalisation.
		/// </summary>
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtDepartment;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDepartmentMobileDepartmentName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtRoom;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtFloor;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblFloorMobileFloorName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtLocation;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblLocationMobileShortName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtEmployee;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblEmployeeMobileName2;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtBuilding;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblRoomMobileRoomName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblBuildingMobileBuildingName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceMobileMonitor;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceMobileMonitor;
		private System.Windows.Forms.TabPage tabSW;
		/// <summary>
		/// Shows seven columns, in the same order in which LoadSW adds an item's text and six
		/// sub-items.
		/// </summary>
		private System.Windows.Forms.ListView lvSW;
		private System.Windows.Forms.ColumnHeader chName;
		private System.Windows.Forms.ColumnHeader chVersion;
		private System.Windows.Forms.ColumnHeader chLanguage;
		private System.Windows.Forms.ColumnHeader chManufacturer;
		private System.Windows.Forms.ColumnHeader chDirectory;
		private System.Windows.Forms.ColumnHeader chDescription;
		private System.Windows.Forms.ColumnHeader chInstalledDate;
		#endregion

		#region InitializeComponent - Method
		/// <summary>
		/// Creates every control, places it from the form's resources and wires the Resize,
		/// SelectedIndexChanged, Search, Clear and ContentChanged handlers. Layout is suspended
		/// during the build and resumed at the end. Only the employee lookup gets a ContentChanged
		/// handler, and all six lookups share Button_Clear for their Clear event.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryDBDetail));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabOverview = new System.Windows.Forms.TabPage();
			this.pnlOverviewRight = new System.Windows.Forms.Panel();
			this.txtDeviceMobileMonitor = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileMonitor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileHeight = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtDeviceMobileWidth = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtDeviceMobileDepth = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDimension = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileGateway = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileGateway = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileWINS2 = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileWINS2 = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblDeviceMobileWINS1 = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileWINS1 = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtDeviceMobileDNS2 = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileDNS2 = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileDNS1 = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileDNS1 = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileSubnetMask = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileSubnetMask = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblDeviceMobileIPAddress = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileIPAddress = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtDeviceMobileScanDate = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileScanDate = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileDeviceType = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileDeviceType = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.pnlOverviewLeft = new System.Windows.Forms.Panel();
			this.txtDeviceMobileSerialNoChassis = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileSerialNoChassis = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileSerialNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileSerialNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileDescr = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileDescr = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblDeviceMobilePhysMem = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobilePhysMem = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtDeviceMobileOS = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileOS = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileManufacturer = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileManufacturer = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileModel = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileModel = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblDeviceMobileDeviceName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileDeviceName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtDeviceMobileDomainName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileDomainName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileHostName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblDeviceMobileHostName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceMobileUserName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblEmployeeMobileName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.tabSystemInfo = new System.Windows.Forms.TabPage();
			this.pnlSystemInfoOS = new System.Windows.Forms.Panel();
			this.lblSystemInfoOS = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtSWProductOSInstDate = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblSWProductOSInstDate = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtSWProductOSDescr = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblSWProductOSDescr = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtSWProductOSInstDir = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblSWProductOSInstDir = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtSWProductOSVersion = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblSWProductOSVersion = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtSWProductOSName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblSWProductOSName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.pnlSystemInfoProduct = new System.Windows.Forms.Panel();
			this.lblSystemInfoProduct = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWSystemInfoMobileSystemUUID = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWSystemInfoMobileSystemUUID = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWSystemInfoMobileSystemSerialNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWSystemInfoMobileSystemSerialNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWSystemInfoMobileSystemVersion = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWSystemInfoMobileSystemVersion = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWSystemInfoMobileSystemProductName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWSystemInfoMobileSystemProductName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWSystemInfoMobileSystemManufacturer = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWSystemInfoMobileSystemManufacturer = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.tabCommercialDevData = new System.Windows.Forms.TabPage();
			this.pnlCommercialData = new System.Windows.Forms.Panel();
			this.lblCommercialDevDataMobileVendor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtCommercialDevDataMobileVendor = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblCommercialDevDataMobileMonthlyCosts = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtCommercialDevDataMobileMonthlyCosts = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblCommercialDevDataMobileFinanceType = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtCommercialDevDataMobileFinanceType = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtCommercialDevDataMobileDeliveryNote = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblCommercialDevDataMobileDeliveryNote = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtCommercialDevDataMobileCostCenter = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblCommercialDevDataMobileCostCenter = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtCommercialDevDataMobileWarrantyEnd = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblCommercialDevDataMobileWarrantyEnd = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtCommercialDevDataMobileDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblCommercialDevDataMobileDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtCommercialDevDataMobilePurchasePrice = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblCommercialDevDataMobilePurchasePrice = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtCommercialDevDataMobilePurchaseDate = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblCommercialDevDataMobilePurchaseDate = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtCommercialDevDataMobileInventoryNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblCommercialDevDataMobileInventoryNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.tabHW = new System.Windows.Forms.TabPage();
			this.pnlHW = new System.Windows.Forms.Panel();
			this.lblHWSMBIOSVersion = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblHWBIOSName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWSMBIOSVersion = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtHWBIOSName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWSoundcard = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWSoundcard = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWVideocard = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWVideocard = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWNetworkcard = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWNetworkcard = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWCDROMCount = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWCDROMCount = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWHDiskUsed = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWHDiskUsed = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWHDiskCapacity = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWHDiskCapacity = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWHDiskCount = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWHDiskCount = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWRAM = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWRAM = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWRAMUsed = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWRAMUsed = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWRAMSlotes = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWRAMSlots = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWBaseBoardProduct = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWBaseBoardProduct = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtHWCPUName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWCPUName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtHWCPUCount = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblHWCPUCount = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.tabLocalisation = new System.Windows.Forms.TabPage();
			this.pnlLocalisation = new System.Windows.Forms.Panel();
			this.txtDepartment = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
			this.txtFloor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
			this.txtRoom = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
			this.txtLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
			this.txtBuilding = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
			this.txtEmployee = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
			this.lblDepartmentMobileDepartmentName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblFloorMobileFloorName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblLocationMobileShortName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblEmployeeMobileName2 = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblRoomMobileRoomName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblBuildingMobileBuildingName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.tabSW = new System.Windows.Forms.TabPage();
			this.lvSW = new System.Windows.Forms.ListView();
			this.chName = new System.Windows.Forms.ColumnHeader();
			this.chVersion = new System.Windows.Forms.ColumnHeader();
			this.chLanguage = new System.Windows.Forms.ColumnHeader();
			this.chManufacturer = new System.Windows.Forms.ColumnHeader();
			this.chDirectory = new System.Windows.Forms.ColumnHeader();
			this.chDescription = new System.Windows.Forms.ColumnHeader();
			this.chInstalledDate = new System.Windows.Forms.ColumnHeader();
			this.pnlFill.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabOverview.SuspendLayout();
			this.pnlOverviewRight.SuspendLayout();
			this.pnlOverviewLeft.SuspendLayout();
			this.tabSystemInfo.SuspendLayout();
			this.pnlSystemInfoOS.SuspendLayout();
			this.pnlSystemInfoProduct.SuspendLayout();
			this.tabCommercialDevData.SuspendLayout();
			this.pnlCommercialData.SuspendLayout();
			this.tabHW.SuspendLayout();
			this.pnlHW.SuspendLayout();
			this.tabLocalisation.SuspendLayout();
			this.pnlLocalisation.SuspendLayout();
			this.tabSW.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlFill
			// 
			this.pnlFill.Controls.Add(this.tabControl);
			resources.ApplyResources(this.pnlFill, "pnlFill");
			this.pnlFill.Resize += new System.EventHandler(this.pnlFill_Resize);
			// 
			// pnlBottom
			// 
			resources.ApplyResources(this.pnlBottom, "pnlBottom");
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabOverview);
			this.tabControl.Controls.Add(this.tabSystemInfo);
			this.tabControl.Controls.Add(this.tabCommercialDevData);
			this.tabControl.Controls.Add(this.tabHW);
			this.tabControl.Controls.Add(this.tabSW);
			this.tabControl.Controls.Add(this.tabLocalisation);
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// tabOverview
			// 
			resources.ApplyResources(this.tabOverview, "tabOverview");
			this.tabOverview.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabOverview.Controls.Add(this.pnlOverviewRight);
			this.tabOverview.Controls.Add(this.pnlOverviewLeft);
			this.tabOverview.Name = "tabOverview";
			// 
			// pnlOverviewRight
			// 
			this.pnlOverviewRight.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileMonitor);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileMonitor);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileHeight);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileWidth);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileDepth);
			this.pnlOverviewRight.Controls.Add(this.lblDimension);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileGateway);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileGateway);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileWINS2);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileWINS2);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileWINS1);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileWINS1);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileDNS2);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileDNS2);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileDNS1);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileDNS1);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileSubnetMask);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileSubnetMask);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileIPAddress);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileIPAddress);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileScanDate);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileScanDate);
			this.pnlOverviewRight.Controls.Add(this.txtDeviceMobileDeviceType);
			this.pnlOverviewRight.Controls.Add(this.lblDeviceMobileDeviceType);
			resources.ApplyResources(this.pnlOverviewRight, "pnlOverviewRight");
			this.pnlOverviewRight.Name = "pnlOverviewRight";
			// 
			// txtDeviceMobileMonitor
			// 
			this.txtDeviceMobileMonitor.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileMonitor.DataMember = "Monitor";
			this.txtDeviceMobileMonitor.DisableByBaseForm = true;
			this.txtDeviceMobileMonitor.EditAllowed = true;
			this.txtDeviceMobileMonitor.EditReadOnly = true;
			this.txtDeviceMobileMonitor.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileMonitor, "txtDeviceMobileMonitor");
			this.txtDeviceMobileMonitor.Name = "txtDeviceMobileMonitor";
			this.txtDeviceMobileMonitor.RelevantForChanges = true;
			this.txtDeviceMobileMonitor.ValidationAllowNull = true;
			this.txtDeviceMobileMonitor.ValidationDescription = null;
			this.txtDeviceMobileMonitor.ValidationDisabled = true;
			this.txtDeviceMobileMonitor.ValidationLabel = null;
			// 
			// lblDeviceMobileMonitor
			// 
			this.lblDeviceMobileMonitor.BindingRow = null;
			this.lblDeviceMobileMonitor.DataMember = null;
			this.lblDeviceMobileMonitor.DisableByBaseForm = false;
			this.lblDeviceMobileMonitor.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileMonitor, "lblDeviceMobileMonitor");
			this.lblDeviceMobileMonitor.Name = "lblDeviceMobileMonitor";
			this.lblDeviceMobileMonitor.RequiredField = false;
			// 
			// txtDeviceMobileHeight
			// 
			this.txtDeviceMobileHeight.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileHeight.DataMember = "Height";
			this.txtDeviceMobileHeight.DisableByBaseForm = true;
			this.txtDeviceMobileHeight.EditAllowed = true;
			this.txtDeviceMobileHeight.EditReadOnly = true;
			this.txtDeviceMobileHeight.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileHeight, "txtDeviceMobileHeight");
			this.txtDeviceMobileHeight.Name = "txtDeviceMobileHeight";
			this.txtDeviceMobileHeight.RelevantForChanges = true;
			this.txtDeviceMobileHeight.ValidationAllowNull = true;
			this.txtDeviceMobileHeight.ValidationDescription = null;
			this.txtDeviceMobileHeight.ValidationDisabled = true;
			this.txtDeviceMobileHeight.ValidationLabel = null;
			// 
			// txtDeviceMobileWidth
			// 
			this.txtDeviceMobileWidth.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileWidth.DataMember = "Width";
			this.txtDeviceMobileWidth.DisableByBaseForm = true;
			this.txtDeviceMobileWidth.EditAllowed = true;
			this.txtDeviceMobileWidth.EditReadOnly = true;
			this.txtDeviceMobileWidth.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileWidth, "txtDeviceMobileWidth");
			this.txtDeviceMobileWidth.Name = "txtDeviceMobileWidth";
			this.txtDeviceMobileWidth.RelevantForChanges = true;
			this.txtDeviceMobileWidth.ValidationAllowNull = true;
			this.txtDeviceMobileWidth.ValidationDescription = null;
			this.txtDeviceMobileWidth.ValidationDisabled = true;
			this.txtDeviceMobileWidth.ValidationLabel = null;
			// 
			// txtDeviceMobileDepth
			// 
			this.txtDeviceMobileDepth.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileDepth.DataMember = "Depth";
			this.txtDeviceMobileDepth.DisableByBaseForm = true;
			this.txtDeviceMobileDepth.EditAllowed = true;
			this.txtDeviceMobileDepth.EditReadOnly = true;
			this.txtDeviceMobileDepth.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileDepth, "txtDeviceMobileDepth");
			this.txtDeviceMobileDepth.Name = "txtDeviceMobileDepth";
			this.txtDeviceMobileDepth.RelevantForChanges = true;
			this.txtDeviceMobileDepth.ValidationAllowNull = true;
			this.txtDeviceMobileDepth.ValidationDescription = null;
			this.txtDeviceMobileDepth.ValidationDisabled = true;
			this.txtDeviceMobileDepth.ValidationLabel = null;
			// 
			// lblDimension
			// 
			this.lblDimension.BindingRow = null;
			this.lblDimension.DataMember = null;
			this.lblDimension.DisableByBaseForm = false;
			this.lblDimension.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDimension, "lblDimension");
			this.lblDimension.Name = "lblDimension";
			this.lblDimension.RequiredField = false;
			// 
			// txtDeviceMobileGateway
			// 
			this.txtDeviceMobileGateway.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileGateway.DataMember = "DefGateway";
			this.txtDeviceMobileGateway.DisableByBaseForm = true;
			this.txtDeviceMobileGateway.EditAllowed = true;
			this.txtDeviceMobileGateway.EditReadOnly = true;
			this.txtDeviceMobileGateway.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileGateway, "txtDeviceMobileGateway");
			this.txtDeviceMobileGateway.Name = "txtDeviceMobileGateway";
			this.txtDeviceMobileGateway.RelevantForChanges = true;
			this.txtDeviceMobileGateway.ValidationAllowNull = true;
			this.txtDeviceMobileGateway.ValidationDescription = null;
			this.txtDeviceMobileGateway.ValidationDisabled = true;
			this.txtDeviceMobileGateway.ValidationLabel = null;
			// 
			// lblDeviceMobileGateway
			// 
			this.lblDeviceMobileGateway.BindingRow = null;
			this.lblDeviceMobileGateway.DataMember = null;
			this.lblDeviceMobileGateway.DisableByBaseForm = false;
			this.lblDeviceMobileGateway.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileGateway, "lblDeviceMobileGateway");
			this.lblDeviceMobileGateway.Name = "lblDeviceMobileGateway";
			this.lblDeviceMobileGateway.RequiredField = false;
			// 
			// txtDeviceMobileWINS2
			// 
			this.txtDeviceMobileWINS2.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileWINS2.DataMember = "WINS2";
			this.txtDeviceMobileWINS2.DisableByBaseForm = true;
			this.txtDeviceMobileWINS2.EditAllowed = true;
			this.txtDeviceMobileWINS2.EditReadOnly = true;
			this.txtDeviceMobileWINS2.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileWINS2, "txtDeviceMobileWINS2");
			this.txtDeviceMobileWINS2.Name = "txtDeviceMobileWINS2";
			this.txtDeviceMobileWINS2.RelevantForChanges = true;
			this.txtDeviceMobileWINS2.ValidationAllowNull = true;
			this.txtDeviceMobileWINS2.ValidationDescription = null;
			this.txtDeviceMobileWINS2.ValidationDisabled = true;
			this.txtDeviceMobileWINS2.ValidationLabel = null;
			// 
			// lblDeviceMobileWINS2
			// 
			this.lblDeviceMobileWINS2.BindingRow = null;
			this.lblDeviceMobileWINS2.DataMember = null;
			this.lblDeviceMobileWINS2.DisableByBaseForm = false;
			this.lblDeviceMobileWINS2.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileWINS2, "lblDeviceMobileWINS2");
			this.lblDeviceMobileWINS2.Name = "lblDeviceMobileWINS2";
			this.lblDeviceMobileWINS2.RequiredField = false;
			// 
			// lblDeviceMobileWINS1
			// 
			this.lblDeviceMobileWINS1.BindingRow = null;
			this.lblDeviceMobileWINS1.DataMember = null;
			this.lblDeviceMobileWINS1.DisableByBaseForm = false;
			this.lblDeviceMobileWINS1.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileWINS1, "lblDeviceMobileWINS1");
			this.lblDeviceMobileWINS1.Name = "lblDeviceMobileWINS1";
			this.lblDeviceMobileWINS1.RequiredField = false;
			// 
			// txtDeviceMobileWINS1
			// 
			this.txtDeviceMobileWINS1.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileWINS1.DataMember = "WINS1";
			this.txtDeviceMobileWINS1.DisableByBaseForm = true;
			this.txtDeviceMobileWINS1.EditAllowed = true;
			this.txtDeviceMobileWINS1.EditReadOnly = true;
			this.txtDeviceMobileWINS1.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileWINS1, "txtDeviceMobileWINS1");
			this.txtDeviceMobileWINS1.Name = "txtDeviceMobileWINS1";
			this.txtDeviceMobileWINS1.RelevantForChanges = true;
			this.txtDeviceMobileWINS1.ValidationAllowNull = true;
			this.txtDeviceMobileWINS1.ValidationDescription = null;
			this.txtDeviceMobileWINS1.ValidationDisabled = true;
			this.txtDeviceMobileWINS1.ValidationLabel = null;
			// 
			// txtDeviceMobileDNS2
			// 
			this.txtDeviceMobileDNS2.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileDNS2.DataMember = "DNS2";
			this.txtDeviceMobileDNS2.DisableByBaseForm = true;
			this.txtDeviceMobileDNS2.EditAllowed = true;
			this.txtDeviceMobileDNS2.EditReadOnly = true;
			this.txtDeviceMobileDNS2.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileDNS2, "txtDeviceMobileDNS2");
			this.txtDeviceMobileDNS2.Name = "txtDeviceMobileDNS2";
			this.txtDeviceMobileDNS2.RelevantForChanges = true;
			this.txtDeviceMobileDNS2.ValidationAllowNull = true;
			this.txtDeviceMobileDNS2.ValidationDescription = null;
			this.txtDeviceMobileDNS2.ValidationDisabled = true;
			this.txtDeviceMobileDNS2.ValidationLabel = null;
			// 
			// lblDeviceMobileDNS2
			// 
			this.lblDeviceMobileDNS2.BindingRow = null;
			this.lblDeviceMobileDNS2.DataMember = null;
			this.lblDeviceMobileDNS2.DisableByBaseForm = false;
			this.lblDeviceMobileDNS2.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileDNS2, "lblDeviceMobileDNS2");
			this.lblDeviceMobileDNS2.Name = "lblDeviceMobileDNS2";
			this.lblDeviceMobileDNS2.RequiredField = false;
			// 
			// txtDeviceMobileDNS1
			// 
			this.txtDeviceMobileDNS1.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileDNS1.DataMember = "DNS1";
			this.txtDeviceMobileDNS1.DisableByBaseForm = true;
			this.txtDeviceMobileDNS1.EditAllowed = true;
			this.txtDeviceMobileDNS1.EditReadOnly = true;
			this.txtDeviceMobileDNS1.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileDNS1, "txtDeviceMobileDNS1");
			this.txtDeviceMobileDNS1.Name = "txtDeviceMobileDNS1";
			this.txtDeviceMobileDNS1.RelevantForChanges = true;
			this.txtDeviceMobileDNS1.ValidationAllowNull = true;
			this.txtDeviceMobileDNS1.ValidationDescription = null;
			this.txtDeviceMobileDNS1.ValidationDisabled = true;
			this.txtDeviceMobileDNS1.ValidationLabel = null;
			// 
			// lblDeviceMobileDNS1
			// 
			this.lblDeviceMobileDNS1.BindingRow = null;
			this.lblDeviceMobileDNS1.DataMember = null;
			this.lblDeviceMobileDNS1.DisableByBaseForm = false;
			this.lblDeviceMobileDNS1.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileDNS1, "lblDeviceMobileDNS1");
			this.lblDeviceMobileDNS1.Name = "lblDeviceMobileDNS1";
			this.lblDeviceMobileDNS1.RequiredField = false;
			// 
			// txtDeviceMobileSubnetMask
			// 
			this.txtDeviceMobileSubnetMask.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileSubnetMask.DataMember = "SubnetMask";
			this.txtDeviceMobileSubnetMask.DisableByBaseForm = true;
			this.txtDeviceMobileSubnetMask.EditAllowed = true;
			this.txtDeviceMobileSubnetMask.EditReadOnly = true;
			this.txtDeviceMobileSubnetMask.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileSubnetMask, "txtDeviceMobileSubnetMask");
			this.txtDeviceMobileSubnetMask.Name = "txtDeviceMobileSubnetMask";
			this.txtDeviceMobileSubnetMask.RelevantForChanges = true;
			this.txtDeviceMobileSubnetMask.ValidationAllowNull = true;
			this.txtDeviceMobileSubnetMask.ValidationDescription = null;
			this.txtDeviceMobileSubnetMask.ValidationDisabled = true;
			this.txtDeviceMobileSubnetMask.ValidationLabel = null;
			// 
			// lblDeviceMobileSubnetMask
			// 
			this.lblDeviceMobileSubnetMask.BindingRow = null;
			this.lblDeviceMobileSubnetMask.DataMember = null;
			this.lblDeviceMobileSubnetMask.DisableByBaseForm = false;
			this.lblDeviceMobileSubnetMask.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileSubnetMask, "lblDeviceMobileSubnetMask");
			this.lblDeviceMobileSubnetMask.Name = "lblDeviceMobileSubnetMask";
			this.lblDeviceMobileSubnetMask.RequiredField = false;
			// 
			// lblDeviceMobileIPAddress
			// 
			this.lblDeviceMobileIPAddress.BindingRow = null;
			this.lblDeviceMobileIPAddress.DataMember = null;
			this.lblDeviceMobileIPAddress.DisableByBaseForm = false;
			this.lblDeviceMobileIPAddress.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileIPAddress, "lblDeviceMobileIPAddress");
			this.lblDeviceMobileIPAddress.Name = "lblDeviceMobileIPAddress";
			this.lblDeviceMobileIPAddress.RequiredField = false;
			// 
			// txtDeviceMobileIPAddress
			// 
			this.txtDeviceMobileIPAddress.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileIPAddress.DataMember = "IPAddress";
			this.txtDeviceMobileIPAddress.DisableByBaseForm = true;
			this.txtDeviceMobileIPAddress.EditAllowed = true;
			this.txtDeviceMobileIPAddress.EditReadOnly = true;
			this.txtDeviceMobileIPAddress.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileIPAddress, "txtDeviceMobileIPAddress");
			this.txtDeviceMobileIPAddress.Name = "txtDeviceMobileIPAddress";
			this.txtDeviceMobileIPAddress.RelevantForChanges = true;
			this.txtDeviceMobileIPAddress.ValidationAllowNull = true;
			this.txtDeviceMobileIPAddress.ValidationDescription = null;
			this.txtDeviceMobileIPAddress.ValidationDisabled = true;
			this.txtDeviceMobileIPAddress.ValidationLabel = null;
			// 
			// txtDeviceMobileScanDate
			// 
			this.txtDeviceMobileScanDate.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileScanDate.DataMember = "ScanTime";
			this.txtDeviceMobileScanDate.DisableByBaseForm = true;
			this.txtDeviceMobileScanDate.EditAllowed = true;
			this.txtDeviceMobileScanDate.EditReadOnly = true;
			this.txtDeviceMobileScanDate.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileScanDate, "txtDeviceMobileScanDate");
			this.txtDeviceMobileScanDate.Name = "txtDeviceMobileScanDate";
			this.txtDeviceMobileScanDate.RelevantForChanges = true;
			this.txtDeviceMobileScanDate.ValidationAllowNull = true;
			this.txtDeviceMobileScanDate.ValidationDescription = null;
			this.txtDeviceMobileScanDate.ValidationDisabled = true;
			this.txtDeviceMobileScanDate.ValidationLabel = null;
			// 
			// lblDeviceMobileScanDate
			// 
			this.lblDeviceMobileScanDate.BindingRow = null;
			this.lblDeviceMobileScanDate.DataMember = null;
			this.lblDeviceMobileScanDate.DisableByBaseForm = false;
			this.lblDeviceMobileScanDate.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileScanDate, "lblDeviceMobileScanDate");
			this.lblDeviceMobileScanDate.Name = "lblDeviceMobileScanDate";
			this.lblDeviceMobileScanDate.RequiredField = false;
			// 
			// txtDeviceMobileDeviceType
			// 
			this.txtDeviceMobileDeviceType.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileDeviceType.DataMember = "DeviceType";
			this.txtDeviceMobileDeviceType.DisableByBaseForm = true;
			this.txtDeviceMobileDeviceType.EditAllowed = true;
			this.txtDeviceMobileDeviceType.EditReadOnly = true;
			this.txtDeviceMobileDeviceType.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileDeviceType, "txtDeviceMobileDeviceType");
			this.txtDeviceMobileDeviceType.Name = "txtDeviceMobileDeviceType";
			this.txtDeviceMobileDeviceType.RelevantForChanges = true;
			this.txtDeviceMobileDeviceType.ValidationAllowNull = true;
			this.txtDeviceMobileDeviceType.ValidationDescription = null;
			this.txtDeviceMobileDeviceType.ValidationDisabled = true;
			this.txtDeviceMobileDeviceType.ValidationLabel = null;
			// 
			// lblDeviceMobileDeviceType
			// 
			this.lblDeviceMobileDeviceType.BindingRow = null;
			this.lblDeviceMobileDeviceType.DataMember = null;
			this.lblDeviceMobileDeviceType.DisableByBaseForm = false;
			this.lblDeviceMobileDeviceType.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileDeviceType, "lblDeviceMobileDeviceType");
			this.lblDeviceMobileDeviceType.Name = "lblDeviceMobileDeviceType";
			this.lblDeviceMobileDeviceType.RequiredField = false;
			// 
			// pnlOverviewLeft
			// 
			this.pnlOverviewLeft.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileSerialNoChassis);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobileSerialNoChassis);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileSerialNo);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobileSerialNo);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileDescr);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobileDescr);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobilePhysMem);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobilePhysMem);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileOS);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobileOS);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileManufacturer);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobileManufacturer);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileModel);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobileModel);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobileDeviceName);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileDeviceName);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileDomainName);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobileDomainName);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileHostName);
			this.pnlOverviewLeft.Controls.Add(this.lblDeviceMobileHostName);
			this.pnlOverviewLeft.Controls.Add(this.txtDeviceMobileUserName);
			this.pnlOverviewLeft.Controls.Add(this.lblEmployeeMobileName);
			resources.ApplyResources(this.pnlOverviewLeft, "pnlOverviewLeft");
			this.pnlOverviewLeft.Name = "pnlOverviewLeft";
			// 
			// txtDeviceMobileSerialNoChassis
			// 
			this.txtDeviceMobileSerialNoChassis.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileSerialNoChassis.DataMember = "SerialNoChassis";
			this.txtDeviceMobileSerialNoChassis.DisableByBaseForm = true;
			this.txtDeviceMobileSerialNoChassis.EditAllowed = true;
			this.txtDeviceMobileSerialNoChassis.EditReadOnly = true;
			this.txtDeviceMobileSerialNoChassis.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileSerialNoChassis, "txtDeviceMobileSerialNoChassis");
			this.txtDeviceMobileSerialNoChassis.Name = "txtDeviceMobileSerialNoChassis";
			this.txtDeviceMobileSerialNoChassis.RelevantForChanges = true;
			this.txtDeviceMobileSerialNoChassis.ValidationAllowNull = true;
			this.txtDeviceMobileSerialNoChassis.ValidationDescription = null;
			this.txtDeviceMobileSerialNoChassis.ValidationDisabled = true;
			this.txtDeviceMobileSerialNoChassis.ValidationLabel = null;
			// 
			// lblDeviceMobileSerialNoChassis
			// 
			this.lblDeviceMobileSerialNoChassis.BindingRow = null;
			this.lblDeviceMobileSerialNoChassis.DataMember = null;
			this.lblDeviceMobileSerialNoChassis.DisableByBaseForm = false;
			this.lblDeviceMobileSerialNoChassis.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileSerialNoChassis, "lblDeviceMobileSerialNoChassis");
			this.lblDeviceMobileSerialNoChassis.Name = "lblDeviceMobileSerialNoChassis";
			this.lblDeviceMobileSerialNoChassis.RequiredField = false;
			// 
			// txtDeviceMobileSerialNo
			// 
			this.txtDeviceMobileSerialNo.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileSerialNo.DataMember = "SerialNo";
			this.txtDeviceMobileSerialNo.DisableByBaseForm = true;
			this.txtDeviceMobileSerialNo.EditAllowed = true;
			this.txtDeviceMobileSerialNo.EditReadOnly = true;
			this.txtDeviceMobileSerialNo.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileSerialNo, "txtDeviceMobileSerialNo");
			this.txtDeviceMobileSerialNo.Name = "txtDeviceMobileSerialNo";
			this.txtDeviceMobileSerialNo.RelevantForChanges = true;
			this.txtDeviceMobileSerialNo.ValidationAllowNull = true;
			this.txtDeviceMobileSerialNo.ValidationDescription = null;
			this.txtDeviceMobileSerialNo.ValidationDisabled = true;
			this.txtDeviceMobileSerialNo.ValidationLabel = null;
			// 
			// lblDeviceMobileSerialNo
			// 
			this.lblDeviceMobileSerialNo.BindingRow = null;
			this.lblDeviceMobileSerialNo.DataMember = null;
			this.lblDeviceMobileSerialNo.DisableByBaseForm = false;
			this.lblDeviceMobileSerialNo.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileSerialNo, "lblDeviceMobileSerialNo");
			this.lblDeviceMobileSerialNo.Name = "lblDeviceMobileSerialNo";
			this.lblDeviceMobileSerialNo.RequiredField = false;
			// 
			// txtDeviceMobileDescr
			// 
			this.txtDeviceMobileDescr.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileDescr.DataMember = "Descr";
			this.txtDeviceMobileDescr.DisableByBaseForm = true;
			this.txtDeviceMobileDescr.EditAllowed = true;
			this.txtDeviceMobileDescr.EditReadOnly = true;
			this.txtDeviceMobileDescr.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileDescr, "txtDeviceMobileDescr");
			this.txtDeviceMobileDescr.Name = "txtDeviceMobileDescr";
			this.txtDeviceMobileDescr.RelevantForChanges = true;
			this.txtDeviceMobileDescr.ValidationAllowNull = true;
			this.txtDeviceMobileDescr.ValidationDescription = null;
			this.txtDeviceMobileDescr.ValidationDisabled = true;
			this.txtDeviceMobileDescr.ValidationLabel = null;
			// 
			// lblDeviceMobileDescr
			// 
			this.lblDeviceMobileDescr.BindingRow = null;
			this.lblDeviceMobileDescr.DataMember = null;
			this.lblDeviceMobileDescr.DisableByBaseForm = false;
			this.lblDeviceMobileDescr.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileDescr, "lblDeviceMobileDescr");
			this.lblDeviceMobileDescr.Name = "lblDeviceMobileDescr";
			this.lblDeviceMobileDescr.RequiredField = false;
			// 
			// lblDeviceMobilePhysMem
			// 
			this.lblDeviceMobilePhysMem.BindingRow = null;
			this.lblDeviceMobilePhysMem.DataMember = null;
			this.lblDeviceMobilePhysMem.DisableByBaseForm = false;
			this.lblDeviceMobilePhysMem.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobilePhysMem, "lblDeviceMobilePhysMem");
			this.lblDeviceMobilePhysMem.Name = "lblDeviceMobilePhysMem";
			this.lblDeviceMobilePhysMem.RequiredField = false;
			// 
			// txtDeviceMobilePhysMem
			// 
			this.txtDeviceMobilePhysMem.BindingRow = "";
			this.txtDeviceMobilePhysMem.DataMember = "";
			this.txtDeviceMobilePhysMem.DisableByBaseForm = true;
			this.txtDeviceMobilePhysMem.EditAllowed = true;
			this.txtDeviceMobilePhysMem.EditReadOnly = true;
			this.txtDeviceMobilePhysMem.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobilePhysMem, "txtDeviceMobilePhysMem");
			this.txtDeviceMobilePhysMem.Name = "txtDeviceMobilePhysMem";
			this.txtDeviceMobilePhysMem.RelevantForChanges = true;
			this.txtDeviceMobilePhysMem.ValidationAllowNull = true;
			this.txtDeviceMobilePhysMem.ValidationDescription = null;
			this.txtDeviceMobilePhysMem.ValidationDisabled = true;
			this.txtDeviceMobilePhysMem.ValidationLabel = null;
			// 
			// txtDeviceMobileOS
			// 
			this.txtDeviceMobileOS.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileOS.DataMember = "OS";
			this.txtDeviceMobileOS.DisableByBaseForm = true;
			this.txtDeviceMobileOS.EditAllowed = true;
			this.txtDeviceMobileOS.EditReadOnly = true;
			this.txtDeviceMobileOS.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileOS, "txtDeviceMobileOS");
			this.txtDeviceMobileOS.Name = "txtDeviceMobileOS";
			this.txtDeviceMobileOS.RelevantForChanges = true;
			this.txtDeviceMobileOS.ValidationAllowNull = true;
			this.txtDeviceMobileOS.ValidationDescription = null;
			this.txtDeviceMobileOS.ValidationDisabled = true;
			this.txtDeviceMobileOS.ValidationLabel = null;
			// 
			// lblDeviceMobileOS
			// 
			this.lblDeviceMobileOS.BindingRow = null;
			this.lblDeviceMobileOS.DataMember = null;
			this.lblDeviceMobileOS.DisableByBaseForm = false;
			this.lblDeviceMobileOS.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileOS, "lblDeviceMobileOS");
			this.lblDeviceMobileOS.Name = "lblDeviceMobileOS";
			this.lblDeviceMobileOS.RequiredField = false;
			// 
			// txtDeviceMobileManufacturer
			// 
			this.txtDeviceMobileManufacturer.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileManufacturer.DataMember = "Manufacturer";
			this.txtDeviceMobileManufacturer.DisableByBaseForm = true;
			this.txtDeviceMobileManufacturer.EditAllowed = true;
			this.txtDeviceMobileManufacturer.EditReadOnly = true;
			this.txtDeviceMobileManufacturer.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileManufacturer, "txtDeviceMobileManufacturer");
			this.txtDeviceMobileManufacturer.Name = "txtDeviceMobileManufacturer";
			this.txtDeviceMobileManufacturer.RelevantForChanges = true;
			this.txtDeviceMobileManufacturer.ValidationAllowNull = true;
			this.txtDeviceMobileManufacturer.ValidationDescription = null;
			this.txtDeviceMobileManufacturer.ValidationDisabled = true;
			this.txtDeviceMobileManufacturer.ValidationLabel = null;
			// 
			// lblDeviceMobileManufacturer
			// 
			this.lblDeviceMobileManufacturer.BindingRow = null;
			this.lblDeviceMobileManufacturer.DataMember = null;
			this.lblDeviceMobileManufacturer.DisableByBaseForm = false;
			this.lblDeviceMobileManufacturer.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileManufacturer, "lblDeviceMobileManufacturer");
			this.lblDeviceMobileManufacturer.Name = "lblDeviceMobileManufacturer";
			this.lblDeviceMobileManufacturer.RequiredField = false;
			// 
			// txtDeviceMobileModel
			// 
			this.txtDeviceMobileModel.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileModel.DataMember = "Model";
			this.txtDeviceMobileModel.DisableByBaseForm = true;
			this.txtDeviceMobileModel.EditAllowed = true;
			this.txtDeviceMobileModel.EditReadOnly = true;
			this.txtDeviceMobileModel.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileModel, "txtDeviceMobileModel");
			this.txtDeviceMobileModel.Name = "txtDeviceMobileModel";
			this.txtDeviceMobileModel.RelevantForChanges = true;
			this.txtDeviceMobileModel.ValidationAllowNull = true;
			this.txtDeviceMobileModel.ValidationDescription = null;
			this.txtDeviceMobileModel.ValidationDisabled = true;
			this.txtDeviceMobileModel.ValidationLabel = null;
			// 
			// lblDeviceMobileModel
			// 
			this.lblDeviceMobileModel.BindingRow = null;
			this.lblDeviceMobileModel.DataMember = null;
			this.lblDeviceMobileModel.DisableByBaseForm = false;
			this.lblDeviceMobileModel.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileModel, "lblDeviceMobileModel");
			this.lblDeviceMobileModel.Name = "lblDeviceMobileModel";
			this.lblDeviceMobileModel.RequiredField = false;
			// 
			// lblDeviceMobileDeviceName
			// 
			this.lblDeviceMobileDeviceName.BindingRow = null;
			this.lblDeviceMobileDeviceName.DataMember = null;
			this.lblDeviceMobileDeviceName.DisableByBaseForm = false;
			this.lblDeviceMobileDeviceName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileDeviceName, "lblDeviceMobileDeviceName");
			this.lblDeviceMobileDeviceName.Name = "lblDeviceMobileDeviceName";
			this.lblDeviceMobileDeviceName.RequiredField = false;
			// 
			// txtDeviceMobileDeviceName
			// 
			this.txtDeviceMobileDeviceName.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileDeviceName.DataMember = "Hostname";
			this.txtDeviceMobileDeviceName.DisableByBaseForm = true;
			this.txtDeviceMobileDeviceName.EditAllowed = true;
			this.txtDeviceMobileDeviceName.EditReadOnly = true;
			this.txtDeviceMobileDeviceName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileDeviceName, "txtDeviceMobileDeviceName");
			this.txtDeviceMobileDeviceName.Name = "txtDeviceMobileDeviceName";
			this.txtDeviceMobileDeviceName.RelevantForChanges = true;
			this.txtDeviceMobileDeviceName.ValidationAllowNull = true;
			this.txtDeviceMobileDeviceName.ValidationDescription = null;
			this.txtDeviceMobileDeviceName.ValidationDisabled = true;
			this.txtDeviceMobileDeviceName.ValidationLabel = null;
			// 
			// txtDeviceMobileDomainName
			// 
			this.txtDeviceMobileDomainName.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileDomainName.DataMember = "DomainName";
			this.txtDeviceMobileDomainName.DisableByBaseForm = true;
			this.txtDeviceMobileDomainName.EditAllowed = true;
			this.txtDeviceMobileDomainName.EditReadOnly = true;
			this.txtDeviceMobileDomainName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileDomainName, "txtDeviceMobileDomainName");
			this.txtDeviceMobileDomainName.Name = "txtDeviceMobileDomainName";
			this.txtDeviceMobileDomainName.RelevantForChanges = true;
			this.txtDeviceMobileDomainName.ValidationAllowNull = true;
			this.txtDeviceMobileDomainName.ValidationDescription = null;
			this.txtDeviceMobileDomainName.ValidationDisabled = true;
			this.txtDeviceMobileDomainName.ValidationLabel = null;
			// 
			// lblDeviceMobileDomainName
			// 
			this.lblDeviceMobileDomainName.BindingRow = null;
			this.lblDeviceMobileDomainName.DataMember = null;
			this.lblDeviceMobileDomainName.DisableByBaseForm = false;
			this.lblDeviceMobileDomainName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileDomainName, "lblDeviceMobileDomainName");
			this.lblDeviceMobileDomainName.Name = "lblDeviceMobileDomainName";
			this.lblDeviceMobileDomainName.RequiredField = false;
			// 
			// txtDeviceMobileHostName
			// 
			this.txtDeviceMobileHostName.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileHostName.DataMember = "Hostname";
			this.txtDeviceMobileHostName.DisableByBaseForm = true;
			this.txtDeviceMobileHostName.EditAllowed = true;
			this.txtDeviceMobileHostName.EditReadOnly = true;
			this.txtDeviceMobileHostName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileHostName, "txtDeviceMobileHostName");
			this.txtDeviceMobileHostName.Name = "txtDeviceMobileHostName";
			this.txtDeviceMobileHostName.RelevantForChanges = true;
			this.txtDeviceMobileHostName.ValidationAllowNull = true;
			this.txtDeviceMobileHostName.ValidationDescription = null;
			this.txtDeviceMobileHostName.ValidationDisabled = true;
			this.txtDeviceMobileHostName.ValidationLabel = null;
			// 
			// lblDeviceMobileHostName
			// 
			this.lblDeviceMobileHostName.BindingRow = null;
			this.lblDeviceMobileHostName.DataMember = null;
			this.lblDeviceMobileHostName.DisableByBaseForm = false;
			this.lblDeviceMobileHostName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceMobileHostName, "lblDeviceMobileHostName");
			this.lblDeviceMobileHostName.Name = "lblDeviceMobileHostName";
			this.lblDeviceMobileHostName.RequiredField = false;
			// 
			// txtDeviceMobileUserName
			// 
			this.txtDeviceMobileUserName.BindingRow = "m_drDeviceDataMobile";
			this.txtDeviceMobileUserName.DataMember = "UserName";
			this.txtDeviceMobileUserName.DisableByBaseForm = true;
			this.txtDeviceMobileUserName.EditAllowed = true;
			this.txtDeviceMobileUserName.EditReadOnly = true;
			this.txtDeviceMobileUserName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceMobileUserName, "txtDeviceMobileUserName");
			this.txtDeviceMobileUserName.Name = "txtDeviceMobileUserName";
			this.txtDeviceMobileUserName.RelevantForChanges = true;
			this.txtDeviceMobileUserName.ValidationAllowNull = true;
			this.txtDeviceMobileUserName.ValidationDescription = null;
			this.txtDeviceMobileUserName.ValidationDisabled = true;
			this.txtDeviceMobileUserName.ValidationLabel = null;
			// 
			// lblEmployeeMobileName
			// 
			this.lblEmployeeMobileName.BindingRow = null;
			this.lblEmployeeMobileName.DataMember = null;
			this.lblEmployeeMobileName.DisableByBaseForm = false;
			this.lblEmployeeMobileName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblEmployeeMobileName, "lblEmployeeMobileName");
			this.lblEmployeeMobileName.Name = "lblEmployeeMobileName";
			this.lblEmployeeMobileName.RequiredField = false;
			// 
			// tabSystemInfo
			// 
			resources.ApplyResources(this.tabSystemInfo, "tabSystemInfo");
			this.tabSystemInfo.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabSystemInfo.Controls.Add(this.pnlSystemInfoOS);
			this.tabSystemInfo.Controls.Add(this.pnlSystemInfoProduct);
			this.tabSystemInfo.Name = "tabSystemInfo";
			// 
			// pnlSystemInfoOS
			// 
			this.pnlSystemInfoOS.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlSystemInfoOS.Controls.Add(this.lblSystemInfoOS);
			this.pnlSystemInfoOS.Controls.Add(this.txtSWProductOSInstDate);
			this.pnlSystemInfoOS.Controls.Add(this.lblSWProductOSInstDate);
			this.pnlSystemInfoOS.Controls.Add(this.txtSWProductOSDescr);
			this.pnlSystemInfoOS.Controls.Add(this.lblSWProductOSDescr);
			this.pnlSystemInfoOS.Controls.Add(this.txtSWProductOSInstDir);
			this.pnlSystemInfoOS.Controls.Add(this.lblSWProductOSInstDir);
			this.pnlSystemInfoOS.Controls.Add(this.txtSWProductOSVersion);
			this.pnlSystemInfoOS.Controls.Add(this.lblSWProductOSVersion);
			this.pnlSystemInfoOS.Controls.Add(this.txtSWProductOSName);
			this.pnlSystemInfoOS.Controls.Add(this.lblSWProductOSName);
			resources.ApplyResources(this.pnlSystemInfoOS, "pnlSystemInfoOS");
			this.pnlSystemInfoOS.Name = "pnlSystemInfoOS";
			// 
			// lblSystemInfoOS
			// 
			this.lblSystemInfoOS.BindingRow = null;
			this.lblSystemInfoOS.DataMember = null;
			this.lblSystemInfoOS.DisableByBaseForm = false;
			this.lblSystemInfoOS.EnableByBaseForm = false;
			resources.ApplyResources(this.lblSystemInfoOS, "lblSystemInfoOS");
			this.lblSystemInfoOS.Name = "lblSystemInfoOS";
			this.lblSystemInfoOS.RequiredField = false;
			// 
			// txtSWProductOSInstDate
			// 
			this.txtSWProductOSInstDate.BindingRow = null;
			this.txtSWProductOSInstDate.DataMember = null;
			this.txtSWProductOSInstDate.DisableByBaseForm = true;
			this.txtSWProductOSInstDate.EditAllowed = true;
			this.txtSWProductOSInstDate.EditReadOnly = true;
			this.txtSWProductOSInstDate.EnableByBaseForm = true;
			resources.ApplyResources(this.txtSWProductOSInstDate, "txtSWProductOSInstDate");
			this.txtSWProductOSInstDate.Name = "txtSWProductOSInstDate";
			this.txtSWProductOSInstDate.RelevantForChanges = true;
			this.txtSWProductOSInstDate.ValidationAllowNull = true;
			this.txtSWProductOSInstDate.ValidationDescription = null;
			this.txtSWProductOSInstDate.ValidationDisabled = true;
			this.txtSWProductOSInstDate.ValidationLabel = null;
			// 
			// lblSWProductOSInstDate
			// 
			this.lblSWProductOSInstDate.BindingRow = null;
			this.lblSWProductOSInstDate.DataMember = null;
			this.lblSWProductOSInstDate.DisableByBaseForm = false;
			this.lblSWProductOSInstDate.EnableByBaseForm = false;
			resources.ApplyResources(this.lblSWProductOSInstDate, "lblSWProductOSInstDate");
			this.lblSWProductOSInstDate.Name = "lblSWProductOSInstDate";
			this.lblSWProductOSInstDate.RequiredField = false;
			// 
			// txtSWProductOSDescr
			// 
			this.txtSWProductOSDescr.BindingRow = null;
			this.txtSWProductOSDescr.DataMember = null;
			this.txtSWProductOSDescr.DisableByBaseForm = true;
			this.txtSWProductOSDescr.EditAllowed = true;
			this.txtSWProductOSDescr.EditReadOnly = true;
			this.txtSWProductOSDescr.EnableByBaseForm = true;
			resources.ApplyResources(this.txtSWProductOSDescr, "txtSWProductOSDescr");
			this.txtSWProductOSDescr.Name = "txtSWProductOSDescr";
			this.txtSWProductOSDescr.RelevantForChanges = true;
			this.txtSWProductOSDescr.ValidationAllowNull = true;
			this.txtSWProductOSDescr.ValidationDescription = null;
			this.txtSWProductOSDescr.ValidationDisabled = true;
			this.txtSWProductOSDescr.ValidationLabel = null;
			// 
			// lblSWProductOSDescr
			// 
			this.lblSWProductOSDescr.BindingRow = null;
			this.lblSWProductOSDescr.DataMember = null;
			this.lblSWProductOSDescr.DisableByBaseForm = false;
			this.lblSWProductOSDescr.EnableByBaseForm = false;
			resources.ApplyResources(this.lblSWProductOSDescr, "lblSWProductOSDescr");
			this.lblSWProductOSDescr.Name = "lblSWProductOSDescr";
			this.lblSWProductOSDescr.RequiredField = false;
			// 
			// txtSWProductOSInstDir
			// 
			this.txtSWProductOSInstDir.BindingRow = null;
			this.txtSWProductOSInstDir.DataMember = null;
			this.txtSWProductOSInstDir.DisableByBaseForm = true;
			this.txtSWProductOSInstDir.EditAllowed = true;
			this.txtSWProductOSInstDir.EditReadOnly = true;
			this.txtSWProductOSInstDir.EnableByBaseForm = true;
			resources.ApplyResources(this.txtSWProductOSInstDir, "txtSWProductOSInstDir");
			this.txtSWProductOSInstDir.Name = "txtSWProductOSInstDir";
			this.txtSWProductOSInstDir.RelevantForChanges = true;
			this.txtSWProductOSInstDir.ValidationAllowNull = true;
			this.txtSWProductOSInstDir.ValidationDescription = null;
			this.txtSWProductOSInstDir.ValidationDisabled = true;
			this.txtSWProductOSInstDir.ValidationLabel = null;
			// 
			// lblSWProductOSInstDir
			// 
			this.lblSWProductOSInstDir.BindingRow = null;
			this.lblSWProductOSInstDir.DataMember = null;
			this.lblSWProductOSInstDir.DisableByBaseForm = false;
			this.lblSWProductOSInstDir.EnableByBaseForm = false;
			resources.ApplyResources(this.lblSWProductOSInstDir, "lblSWProductOSInstDir");
			this.lblSWProductOSInstDir.Name = "lblSWProductOSInstDir";
			this.lblSWProductOSInstDir.RequiredField = false;
			// 
			// txtSWProductOSVersion
			// 
			this.txtSWProductOSVersion.BindingRow = null;
			this.txtSWProductOSVersion.DataMember = null;
			this.txtSWProductOSVersion.DisableByBaseForm = true;
			this.txtSWProductOSVersion.EditAllowed = true;
			this.txtSWProductOSVersion.EditReadOnly = true;
			this.txtSWProductOSVersion.EnableByBaseForm = true;
			resources.ApplyResources(this.txtSWProductOSVersion, "txtSWProductOSVersion");
			this.txtSWProductOSVersion.Name = "txtSWProductOSVersion";
			this.txtSWProductOSVersion.RelevantForChanges = true;
			this.txtSWProductOSVersion.ValidationAllowNull = true;
			this.txtSWProductOSVersion.ValidationDescription = null;
			this.txtSWProductOSVersion.ValidationDisabled = true;
			this.txtSWProductOSVersion.ValidationLabel = null;
			// 
			// lblSWProductOSVersion
			// 
			this.lblSWProductOSVersion.BindingRow = null;
			this.lblSWProductOSVersion.DataMember = null;
			this.lblSWProductOSVersion.DisableByBaseForm = false;
			this.lblSWProductOSVersion.EnableByBaseForm = false;
			resources.ApplyResources(this.lblSWProductOSVersion, "lblSWProductOSVersion");
			this.lblSWProductOSVersion.Name = "lblSWProductOSVersion";
			this.lblSWProductOSVersion.RequiredField = false;
			// 
			// txtSWProductOSName
			// 
			this.txtSWProductOSName.BindingRow = null;
			this.txtSWProductOSName.DataMember = null;
			this.txtSWProductOSName.DisableByBaseForm = true;
			this.txtSWProductOSName.EditAllowed = true;
			this.txtSWProductOSName.EditReadOnly = true;
			this.txtSWProductOSName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtSWProductOSName, "txtSWProductOSName");
			this.txtSWProductOSName.Name = "txtSWProductOSName";
			this.txtSWProductOSName.RelevantForChanges = true;
			this.txtSWProductOSName.ValidationAllowNull = true;
			this.txtSWProductOSName.ValidationDescription = null;
			this.txtSWProductOSName.ValidationDisabled = true;
			this.txtSWProductOSName.ValidationLabel = null;
			// 
			// lblSWProductOSName
			// 
			this.lblSWProductOSName.BindingRow = null;
			this.lblSWProductOSName.DataMember = null;
			this.lblSWProductOSName.DisableByBaseForm = false;
			this.lblSWProductOSName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblSWProductOSName, "lblSWProductOSName");
			this.lblSWProductOSName.Name = "lblSWProductOSName";
			this.lblSWProductOSName.RequiredField = false;
			// 
			// pnlSystemInfoProduct
			// 
			this.pnlSystemInfoProduct.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlSystemInfoProduct.Controls.Add(this.lblSystemInfoProduct);
			this.pnlSystemInfoProduct.Controls.Add(this.txtHWSystemInfoMobileSystemUUID);
			this.pnlSystemInfoProduct.Controls.Add(this.lblHWSystemInfoMobileSystemUUID);
			this.pnlSystemInfoProduct.Controls.Add(this.txtHWSystemInfoMobileSystemSerialNo);
			this.pnlSystemInfoProduct.Controls.Add(this.lblHWSystemInfoMobileSystemSerialNo);
			this.pnlSystemInfoProduct.Controls.Add(this.txtHWSystemInfoMobileSystemVersion);
			this.pnlSystemInfoProduct.Controls.Add(this.lblHWSystemInfoMobileSystemVersion);
			this.pnlSystemInfoProduct.Controls.Add(this.txtHWSystemInfoMobileSystemProductName);
			this.pnlSystemInfoProduct.Controls.Add(this.lblHWSystemInfoMobileSystemProductName);
			this.pnlSystemInfoProduct.Controls.Add(this.txtHWSystemInfoMobileSystemManufacturer);
			this.pnlSystemInfoProduct.Controls.Add(this.lblHWSystemInfoMobileSystemManufacturer);
			resources.ApplyResources(this.pnlSystemInfoProduct, "pnlSystemInfoProduct");
			this.pnlSystemInfoProduct.Name = "pnlSystemInfoProduct";
			// 
			// lblSystemInfoProduct
			// 
			this.lblSystemInfoProduct.BindingRow = null;
			this.lblSystemInfoProduct.DataMember = null;
			this.lblSystemInfoProduct.DisableByBaseForm = false;
			this.lblSystemInfoProduct.EnableByBaseForm = false;
			resources.ApplyResources(this.lblSystemInfoProduct, "lblSystemInfoProduct");
			this.lblSystemInfoProduct.Name = "lblSystemInfoProduct";
			this.lblSystemInfoProduct.RequiredField = false;
			// 
			// txtHWSystemInfoMobileSystemUUID
			// 
			this.txtHWSystemInfoMobileSystemUUID.BindingRow = "";
			this.txtHWSystemInfoMobileSystemUUID.DataMember = "";
			this.txtHWSystemInfoMobileSystemUUID.DisableByBaseForm = true;
			this.txtHWSystemInfoMobileSystemUUID.EditAllowed = true;
			this.txtHWSystemInfoMobileSystemUUID.EditReadOnly = true;
			this.txtHWSystemInfoMobileSystemUUID.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWSystemInfoMobileSystemUUID, "txtHWSystemInfoMobileSystemUUID");
			this.txtHWSystemInfoMobileSystemUUID.Name = "txtHWSystemInfoMobileSystemUUID";
			this.txtHWSystemInfoMobileSystemUUID.RelevantForChanges = true;
			this.txtHWSystemInfoMobileSystemUUID.ValidationAllowNull = true;
			this.txtHWSystemInfoMobileSystemUUID.ValidationDescription = null;
			this.txtHWSystemInfoMobileSystemUUID.ValidationDisabled = true;
			this.txtHWSystemInfoMobileSystemUUID.ValidationLabel = null;
			// 
			// lblHWSystemInfoMobileSystemUUID
			// 
			this.lblHWSystemInfoMobileSystemUUID.BindingRow = null;
			this.lblHWSystemInfoMobileSystemUUID.DataMember = null;
			this.lblHWSystemInfoMobileSystemUUID.DisableByBaseForm = false;
			this.lblHWSystemInfoMobileSystemUUID.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWSystemInfoMobileSystemUUID, "lblHWSystemInfoMobileSystemUUID");
			this.lblHWSystemInfoMobileSystemUUID.Name = "lblHWSystemInfoMobileSystemUUID";
			this.lblHWSystemInfoMobileSystemUUID.RequiredField = false;
			// 
			// txtHWSystemInfoMobileSystemSerialNo
			// 
			this.txtHWSystemInfoMobileSystemSerialNo.BindingRow = "";
			this.txtHWSystemInfoMobileSystemSerialNo.DataMember = "";
			this.txtHWSystemInfoMobileSystemSerialNo.DisableByBaseForm = true;
			this.txtHWSystemInfoMobileSystemSerialNo.EditAllowed = true;
			this.txtHWSystemInfoMobileSystemSerialNo.EditReadOnly = true;
			this.txtHWSystemInfoMobileSystemSerialNo.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWSystemInfoMobileSystemSerialNo, "txtHWSystemInfoMobileSystemSerialNo");
			this.txtHWSystemInfoMobileSystemSerialNo.Name = "txtHWSystemInfoMobileSystemSerialNo";
			this.txtHWSystemInfoMobileSystemSerialNo.RelevantForChanges = true;
			this.txtHWSystemInfoMobileSystemSerialNo.ValidationAllowNull = true;
			this.txtHWSystemInfoMobileSystemSerialNo.ValidationDescription = null;
			this.txtHWSystemInfoMobileSystemSerialNo.ValidationDisabled = true;
			this.txtHWSystemInfoMobileSystemSerialNo.ValidationLabel = null;
			// 
			// lblHWSystemInfoMobileSystemSerialNo
			// 
			this.lblHWSystemInfoMobileSystemSerialNo.BindingRow = null;
			this.lblHWSystemInfoMobileSystemSerialNo.DataMember = null;
			this.lblHWSystemInfoMobileSystemSerialNo.DisableByBaseForm = false;
			this.lblHWSystemInfoMobileSystemSerialNo.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWSystemInfoMobileSystemSerialNo, "lblHWSystemInfoMobileSystemSerialNo");
			this.lblHWSystemInfoMobileSystemSerialNo.Name = "lblHWSystemInfoMobileSystemSerialNo";
			this.lblHWSystemInfoMobileSystemSerialNo.RequiredField = false;
			// 
			// txtHWSystemInfoMobileSystemVersion
			// 
			this.txtHWSystemInfoMobileSystemVersion.BindingRow = "";
			this.txtHWSystemInfoMobileSystemVersion.DataMember = "";
			this.txtHWSystemInfoMobileSystemVersion.DisableByBaseForm = true;
			this.txtHWSystemInfoMobileSystemVersion.EditAllowed = true;
			this.txtHWSystemInfoMobileSystemVersion.EditReadOnly = true;
			this.txtHWSystemInfoMobileSystemVersion.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWSystemInfoMobileSystemVersion, "txtHWSystemInfoMobileSystemVersion");
			this.txtHWSystemInfoMobileSystemVersion.Name = "txtHWSystemInfoMobileSystemVersion";
			this.txtHWSystemInfoMobileSystemVersion.RelevantForChanges = true;
			this.txtHWSystemInfoMobileSystemVersion.ValidationAllowNull = true;
			this.txtHWSystemInfoMobileSystemVersion.ValidationDescription = null;
			this.txtHWSystemInfoMobileSystemVersion.ValidationDisabled = true;
			this.txtHWSystemInfoMobileSystemVersion.ValidationLabel = null;
			// 
			// lblHWSystemInfoMobileSystemVersion
			// 
			this.lblHWSystemInfoMobileSystemVersion.BindingRow = null;
			this.lblHWSystemInfoMobileSystemVersion.DataMember = null;
			this.lblHWSystemInfoMobileSystemVersion.DisableByBaseForm = false;
			this.lblHWSystemInfoMobileSystemVersion.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWSystemInfoMobileSystemVersion, "lblHWSystemInfoMobileSystemVersion");
			this.lblHWSystemInfoMobileSystemVersion.Name = "lblHWSystemInfoMobileSystemVersion";
			this.lblHWSystemInfoMobileSystemVersion.RequiredField = false;
			// 
			// txtHWSystemInfoMobileSystemProductName
			// 
			this.txtHWSystemInfoMobileSystemProductName.BindingRow = "";
			this.txtHWSystemInfoMobileSystemProductName.DataMember = "";
			this.txtHWSystemInfoMobileSystemProductName.DisableByBaseForm = true;
			this.txtHWSystemInfoMobileSystemProductName.EditAllowed = true;
			this.txtHWSystemInfoMobileSystemProductName.EditReadOnly = true;
			this.txtHWSystemInfoMobileSystemProductName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWSystemInfoMobileSystemProductName, "txtHWSystemInfoMobileSystemProductName");
			this.txtHWSystemInfoMobileSystemProductName.Name = "txtHWSystemInfoMobileSystemProductName";
			this.txtHWSystemInfoMobileSystemProductName.RelevantForChanges = true;
			this.txtHWSystemInfoMobileSystemProductName.ValidationAllowNull = true;
			this.txtHWSystemInfoMobileSystemProductName.ValidationDescription = null;
			this.txtHWSystemInfoMobileSystemProductName.ValidationDisabled = true;
			this.txtHWSystemInfoMobileSystemProductName.ValidationLabel = null;
			// 
			// lblHWSystemInfoMobileSystemProductName
			// 
			this.lblHWSystemInfoMobileSystemProductName.BindingRow = null;
			this.lblHWSystemInfoMobileSystemProductName.DataMember = null;
			this.lblHWSystemInfoMobileSystemProductName.DisableByBaseForm = false;
			this.lblHWSystemInfoMobileSystemProductName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWSystemInfoMobileSystemProductName, "lblHWSystemInfoMobileSystemProductName");
			this.lblHWSystemInfoMobileSystemProductName.Name = "lblHWSystemInfoMobileSystemProductName";
			this.lblHWSystemInfoMobileSystemProductName.RequiredField = false;
			// 
			// txtHWSystemInfoMobileSystemManufacturer
			// 
			this.txtHWSystemInfoMobileSystemManufacturer.BindingRow = "";
			this.txtHWSystemInfoMobileSystemManufacturer.DataMember = "";
			this.txtHWSystemInfoMobileSystemManufacturer.DisableByBaseForm = true;
			this.txtHWSystemInfoMobileSystemManufacturer.EditAllowed = true;
			this.txtHWSystemInfoMobileSystemManufacturer.EditReadOnly = true;
			this.txtHWSystemInfoMobileSystemManufacturer.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWSystemInfoMobileSystemManufacturer, "txtHWSystemInfoMobileSystemManufacturer");
			this.txtHWSystemInfoMobileSystemManufacturer.Name = "txtHWSystemInfoMobileSystemManufacturer";
			this.txtHWSystemInfoMobileSystemManufacturer.RelevantForChanges = true;
			this.txtHWSystemInfoMobileSystemManufacturer.ValidationAllowNull = true;
			this.txtHWSystemInfoMobileSystemManufacturer.ValidationDescription = null;
			this.txtHWSystemInfoMobileSystemManufacturer.ValidationDisabled = true;
			this.txtHWSystemInfoMobileSystemManufacturer.ValidationLabel = null;
			// 
			// lblHWSystemInfoMobileSystemManufacturer
			// 
			this.lblHWSystemInfoMobileSystemManufacturer.BindingRow = null;
			this.lblHWSystemInfoMobileSystemManufacturer.DataMember = null;
			this.lblHWSystemInfoMobileSystemManufacturer.DisableByBaseForm = false;
			this.lblHWSystemInfoMobileSystemManufacturer.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWSystemInfoMobileSystemManufacturer, "lblHWSystemInfoMobileSystemManufacturer");
			this.lblHWSystemInfoMobileSystemManufacturer.Name = "lblHWSystemInfoMobileSystemManufacturer";
			this.lblHWSystemInfoMobileSystemManufacturer.RequiredField = false;
			// 
			// tabCommercialDevData
			// 
			resources.ApplyResources(this.tabCommercialDevData, "tabCommercialDevData");
			this.tabCommercialDevData.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabCommercialDevData.Controls.Add(this.pnlCommercialData);
			this.tabCommercialDevData.Name = "tabCommercialDevData";
			// 
			// pnlCommercialData
			// 
			this.pnlCommercialData.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobileVendor);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobileVendor);
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobileMonthlyCosts);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobileMonthlyCosts);
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobileFinanceType);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobileFinanceType);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobileDeliveryNote);
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobileDeliveryNote);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobileCostCenter);
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobileCostCenter);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobileWarrantyEnd);
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobileWarrantyEnd);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobileDescription);
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobileDescription);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobilePurchasePrice);
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobilePurchasePrice);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobilePurchaseDate);
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobilePurchaseDate);
			this.pnlCommercialData.Controls.Add(this.txtCommercialDevDataMobileInventoryNo);
			this.pnlCommercialData.Controls.Add(this.lblCommercialDevDataMobileInventoryNo);
			resources.ApplyResources(this.pnlCommercialData, "pnlCommercialData");
			this.pnlCommercialData.Name = "pnlCommercialData";
			// 
			// lblCommercialDevDataMobileVendor
			// 
			this.lblCommercialDevDataMobileVendor.BindingRow = null;
			this.lblCommercialDevDataMobileVendor.DataMember = null;
			this.lblCommercialDevDataMobileVendor.DisableByBaseForm = false;
			this.lblCommercialDevDataMobileVendor.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobileVendor, "lblCommercialDevDataMobileVendor");
			this.lblCommercialDevDataMobileVendor.Name = "lblCommercialDevDataMobileVendor";
			this.lblCommercialDevDataMobileVendor.RequiredField = false;
			// 
			// txtCommercialDevDataMobileVendor
			// 
			this.txtCommercialDevDataMobileVendor.BindingRow = "";
			this.txtCommercialDevDataMobileVendor.DataMember = "";
			this.txtCommercialDevDataMobileVendor.DisableByBaseForm = true;
			this.txtCommercialDevDataMobileVendor.EditAllowed = true;
			this.txtCommercialDevDataMobileVendor.EditReadOnly = true;
			this.txtCommercialDevDataMobileVendor.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobileVendor, "txtCommercialDevDataMobileVendor");
			this.txtCommercialDevDataMobileVendor.Name = "txtCommercialDevDataMobileVendor";
			this.txtCommercialDevDataMobileVendor.RelevantForChanges = true;
			this.txtCommercialDevDataMobileVendor.ValidationAllowNull = true;
			this.txtCommercialDevDataMobileVendor.ValidationDescription = null;
			this.txtCommercialDevDataMobileVendor.ValidationDisabled = true;
			this.txtCommercialDevDataMobileVendor.ValidationLabel = null;
			// 
			// lblCommercialDevDataMobileMonthlyCosts
			// 
			this.lblCommercialDevDataMobileMonthlyCosts.BindingRow = null;
			this.lblCommercialDevDataMobileMonthlyCosts.DataMember = null;
			this.lblCommercialDevDataMobileMonthlyCosts.DisableByBaseForm = false;
			this.lblCommercialDevDataMobileMonthlyCosts.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobileMonthlyCosts, "lblCommercialDevDataMobileMonthlyCosts");
			this.lblCommercialDevDataMobileMonthlyCosts.Name = "lblCommercialDevDataMobileMonthlyCosts";
			this.lblCommercialDevDataMobileMonthlyCosts.RequiredField = false;
			// 
			// txtCommercialDevDataMobileMonthlyCosts
			// 
			this.txtCommercialDevDataMobileMonthlyCosts.BindingRow = "";
			this.txtCommercialDevDataMobileMonthlyCosts.DataMember = "";
			this.txtCommercialDevDataMobileMonthlyCosts.DisableByBaseForm = true;
			this.txtCommercialDevDataMobileMonthlyCosts.EditAllowed = true;
			this.txtCommercialDevDataMobileMonthlyCosts.EditReadOnly = true;
			this.txtCommercialDevDataMobileMonthlyCosts.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobileMonthlyCosts, "txtCommercialDevDataMobileMonthlyCosts");
			this.txtCommercialDevDataMobileMonthlyCosts.Name = "txtCommercialDevDataMobileMonthlyCosts";
			this.txtCommercialDevDataMobileMonthlyCosts.RelevantForChanges = true;
			this.txtCommercialDevDataMobileMonthlyCosts.ValidationAllowNull = true;
			this.txtCommercialDevDataMobileMonthlyCosts.ValidationDescription = null;
			this.txtCommercialDevDataMobileMonthlyCosts.ValidationDisabled = true;
			this.txtCommercialDevDataMobileMonthlyCosts.ValidationLabel = null;
			// 
			// lblCommercialDevDataMobileFinanceType
			// 
			this.lblCommercialDevDataMobileFinanceType.BindingRow = null;
			this.lblCommercialDevDataMobileFinanceType.DataMember = null;
			this.lblCommercialDevDataMobileFinanceType.DisableByBaseForm = false;
			this.lblCommercialDevDataMobileFinanceType.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobileFinanceType, "lblCommercialDevDataMobileFinanceType");
			this.lblCommercialDevDataMobileFinanceType.Name = "lblCommercialDevDataMobileFinanceType";
			this.lblCommercialDevDataMobileFinanceType.RequiredField = false;
			// 
			// txtCommercialDevDataMobileFinanceType
			// 
			this.txtCommercialDevDataMobileFinanceType.BindingRow = "";
			this.txtCommercialDevDataMobileFinanceType.DataMember = "";
			this.txtCommercialDevDataMobileFinanceType.DisableByBaseForm = true;
			this.txtCommercialDevDataMobileFinanceType.EditAllowed = true;
			this.txtCommercialDevDataMobileFinanceType.EditReadOnly = true;
			this.txtCommercialDevDataMobileFinanceType.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobileFinanceType, "txtCommercialDevDataMobileFinanceType");
			this.txtCommercialDevDataMobileFinanceType.Name = "txtCommercialDevDataMobileFinanceType";
			this.txtCommercialDevDataMobileFinanceType.RelevantForChanges = true;
			this.txtCommercialDevDataMobileFinanceType.ValidationAllowNull = true;
			this.txtCommercialDevDataMobileFinanceType.ValidationDescription = null;
			this.txtCommercialDevDataMobileFinanceType.ValidationDisabled = true;
			this.txtCommercialDevDataMobileFinanceType.ValidationLabel = null;
			// 
			// txtCommercialDevDataMobileDeliveryNote
			// 
			this.txtCommercialDevDataMobileDeliveryNote.BindingRow = "";
			this.txtCommercialDevDataMobileDeliveryNote.DataMember = "";
			this.txtCommercialDevDataMobileDeliveryNote.DisableByBaseForm = true;
			this.txtCommercialDevDataMobileDeliveryNote.EditAllowed = true;
			this.txtCommercialDevDataMobileDeliveryNote.EditReadOnly = true;
			this.txtCommercialDevDataMobileDeliveryNote.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobileDeliveryNote, "txtCommercialDevDataMobileDeliveryNote");
			this.txtCommercialDevDataMobileDeliveryNote.Name = "txtCommercialDevDataMobileDeliveryNote";
			this.txtCommercialDevDataMobileDeliveryNote.RelevantForChanges = true;
			this.txtCommercialDevDataMobileDeliveryNote.ValidationAllowNull = true;
			this.txtCommercialDevDataMobileDeliveryNote.ValidationDescription = null;
			this.txtCommercialDevDataMobileDeliveryNote.ValidationDisabled = true;
			this.txtCommercialDevDataMobileDeliveryNote.ValidationLabel = null;
			// 
			// lblCommercialDevDataMobileDeliveryNote
			// 
			this.lblCommercialDevDataMobileDeliveryNote.BindingRow = null;
			this.lblCommercialDevDataMobileDeliveryNote.DataMember = null;
			this.lblCommercialDevDataMobileDeliveryNote.DisableByBaseForm = false;
			this.lblCommercialDevDataMobileDeliveryNote.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobileDeliveryNote, "lblCommercialDevDataMobileDeliveryNote");
			this.lblCommercialDevDataMobileDeliveryNote.Name = "lblCommercialDevDataMobileDeliveryNote";
			this.lblCommercialDevDataMobileDeliveryNote.RequiredField = false;
			// 
			// txtCommercialDevDataMobileCostCenter
			// 
			this.txtCommercialDevDataMobileCostCenter.BindingRow = "";
			this.txtCommercialDevDataMobileCostCenter.DataMember = "";
			this.txtCommercialDevDataMobileCostCenter.DisableByBaseForm = true;
			this.txtCommercialDevDataMobileCostCenter.EditAllowed = true;
			this.txtCommercialDevDataMobileCostCenter.EditReadOnly = true;
			this.txtCommercialDevDataMobileCostCenter.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobileCostCenter, "txtCommercialDevDataMobileCostCenter");
			this.txtCommercialDevDataMobileCostCenter.Name = "txtCommercialDevDataMobileCostCenter";
			this.txtCommercialDevDataMobileCostCenter.RelevantForChanges = true;
			this.txtCommercialDevDataMobileCostCenter.ValidationAllowNull = true;
			this.txtCommercialDevDataMobileCostCenter.ValidationDescription = null;
			this.txtCommercialDevDataMobileCostCenter.ValidationDisabled = true;
			this.txtCommercialDevDataMobileCostCenter.ValidationLabel = null;
			// 
			// lblCommercialDevDataMobileCostCenter
			// 
			this.lblCommercialDevDataMobileCostCenter.BindingRow = null;
			this.lblCommercialDevDataMobileCostCenter.DataMember = null;
			this.lblCommercialDevDataMobileCostCenter.DisableByBaseForm = false;
			this.lblCommercialDevDataMobileCostCenter.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobileCostCenter, "lblCommercialDevDataMobileCostCenter");
			this.lblCommercialDevDataMobileCostCenter.Name = "lblCommercialDevDataMobileCostCenter";
			this.lblCommercialDevDataMobileCostCenter.RequiredField = false;
			// 
			// txtCommercialDevDataMobileWarrantyEnd
			// 
			this.txtCommercialDevDataMobileWarrantyEnd.BindingRow = "";
			this.txtCommercialDevDataMobileWarrantyEnd.DataMember = "";
			this.txtCommercialDevDataMobileWarrantyEnd.DisableByBaseForm = true;
			this.txtCommercialDevDataMobileWarrantyEnd.EditAllowed = true;
			this.txtCommercialDevDataMobileWarrantyEnd.EditReadOnly = true;
			this.txtCommercialDevDataMobileWarrantyEnd.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobileWarrantyEnd, "txtCommercialDevDataMobileWarrantyEnd");
			this.txtCommercialDevDataMobileWarrantyEnd.Name = "txtCommercialDevDataMobileWarrantyEnd";
			this.txtCommercialDevDataMobileWarrantyEnd.RelevantForChanges = true;
			this.txtCommercialDevDataMobileWarrantyEnd.ValidationAllowNull = true;
			this.txtCommercialDevDataMobileWarrantyEnd.ValidationDescription = null;
			this.txtCommercialDevDataMobileWarrantyEnd.ValidationDisabled = true;
			this.txtCommercialDevDataMobileWarrantyEnd.ValidationLabel = null;
			// 
			// lblCommercialDevDataMobileWarrantyEnd
			// 
			this.lblCommercialDevDataMobileWarrantyEnd.BindingRow = null;
			this.lblCommercialDevDataMobileWarrantyEnd.DataMember = null;
			this.lblCommercialDevDataMobileWarrantyEnd.DisableByBaseForm = false;
			this.lblCommercialDevDataMobileWarrantyEnd.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobileWarrantyEnd, "lblCommercialDevDataMobileWarrantyEnd");
			this.lblCommercialDevDataMobileWarrantyEnd.Name = "lblCommercialDevDataMobileWarrantyEnd";
			this.lblCommercialDevDataMobileWarrantyEnd.RequiredField = false;
			// 
			// txtCommercialDevDataMobileDescription
			// 
			this.txtCommercialDevDataMobileDescription.BindingRow = "";
			this.txtCommercialDevDataMobileDescription.DataMember = "";
			this.txtCommercialDevDataMobileDescription.DisableByBaseForm = true;
			this.txtCommercialDevDataMobileDescription.EditAllowed = true;
			this.txtCommercialDevDataMobileDescription.EditReadOnly = true;
			this.txtCommercialDevDataMobileDescription.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobileDescription, "txtCommercialDevDataMobileDescription");
			this.txtCommercialDevDataMobileDescription.Name = "txtCommercialDevDataMobileDescription";
			this.txtCommercialDevDataMobileDescription.RelevantForChanges = true;
			this.txtCommercialDevDataMobileDescription.ValidationAllowNull = true;
			this.txtCommercialDevDataMobileDescription.ValidationDescription = null;
			this.txtCommercialDevDataMobileDescription.ValidationDisabled = true;
			this.txtCommercialDevDataMobileDescription.ValidationLabel = null;
			// 
			// lblCommercialDevDataMobileDescription
			// 
			this.lblCommercialDevDataMobileDescription.BindingRow = null;
			this.lblCommercialDevDataMobileDescription.DataMember = null;
			this.lblCommercialDevDataMobileDescription.DisableByBaseForm = false;
			this.lblCommercialDevDataMobileDescription.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobileDescription, "lblCommercialDevDataMobileDescription");
			this.lblCommercialDevDataMobileDescription.Name = "lblCommercialDevDataMobileDescription";
			this.lblCommercialDevDataMobileDescription.RequiredField = false;
			// 
			// txtCommercialDevDataMobilePurchasePrice
			// 
			this.txtCommercialDevDataMobilePurchasePrice.BindingRow = "";
			this.txtCommercialDevDataMobilePurchasePrice.DataMember = "";
			this.txtCommercialDevDataMobilePurchasePrice.DisableByBaseForm = true;
			this.txtCommercialDevDataMobilePurchasePrice.EditAllowed = true;
			this.txtCommercialDevDataMobilePurchasePrice.EditReadOnly = true;
			this.txtCommercialDevDataMobilePurchasePrice.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobilePurchasePrice, "txtCommercialDevDataMobilePurchasePrice");
			this.txtCommercialDevDataMobilePurchasePrice.Name = "txtCommercialDevDataMobilePurchasePrice";
			this.txtCommercialDevDataMobilePurchasePrice.RelevantForChanges = true;
			this.txtCommercialDevDataMobilePurchasePrice.ValidationAllowNull = true;
			this.txtCommercialDevDataMobilePurchasePrice.ValidationDescription = null;
			this.txtCommercialDevDataMobilePurchasePrice.ValidationDisabled = true;
			this.txtCommercialDevDataMobilePurchasePrice.ValidationLabel = null;
			// 
			// lblCommercialDevDataMobilePurchasePrice
			// 
			this.lblCommercialDevDataMobilePurchasePrice.BindingRow = null;
			this.lblCommercialDevDataMobilePurchasePrice.DataMember = null;
			this.lblCommercialDevDataMobilePurchasePrice.DisableByBaseForm = false;
			this.lblCommercialDevDataMobilePurchasePrice.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobilePurchasePrice, "lblCommercialDevDataMobilePurchasePrice");
			this.lblCommercialDevDataMobilePurchasePrice.Name = "lblCommercialDevDataMobilePurchasePrice";
			this.lblCommercialDevDataMobilePurchasePrice.RequiredField = false;
			// 
			// txtCommercialDevDataMobilePurchaseDate
			// 
			this.txtCommercialDevDataMobilePurchaseDate.BindingRow = "";
			this.txtCommercialDevDataMobilePurchaseDate.DataMember = "";
			this.txtCommercialDevDataMobilePurchaseDate.DisableByBaseForm = true;
			this.txtCommercialDevDataMobilePurchaseDate.EditAllowed = true;
			this.txtCommercialDevDataMobilePurchaseDate.EditReadOnly = true;
			this.txtCommercialDevDataMobilePurchaseDate.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobilePurchaseDate, "txtCommercialDevDataMobilePurchaseDate");
			this.txtCommercialDevDataMobilePurchaseDate.Name = "txtCommercialDevDataMobilePurchaseDate";
			this.txtCommercialDevDataMobilePurchaseDate.RelevantForChanges = true;
			this.txtCommercialDevDataMobilePurchaseDate.ValidationAllowNull = true;
			this.txtCommercialDevDataMobilePurchaseDate.ValidationDescription = null;
			this.txtCommercialDevDataMobilePurchaseDate.ValidationDisabled = true;
			this.txtCommercialDevDataMobilePurchaseDate.ValidationLabel = null;
			// 
			// lblCommercialDevDataMobilePurchaseDate
			// 
			this.lblCommercialDevDataMobilePurchaseDate.BindingRow = null;
			this.lblCommercialDevDataMobilePurchaseDate.DataMember = null;
			this.lblCommercialDevDataMobilePurchaseDate.DisableByBaseForm = false;
			this.lblCommercialDevDataMobilePurchaseDate.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobilePurchaseDate, "lblCommercialDevDataMobilePurchaseDate");
			this.lblCommercialDevDataMobilePurchaseDate.Name = "lblCommercialDevDataMobilePurchaseDate";
			this.lblCommercialDevDataMobilePurchaseDate.RequiredField = false;
			// 
			// txtCommercialDevDataMobileInventoryNo
			// 
			this.txtCommercialDevDataMobileInventoryNo.BindingRow = "";
			this.txtCommercialDevDataMobileInventoryNo.DataMember = "";
			this.txtCommercialDevDataMobileInventoryNo.DisableByBaseForm = true;
			this.txtCommercialDevDataMobileInventoryNo.EditAllowed = true;
			this.txtCommercialDevDataMobileInventoryNo.EditReadOnly = true;
			this.txtCommercialDevDataMobileInventoryNo.EnableByBaseForm = true;
			resources.ApplyResources(this.txtCommercialDevDataMobileInventoryNo, "txtCommercialDevDataMobileInventoryNo");
			this.txtCommercialDevDataMobileInventoryNo.Name = "txtCommercialDevDataMobileInventoryNo";
			this.txtCommercialDevDataMobileInventoryNo.RelevantForChanges = true;
			this.txtCommercialDevDataMobileInventoryNo.ValidationAllowNull = true;
			this.txtCommercialDevDataMobileInventoryNo.ValidationDescription = null;
			this.txtCommercialDevDataMobileInventoryNo.ValidationDisabled = true;
			this.txtCommercialDevDataMobileInventoryNo.ValidationLabel = null;
			// 
			// lblCommercialDevDataMobileInventoryNo
			// 
			this.lblCommercialDevDataMobileInventoryNo.BindingRow = null;
			this.lblCommercialDevDataMobileInventoryNo.DataMember = null;
			this.lblCommercialDevDataMobileInventoryNo.DisableByBaseForm = false;
			this.lblCommercialDevDataMobileInventoryNo.EnableByBaseForm = false;
			resources.ApplyResources(this.lblCommercialDevDataMobileInventoryNo, "lblCommercialDevDataMobileInventoryNo");
			this.lblCommercialDevDataMobileInventoryNo.Name = "lblCommercialDevDataMobileInventoryNo";
			this.lblCommercialDevDataMobileInventoryNo.RequiredField = false;
			// 
			// tabHW
			// 
			resources.ApplyResources(this.tabHW, "tabHW");
			this.tabHW.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabHW.Controls.Add(this.pnlHW);
			this.tabHW.Name = "tabHW";
			// 
			// pnlHW
			// 
			this.pnlHW.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlHW.Controls.Add(this.lblHWSMBIOSVersion);
			this.pnlHW.Controls.Add(this.lblHWBIOSName);
			this.pnlHW.Controls.Add(this.txtHWSMBIOSVersion);
			this.pnlHW.Controls.Add(this.txtHWBIOSName);
			this.pnlHW.Controls.Add(this.lblHWSoundcard);
			this.pnlHW.Controls.Add(this.txtHWSoundcard);
			this.pnlHW.Controls.Add(this.lblHWVideocard);
			this.pnlHW.Controls.Add(this.txtHWVideocard);
			this.pnlHW.Controls.Add(this.lblHWNetworkcard);
			this.pnlHW.Controls.Add(this.txtHWNetworkcard);
			this.pnlHW.Controls.Add(this.lblHWCDROMCount);
			this.pnlHW.Controls.Add(this.txtHWCDROMCount);
			this.pnlHW.Controls.Add(this.lblHWHDiskUsed);
			this.pnlHW.Controls.Add(this.txtHWHDiskUsed);
			this.pnlHW.Controls.Add(this.lblHWHDiskCapacity);
			this.pnlHW.Controls.Add(this.txtHWHDiskCapacity);
			this.pnlHW.Controls.Add(this.lblHWHDiskCount);
			this.pnlHW.Controls.Add(this.txtHWHDiskCount);
			this.pnlHW.Controls.Add(this.lblHWRAM);
			this.pnlHW.Controls.Add(this.txtHWRAM);
			this.pnlHW.Controls.Add(this.lblHWRAMUsed);
			this.pnlHW.Controls.Add(this.txtHWRAMUsed);
			this.pnlHW.Controls.Add(this.lblHWRAMSlotes);
			this.pnlHW.Controls.Add(this.txtHWRAMSlots);
			this.pnlHW.Controls.Add(this.lblHWBaseBoardProduct);
			this.pnlHW.Controls.Add(this.txtHWBaseBoardProduct);
			this.pnlHW.Controls.Add(this.txtHWCPUName);
			this.pnlHW.Controls.Add(this.lblHWCPUName);
			this.pnlHW.Controls.Add(this.txtHWCPUCount);
			this.pnlHW.Controls.Add(this.lblHWCPUCount);
			resources.ApplyResources(this.pnlHW, "pnlHW");
			this.pnlHW.Name = "pnlHW";
			// 
			// lblHWSMBIOSVersion
			// 
			this.lblHWSMBIOSVersion.BindingRow = null;
			this.lblHWSMBIOSVersion.DataMember = null;
			this.lblHWSMBIOSVersion.DisableByBaseForm = false;
			this.lblHWSMBIOSVersion.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWSMBIOSVersion, "lblHWSMBIOSVersion");
			this.lblHWSMBIOSVersion.Name = "lblHWSMBIOSVersion";
			this.lblHWSMBIOSVersion.RequiredField = false;
			// 
			// lblHWBIOSName
			// 
			this.lblHWBIOSName.BindingRow = null;
			this.lblHWBIOSName.DataMember = null;
			this.lblHWBIOSName.DisableByBaseForm = false;
			this.lblHWBIOSName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWBIOSName, "lblHWBIOSName");
			this.lblHWBIOSName.Name = "lblHWBIOSName";
			this.lblHWBIOSName.RequiredField = false;
			// 
			// txtHWSMBIOSVersion
			// 
			this.txtHWSMBIOSVersion.BindingRow = "";
			this.txtHWSMBIOSVersion.DataMember = "";
			this.txtHWSMBIOSVersion.DisableByBaseForm = true;
			this.txtHWSMBIOSVersion.EditAllowed = true;
			this.txtHWSMBIOSVersion.EditReadOnly = true;
			this.txtHWSMBIOSVersion.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWSMBIOSVersion, "txtHWSMBIOSVersion");
			this.txtHWSMBIOSVersion.Name = "txtHWSMBIOSVersion";
			this.txtHWSMBIOSVersion.RelevantForChanges = true;
			this.txtHWSMBIOSVersion.ValidationAllowNull = true;
			this.txtHWSMBIOSVersion.ValidationDescription = null;
			this.txtHWSMBIOSVersion.ValidationDisabled = true;
			this.txtHWSMBIOSVersion.ValidationLabel = null;
			// 
			// txtHWBIOSName
			// 
			this.txtHWBIOSName.BindingRow = "";
			this.txtHWBIOSName.DataMember = "";
			this.txtHWBIOSName.DisableByBaseForm = true;
			this.txtHWBIOSName.EditAllowed = true;
			this.txtHWBIOSName.EditReadOnly = true;
			this.txtHWBIOSName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWBIOSName, "txtHWBIOSName");
			this.txtHWBIOSName.Name = "txtHWBIOSName";
			this.txtHWBIOSName.RelevantForChanges = true;
			this.txtHWBIOSName.ValidationAllowNull = true;
			this.txtHWBIOSName.ValidationDescription = null;
			this.txtHWBIOSName.ValidationDisabled = true;
			this.txtHWBIOSName.ValidationLabel = null;
			// 
			// lblHWSoundcard
			// 
			this.lblHWSoundcard.BindingRow = null;
			this.lblHWSoundcard.DataMember = null;
			this.lblHWSoundcard.DisableByBaseForm = false;
			this.lblHWSoundcard.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWSoundcard, "lblHWSoundcard");
			this.lblHWSoundcard.Name = "lblHWSoundcard";
			this.lblHWSoundcard.RequiredField = false;
			// 
			// txtHWSoundcard
			// 
			this.txtHWSoundcard.BindingRow = "";
			this.txtHWSoundcard.DataMember = "";
			this.txtHWSoundcard.DisableByBaseForm = true;
			this.txtHWSoundcard.EditAllowed = true;
			this.txtHWSoundcard.EditReadOnly = true;
			this.txtHWSoundcard.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWSoundcard, "txtHWSoundcard");
			this.txtHWSoundcard.Name = "txtHWSoundcard";
			this.txtHWSoundcard.RelevantForChanges = true;
			this.txtHWSoundcard.ValidationAllowNull = true;
			this.txtHWSoundcard.ValidationDescription = null;
			this.txtHWSoundcard.ValidationDisabled = true;
			this.txtHWSoundcard.ValidationLabel = null;
			// 
			// lblHWVideocard
			// 
			this.lblHWVideocard.BindingRow = null;
			this.lblHWVideocard.DataMember = null;
			this.lblHWVideocard.DisableByBaseForm = false;
			this.lblHWVideocard.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWVideocard, "lblHWVideocard");
			this.lblHWVideocard.Name = "lblHWVideocard";
			this.lblHWVideocard.RequiredField = false;
			// 
			// txtHWVideocard
			// 
			this.txtHWVideocard.BindingRow = "";
			this.txtHWVideocard.DataMember = "";
			this.txtHWVideocard.DisableByBaseForm = true;
			this.txtHWVideocard.EditAllowed = true;
			this.txtHWVideocard.EditReadOnly = true;
			this.txtHWVideocard.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWVideocard, "txtHWVideocard");
			this.txtHWVideocard.Name = "txtHWVideocard";
			this.txtHWVideocard.RelevantForChanges = true;
			this.txtHWVideocard.ValidationAllowNull = true;
			this.txtHWVideocard.ValidationDescription = null;
			this.txtHWVideocard.ValidationDisabled = true;
			this.txtHWVideocard.ValidationLabel = null;
			// 
			// lblHWNetworkcard
			// 
			this.lblHWNetworkcard.BindingRow = null;
			this.lblHWNetworkcard.DataMember = null;
			this.lblHWNetworkcard.DisableByBaseForm = false;
			this.lblHWNetworkcard.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWNetworkcard, "lblHWNetworkcard");
			this.lblHWNetworkcard.Name = "lblHWNetworkcard";
			this.lblHWNetworkcard.RequiredField = false;
			// 
			// txtHWNetworkcard
			// 
			this.txtHWNetworkcard.BindingRow = "";
			this.txtHWNetworkcard.DataMember = "";
			this.txtHWNetworkcard.DisableByBaseForm = true;
			this.txtHWNetworkcard.EditAllowed = true;
			this.txtHWNetworkcard.EditReadOnly = true;
			this.txtHWNetworkcard.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWNetworkcard, "txtHWNetworkcard");
			this.txtHWNetworkcard.Name = "txtHWNetworkcard";
			this.txtHWNetworkcard.RelevantForChanges = true;
			this.txtHWNetworkcard.ValidationAllowNull = true;
			this.txtHWNetworkcard.ValidationDescription = null;
			this.txtHWNetworkcard.ValidationDisabled = true;
			this.txtHWNetworkcard.ValidationLabel = null;
			// 
			// lblHWCDROMCount
			// 
			this.lblHWCDROMCount.BindingRow = null;
			this.lblHWCDROMCount.DataMember = null;
			this.lblHWCDROMCount.DisableByBaseForm = false;
			this.lblHWCDROMCount.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWCDROMCount, "lblHWCDROMCount");
			this.lblHWCDROMCount.Name = "lblHWCDROMCount";
			this.lblHWCDROMCount.RequiredField = false;
			// 
			// txtHWCDROMCount
			// 
			this.txtHWCDROMCount.BindingRow = "";
			this.txtHWCDROMCount.DataMember = "";
			this.txtHWCDROMCount.DisableByBaseForm = true;
			this.txtHWCDROMCount.EditAllowed = true;
			this.txtHWCDROMCount.EditReadOnly = true;
			this.txtHWCDROMCount.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWCDROMCount, "txtHWCDROMCount");
			this.txtHWCDROMCount.Name = "txtHWCDROMCount";
			this.txtHWCDROMCount.RelevantForChanges = true;
			this.txtHWCDROMCount.ValidationAllowNull = true;
			this.txtHWCDROMCount.ValidationDescription = null;
			this.txtHWCDROMCount.ValidationDisabled = true;
			this.txtHWCDROMCount.ValidationLabel = null;
			// 
			// lblHWHDiskUsed
			// 
			this.lblHWHDiskUsed.BindingRow = null;
			this.lblHWHDiskUsed.DataMember = null;
			this.lblHWHDiskUsed.DisableByBaseForm = false;
			this.lblHWHDiskUsed.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWHDiskUsed, "lblHWHDiskUsed");
			this.lblHWHDiskUsed.Name = "lblHWHDiskUsed";
			this.lblHWHDiskUsed.RequiredField = false;
			// 
			// txtHWHDiskUsed
			// 
			this.txtHWHDiskUsed.BindingRow = "";
			this.txtHWHDiskUsed.DataMember = "";
			this.txtHWHDiskUsed.DisableByBaseForm = true;
			this.txtHWHDiskUsed.EditAllowed = true;
			this.txtHWHDiskUsed.EditReadOnly = true;
			this.txtHWHDiskUsed.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWHDiskUsed, "txtHWHDiskUsed");
			this.txtHWHDiskUsed.Name = "txtHWHDiskUsed";
			this.txtHWHDiskUsed.RelevantForChanges = true;
			this.txtHWHDiskUsed.ValidationAllowNull = true;
			this.txtHWHDiskUsed.ValidationDescription = null;
			this.txtHWHDiskUsed.ValidationDisabled = true;
			this.txtHWHDiskUsed.ValidationLabel = null;
			// 
			// lblHWHDiskCapacity
			// 
			this.lblHWHDiskCapacity.BindingRow = null;
			this.lblHWHDiskCapacity.DataMember = null;
			this.lblHWHDiskCapacity.DisableByBaseForm = false;
			this.lblHWHDiskCapacity.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWHDiskCapacity, "lblHWHDiskCapacity");
			this.lblHWHDiskCapacity.Name = "lblHWHDiskCapacity";
			this.lblHWHDiskCapacity.RequiredField = false;
			// 
			// txtHWHDiskCapacity
			// 
			this.txtHWHDiskCapacity.BindingRow = "";
			this.txtHWHDiskCapacity.DataMember = "";
			this.txtHWHDiskCapacity.DisableByBaseForm = true;
			this.txtHWHDiskCapacity.EditAllowed = true;
			this.txtHWHDiskCapacity.EditReadOnly = true;
			this.txtHWHDiskCapacity.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWHDiskCapacity, "txtHWHDiskCapacity");
			this.txtHWHDiskCapacity.Name = "txtHWHDiskCapacity";
			this.txtHWHDiskCapacity.RelevantForChanges = true;
			this.txtHWHDiskCapacity.ValidationAllowNull = true;
			this.txtHWHDiskCapacity.ValidationDescription = null;
			this.txtHWHDiskCapacity.ValidationDisabled = true;
			this.txtHWHDiskCapacity.ValidationLabel = null;
			// 
			// lblHWHDiskCount
			// 
			this.lblHWHDiskCount.BindingRow = null;
			this.lblHWHDiskCount.DataMember = null;
			this.lblHWHDiskCount.DisableByBaseForm = false;
			this.lblHWHDiskCount.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWHDiskCount, "lblHWHDiskCount");
			this.lblHWHDiskCount.Name = "lblHWHDiskCount";
			this.lblHWHDiskCount.RequiredField = false;
			// 
			// txtHWHDiskCount
			// 
			this.txtHWHDiskCount.BindingRow = "";
			this.txtHWHDiskCount.DataMember = "";
			this.txtHWHDiskCount.DisableByBaseForm = true;
			this.txtHWHDiskCount.EditAllowed = true;
			this.txtHWHDiskCount.EditReadOnly = true;
			this.txtHWHDiskCount.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWHDiskCount, "txtHWHDiskCount");
			this.txtHWHDiskCount.Name = "txtHWHDiskCount";
			this.txtHWHDiskCount.RelevantForChanges = true;
			this.txtHWHDiskCount.ValidationAllowNull = true;
			this.txtHWHDiskCount.ValidationDescription = null;
			this.txtHWHDiskCount.ValidationDisabled = true;
			this.txtHWHDiskCount.ValidationLabel = null;
			// 
			// lblHWRAM
			// 
			this.lblHWRAM.BindingRow = null;
			this.lblHWRAM.DataMember = null;
			this.lblHWRAM.DisableByBaseForm = false;
			this.lblHWRAM.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWRAM, "lblHWRAM");
			this.lblHWRAM.Name = "lblHWRAM";
			this.lblHWRAM.RequiredField = false;
			// 
			// txtHWRAM
			// 
			this.txtHWRAM.BindingRow = "";
			this.txtHWRAM.DataMember = "";
			this.txtHWRAM.DisableByBaseForm = true;
			this.txtHWRAM.EditAllowed = true;
			this.txtHWRAM.EditReadOnly = true;
			this.txtHWRAM.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWRAM, "txtHWRAM");
			this.txtHWRAM.Name = "txtHWRAM";
			this.txtHWRAM.RelevantForChanges = true;
			this.txtHWRAM.ValidationAllowNull = true;
			this.txtHWRAM.ValidationDescription = null;
			this.txtHWRAM.ValidationDisabled = true;
			this.txtHWRAM.ValidationLabel = null;
			// 
			// lblHWRAMUsed
			// 
			this.lblHWRAMUsed.BindingRow = null;
			this.lblHWRAMUsed.DataMember = null;
			this.lblHWRAMUsed.DisableByBaseForm = false;
			this.lblHWRAMUsed.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWRAMUsed, "lblHWRAMUsed");
			this.lblHWRAMUsed.Name = "lblHWRAMUsed";
			this.lblHWRAMUsed.RequiredField = false;
			// 
			// txtHWRAMUsed
			// 
			this.txtHWRAMUsed.BindingRow = "";
			this.txtHWRAMUsed.DataMember = "";
			this.txtHWRAMUsed.DisableByBaseForm = true;
			this.txtHWRAMUsed.EditAllowed = true;
			this.txtHWRAMUsed.EditReadOnly = true;
			this.txtHWRAMUsed.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWRAMUsed, "txtHWRAMUsed");
			this.txtHWRAMUsed.Name = "txtHWRAMUsed";
			this.txtHWRAMUsed.RelevantForChanges = true;
			this.txtHWRAMUsed.ValidationAllowNull = true;
			this.txtHWRAMUsed.ValidationDescription = null;
			this.txtHWRAMUsed.ValidationDisabled = true;
			this.txtHWRAMUsed.ValidationLabel = null;
			// 
			// lblHWRAMSlotes
			// 
			this.lblHWRAMSlotes.BindingRow = null;
			this.lblHWRAMSlotes.DataMember = null;
			this.lblHWRAMSlotes.DisableByBaseForm = false;
			this.lblHWRAMSlotes.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWRAMSlotes, "lblHWRAMSlotes");
			this.lblHWRAMSlotes.Name = "lblHWRAMSlotes";
			this.lblHWRAMSlotes.RequiredField = false;
			// 
			// txtHWRAMSlots
			// 
			this.txtHWRAMSlots.BindingRow = "";
			this.txtHWRAMSlots.DataMember = "";
			this.txtHWRAMSlots.DisableByBaseForm = true;
			this.txtHWRAMSlots.EditAllowed = true;
			this.txtHWRAMSlots.EditReadOnly = true;
			this.txtHWRAMSlots.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWRAMSlots, "txtHWRAMSlots");
			this.txtHWRAMSlots.Name = "txtHWRAMSlots";
			this.txtHWRAMSlots.RelevantForChanges = true;
			this.txtHWRAMSlots.ValidationAllowNull = true;
			this.txtHWRAMSlots.ValidationDescription = null;
			this.txtHWRAMSlots.ValidationDisabled = true;
			this.txtHWRAMSlots.ValidationLabel = null;
			// 
			// lblHWBaseBoardProduct
			// 
			this.lblHWBaseBoardProduct.BindingRow = null;
			this.lblHWBaseBoardProduct.DataMember = null;
			this.lblHWBaseBoardProduct.DisableByBaseForm = false;
			this.lblHWBaseBoardProduct.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWBaseBoardProduct, "lblHWBaseBoardProduct");
			this.lblHWBaseBoardProduct.Name = "lblHWBaseBoardProduct";
			this.lblHWBaseBoardProduct.RequiredField = false;
			// 
			// txtHWBaseBoardProduct
			// 
			this.txtHWBaseBoardProduct.BindingRow = "";
			this.txtHWBaseBoardProduct.DataMember = "";
			this.txtHWBaseBoardProduct.DisableByBaseForm = true;
			this.txtHWBaseBoardProduct.EditAllowed = true;
			this.txtHWBaseBoardProduct.EditReadOnly = true;
			this.txtHWBaseBoardProduct.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWBaseBoardProduct, "txtHWBaseBoardProduct");
			this.txtHWBaseBoardProduct.Name = "txtHWBaseBoardProduct";
			this.txtHWBaseBoardProduct.RelevantForChanges = true;
			this.txtHWBaseBoardProduct.ValidationAllowNull = true;
			this.txtHWBaseBoardProduct.ValidationDescription = null;
			this.txtHWBaseBoardProduct.ValidationDisabled = true;
			this.txtHWBaseBoardProduct.ValidationLabel = null;
			// 
			// txtHWCPUName
			// 
			this.txtHWCPUName.BindingRow = "";
			this.txtHWCPUName.DataMember = "";
			this.txtHWCPUName.DisableByBaseForm = true;
			this.txtHWCPUName.EditAllowed = true;
			this.txtHWCPUName.EditReadOnly = true;
			this.txtHWCPUName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWCPUName, "txtHWCPUName");
			this.txtHWCPUName.Name = "txtHWCPUName";
			this.txtHWCPUName.RelevantForChanges = true;
			this.txtHWCPUName.ValidationAllowNull = true;
			this.txtHWCPUName.ValidationDescription = null;
			this.txtHWCPUName.ValidationDisabled = true;
			this.txtHWCPUName.ValidationLabel = null;
			// 
			// lblHWCPUName
			// 
			this.lblHWCPUName.BindingRow = null;
			this.lblHWCPUName.DataMember = null;
			this.lblHWCPUName.DisableByBaseForm = false;
			this.lblHWCPUName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWCPUName, "lblHWCPUName");
			this.lblHWCPUName.Name = "lblHWCPUName";
			this.lblHWCPUName.RequiredField = false;
			// 
			// txtHWCPUCount
			// 
			this.txtHWCPUCount.BindingRow = "";
			this.txtHWCPUCount.DataMember = "";
			this.txtHWCPUCount.DisableByBaseForm = true;
			this.txtHWCPUCount.EditAllowed = true;
			this.txtHWCPUCount.EditReadOnly = true;
			this.txtHWCPUCount.EnableByBaseForm = true;
			resources.ApplyResources(this.txtHWCPUCount, "txtHWCPUCount");
			this.txtHWCPUCount.Name = "txtHWCPUCount";
			this.txtHWCPUCount.RelevantForChanges = true;
			this.txtHWCPUCount.ValidationAllowNull = true;
			this.txtHWCPUCount.ValidationDescription = null;
			this.txtHWCPUCount.ValidationDisabled = true;
			this.txtHWCPUCount.ValidationLabel = null;
			// 
			// lblHWCPUCount
			// 
			this.lblHWCPUCount.BindingRow = null;
			this.lblHWCPUCount.DataMember = null;
			this.lblHWCPUCount.DisableByBaseForm = false;
			this.lblHWCPUCount.EnableByBaseForm = false;
			resources.ApplyResources(this.lblHWCPUCount, "lblHWCPUCount");
			this.lblHWCPUCount.Name = "lblHWCPUCount";
			this.lblHWCPUCount.RequiredField = false;
			// 
			// tabLocalisation
			// 
			resources.ApplyResources(this.tabLocalisation, "tabLocalisation");
			this.tabLocalisation.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabLocalisation.Controls.Add(this.pnlLocalisation);
			this.tabLocalisation.Name = "tabLocalisation";
			// 
			// pnlLocalisation
			// 
			resources.ApplyResources(this.pnlLocalisation, "pnlLocalisation");
			this.pnlLocalisation.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlLocalisation.Controls.Add(this.txtDepartment);
			this.pnlLocalisation.Controls.Add(this.txtFloor);
			this.pnlLocalisation.Controls.Add(this.txtRoom);
			this.pnlLocalisation.Controls.Add(this.txtLocation);
			this.pnlLocalisation.Controls.Add(this.txtBuilding);
			this.pnlLocalisation.Controls.Add(this.txtEmployee);
			this.pnlLocalisation.Controls.Add(this.lblDepartmentMobileDepartmentName);
			this.pnlLocalisation.Controls.Add(this.lblFloorMobileFloorName);
			this.pnlLocalisation.Controls.Add(this.lblLocationMobileShortName);
			this.pnlLocalisation.Controls.Add(this.lblEmployeeMobileName2);
			this.pnlLocalisation.Controls.Add(this.lblRoomMobileRoomName);
			this.pnlLocalisation.Controls.Add(this.lblBuildingMobileBuildingName);
			this.pnlLocalisation.Name = "pnlLocalisation";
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
			this.txtDepartment.ShowNew = false;
			this.txtDepartment.ShowSearch = true;
			this.txtDepartment.ValidationAllowNull = true;
			this.txtDepartment.ValidationDescription = null;
			this.txtDepartment.ValidationDisabled = true;
			this.txtDepartment.ValidationLabel = null;
			this.txtDepartment.Value_ID = 0;
			this.txtDepartment.Value_Text = "";
			this.txtDepartment.Value_TextObj = null;
			this.txtDepartment.Clear += new System.EventHandler(this.Button_Clear);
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
			this.txtFloor.ShowNew = false;
			this.txtFloor.ShowSearch = true;
			this.txtFloor.ValidationAllowNull = true;
			this.txtFloor.ValidationDescription = null;
			this.txtFloor.ValidationDisabled = true;
			this.txtFloor.ValidationLabel = null;
			this.txtFloor.Value_ID = 0;
			this.txtFloor.Value_Text = "";
			this.txtFloor.Value_TextObj = null;
			this.txtFloor.Clear += new System.EventHandler(this.Button_Clear);
			this.txtFloor.Search += new System.EventHandler(this.txtFloor_Search);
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
			this.txtRoom.ShowNew = false;
			this.txtRoom.ShowSearch = true;
			this.txtRoom.ValidationAllowNull = true;
			this.txtRoom.ValidationDescription = null;
			this.txtRoom.ValidationDisabled = true;
			this.txtRoom.ValidationLabel = null;
			this.txtRoom.Value_ID = 0;
			this.txtRoom.Value_Text = "";
			this.txtRoom.Value_TextObj = null;
			this.txtRoom.Clear += new System.EventHandler(this.Button_Clear);
			this.txtRoom.Search += new System.EventHandler(this.txtRoom_Search);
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
			this.txtLocation.ShowNew = false;
			this.txtLocation.ShowSearch = true;
			this.txtLocation.ValidationAllowNull = true;
			this.txtLocation.ValidationDescription = null;
			this.txtLocation.ValidationDisabled = true;
			this.txtLocation.ValidationLabel = null;
			this.txtLocation.Value_ID = 0;
			this.txtLocation.Value_Text = "";
			this.txtLocation.Value_TextObj = null;
			this.txtLocation.Clear += new System.EventHandler(this.Button_Clear);
			this.txtLocation.Search += new System.EventHandler(this.txtLocation_Search);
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
			this.txtBuilding.ShowNew = false;
			this.txtBuilding.ShowSearch = true;
			this.txtBuilding.ValidationAllowNull = true;
			this.txtBuilding.ValidationDescription = null;
			this.txtBuilding.ValidationDisabled = true;
			this.txtBuilding.ValidationLabel = null;
			this.txtBuilding.Value_ID = 0;
			this.txtBuilding.Value_Text = "";
			this.txtBuilding.Value_TextObj = null;
			this.txtBuilding.Clear += new System.EventHandler(this.Button_Clear);
			this.txtBuilding.Search += new System.EventHandler(this.txtBuilding_Search);
			// 
			// txtEmployee
			// 
			this.txtEmployee.AllowNew = true;
			this.txtEmployee.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtEmployee.BindingRow = null;
			this.txtEmployee.ButtonsAllowed = true;
			this.txtEmployee.DataMember = null;
			this.txtEmployee.DisableByBaseForm = true;
			this.txtEmployee.EditAllowed = false;
			this.txtEmployee.EnableByBaseForm = true;
			resources.ApplyResources(this.txtEmployee, "txtEmployee");
			this.txtEmployee.FormatText = null;
			this.txtEmployee.Name = "txtEmployee";
			this.txtEmployee.RelevantForChanges = true;
			this.txtEmployee.ShowClear = true;
			this.txtEmployee.ShowNew = false;
			this.txtEmployee.ShowSearch = true;
			this.txtEmployee.ValidationAllowNull = true;
			this.txtEmployee.ValidationDescription = null;
			this.txtEmployee.ValidationDisabled = true;
			this.txtEmployee.ValidationLabel = null;
			this.txtEmployee.Value_ID = 0;
			this.txtEmployee.Value_Text = "";
			this.txtEmployee.Value_TextObj = null;
			this.txtEmployee.ContentChanged += new DRARIRA.VelsaNia.Controls.Common.ContentChangedHandler(this.txtEmployee_ContentChanged);
			this.txtEmployee.Clear += new System.EventHandler(this.Button_Clear);
			this.txtEmployee.Search += new System.EventHandler(this.txtEmployee_Search);
			// 
			// lblDepartmentMobileDepartmentName
			// 
			this.lblDepartmentMobileDepartmentName.BindingRow = null;
			this.lblDepartmentMobileDepartmentName.DataMember = null;
			this.lblDepartmentMobileDepartmentName.DisableByBaseForm = false;
			this.lblDepartmentMobileDepartmentName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDepartmentMobileDepartmentName, "lblDepartmentMobileDepartmentName");
			this.lblDepartmentMobileDepartmentName.Name = "lblDepartmentMobileDepartmentName";
			this.lblDepartmentMobileDepartmentName.RequiredField = false;
			// 
			// lblFloorMobileFloorName
			// 
			this.lblFloorMobileFloorName.BindingRow = null;
			this.lblFloorMobileFloorName.DataMember = null;
			this.lblFloorMobileFloorName.DisableByBaseForm = false;
			this.lblFloorMobileFloorName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblFloorMobileFloorName, "lblFloorMobileFloorName");
			this.lblFloorMobileFloorName.Name = "lblFloorMobileFloorName";
			this.lblFloorMobileFloorName.RequiredField = false;
			// 
			// lblLocationMobileShortName
			// 
			this.lblLocationMobileShortName.BindingRow = null;
			this.lblLocationMobileShortName.DataMember = null;
			this.lblLocationMobileShortName.DisableByBaseForm = false;
			this.lblLocationMobileShortName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblLocationMobileShortName, "lblLocationMobileShortName");
			this.lblLocationMobileShortName.Name = "lblLocationMobileShortName";
			this.lblLocationMobileShortName.RequiredField = false;
			// 
			// lblEmployeeMobileName2
			// 
			this.lblEmployeeMobileName2.BindingRow = null;
			this.lblEmployeeMobileName2.DataMember = null;
			this.lblEmployeeMobileName2.DisableByBaseForm = false;
			this.lblEmployeeMobileName2.EnableByBaseForm = false;
			resources.ApplyResources(this.lblEmployeeMobileName2, "lblEmployeeMobileName2");
			this.lblEmployeeMobileName2.Name = "lblEmployeeMobileName2";
			this.lblEmployeeMobileName2.RequiredField = false;
			// 
			// lblRoomMobileRoomName
			// 
			this.lblRoomMobileRoomName.BindingRow = null;
			this.lblRoomMobileRoomName.DataMember = null;
			this.lblRoomMobileRoomName.DisableByBaseForm = false;
			this.lblRoomMobileRoomName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblRoomMobileRoomName, "lblRoomMobileRoomName");
			this.lblRoomMobileRoomName.Name = "lblRoomMobileRoomName";
			this.lblRoomMobileRoomName.RequiredField = false;
			// 
			// lblBuildingMobileBuildingName
			// 
			this.lblBuildingMobileBuildingName.BindingRow = null;
			this.lblBuildingMobileBuildingName.DataMember = null;
			this.lblBuildingMobileBuildingName.DisableByBaseForm = false;
			this.lblBuildingMobileBuildingName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblBuildingMobileBuildingName, "lblBuildingMobileBuildingName");
			this.lblBuildingMobileBuildingName.Name = "lblBuildingMobileBuildingName";
			this.lblBuildingMobileBuildingName.RequiredField = false;
			// 
			// tabSW
			// 
			resources.ApplyResources(this.tabSW, "tabSW");
			this.tabSW.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabSW.Controls.Add(this.lvSW);
			this.tabSW.Name = "tabSW";
			// 
			// lvSW
			// 
			this.lvSW.Columns.Add(this.chName);
			this.lvSW.Columns.Add(this.chVersion);
			this.lvSW.Columns.Add(this.chLanguage);
			this.lvSW.Columns.Add(this.chManufacturer);
			this.lvSW.Columns.Add(this.chDirectory);
			this.lvSW.Columns.Add(this.chDescription);
			this.lvSW.Columns.Add(this.chInstalledDate);
			resources.ApplyResources(this.lvSW, "lvSW");
			this.lvSW.FullRowSelect = true;
			this.lvSW.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvSW.Name = "lvSW";
			this.lvSW.View = System.Windows.Forms.View.Details;
			// 
			// chName
			// 
			resources.ApplyResources(this.chName, "chName");
			// 
			// chVersion
			// 
			resources.ApplyResources(this.chVersion, "chVersion");
			// 
			// chLanguage
			// 
			resources.ApplyResources(this.chLanguage, "chLanguage");
			// 
			// chManufacturer
			// 
			resources.ApplyResources(this.chManufacturer, "chManufacturer");
			// 
			// chDirectory
			// 
			resources.ApplyResources(this.chDirectory, "chDirectory");
			// 
			// chDescription
			// 
			resources.ApplyResources(this.chDescription, "chDescription");
			// 
			// chInstalledDate
			// 
			resources.ApplyResources(this.chInstalledDate, "chInstalledDate");
			// 
			// frmInventoryDBDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this, "$this");
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmInventoryDBDetail";
			this.pnlFill.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabOverview.ResumeLayout(false);
			this.pnlOverviewRight.ResumeLayout(false);
			this.pnlOverviewLeft.ResumeLayout(false);
			this.tabSystemInfo.ResumeLayout(false);
			this.pnlSystemInfoOS.ResumeLayout(false);
			this.pnlSystemInfoProduct.ResumeLayout(false);
			this.tabCommercialDevData.ResumeLayout(false);
			this.pnlCommercialData.ResumeLayout(false);
			this.tabHW.ResumeLayout(false);
			this.pnlHW.ResumeLayout(false);
			this.tabLocalisation.ResumeLayout(false);
			this.pnlLocalisation.ResumeLayout(false);
			this.tabSW.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		#endregion
	}
}
