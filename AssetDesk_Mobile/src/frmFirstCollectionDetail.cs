/*
 * Captures mobile device records on a tabbed form. A form opened without an ID adds a new row to
 * the shared dataset; one opened with an ID loads that device through the tab handler and then
 * binds it. tabControl_SelectedIndexChanged loads each page once and records the page names, and
 * General and Notice are loaded together. OnBind resolves the row's type, location, building,
 * floor, room, department and employee IDs into the lookup boxes, and the search, new, key and
 * focus handlers change them afterwards. SaveDevice copies the controls into m_drDeviceMobile,
 * checks duplicates and the demo limit for new devices, stores the dataset and records an unseen
 * domain name. Save closes the form, while Next saves and starts another device that keeps the
 * previous type, placement, employee and model.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Controls.Common;
using DRARIRA.VelsaNia.Controls.Common.Forms;

namespace AssetDesk_Mobile
{
	public partial class frmFirstCollectionDetail : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormDesign
	{
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnNext;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnSave;
        private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabGeneral;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblModel;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSerialNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblInventoryNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtInventoryNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtSerialNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtModel;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHostName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblObjectType;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDomainName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAComboBox cbDomainName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHostname;
        private System.Windows.Forms.TabPage tabLocalisation;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblFloor;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDepartment;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblBuilding;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblEmployee;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblRoom;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblLocation;
        private System.Windows.Forms.TabPage tabNotice;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtNotice;
        /// <summary>
        /// Holds the device type: Value_ID is the type ID and Value_Text its name. An ID of 0 means
        /// no type is chosen, which repeats the picker in txtObjectType_Search, starts a search in
        /// txtObjectType_LostFocus and makes SaveDevice fall back to the PC type.
        /// </summary>
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtObjectType;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtEmployee;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtDepartment;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtRoom;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtFloor;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtBuilding;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtLocation;
        /// <summary>
        /// Second employee lookup kept in step with txtEmployee. The bind, search, new, key, clear
        /// and lost-focus paths copy or clear the ID and text on both boxes, but SaveDevice reads
        /// only txtEmployee.
        /// </summary>
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtEmployee2;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblEmployee2;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtMACAddress;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblMACAddress;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by the editing constructor. LoadGeneral passes it to LoadDeviceData while the
        /// start type is UpdateDevice.
        /// </summary>
        private int m_iDeviceMobileID;
        /// <summary>
        /// Row being edited. In new mode it is the row NewDeviceMobile added to m_dsDeviceMobile;
        /// in update mode it is the first row LoadDeviceData found. OnBind, SaveDevice and the type
        /// handlers read and write it, so it must be set before they run.
        /// </summary>
        private DeviceMobileDataset.DeviceMobileRow m_drDeviceMobile;
        /// <summary>
        /// Group of the chosen device type. SetObjectType uses it for visibility. SaveDevice skips
        /// the hostname duplicate check for groups 3 and 4 and uppercases the hostname for group 1.
        /// Clearing the type sets it to 0.
        /// </summary>
        private int m_iDeviceGroupMobileID;
        public TypeOfFormDetailsClose m_oFormClose;
        /// <summary>
        /// True while a type search or new-type dialog is running, so that txtObjectType_LostFocus
        /// does not start a second search during that time.
        /// </summary>
        private bool bIsOnSearchDeviceType;
        /// <summary>
        /// Shared adapter: it reads the device into m_dsDeviceMobile in LoadDeviceData and writes
        /// the whole dataset back in SaveDevice.
        /// </summary>
        private DeviceMobileDataAdapter m_daDeviceMobile = new DeviceMobileDataAdapter();
        /// <summary>
        /// Holds every row this form created or loaded. After Next, the earlier rows stay in it
        /// next to the new one.
        /// </summary>
        private DeviceMobileDataset m_dsDeviceMobile = new DeviceMobileDataset();
        /// <summary>
        /// Starts as NewDevice. The ID constructor switches it to UpdateDevice, and NewDeviceMobile
        /// sets it back to NewDevice.
        /// </summary>
        private TypeOfFormStart m_oFormStarttype = TypeOfFormStart.NewDevice;
        /// <summary>
        /// Names of tab pages whose data is already loaded, so the tab handler loads each page only
        /// once. btnNext_Click replaces it with an empty list so the pages load again for the next
        /// device.
        /// </summary>
        private ArrayList m_aLoadedTabPages = new ArrayList();

		/// <summary>
		/// Opens the form for a new device: it creates and binds a fresh row, then loads the data
		/// of the selected tab page.
		/// </summary>
		public frmFirstCollectionDetail() : base()
		{
			//
			// Erforderlich f√ľr die Windows Form-Designerunterst√ľtzung
			//
			InitializeComponent();
            try
            {
                // Sets up keyboard handling for the controls on pnlFill before any data is bound.
                ControlFunct.SetKeyBoardEvents(this.pnlFill); 
                // Creates the new row and binds the lookups before the tab page loads, because
                // LoadGeneral then binds the General and Notice controls to that row.
                NewDeviceMobile();

                // Calls the tab handler directly, with no sender or arguments, so that the page
                // selected at start gets its data. The handler uses neither argument.
                tabControl_SelectedIndexChanged(null, null);
            }
            catch (Exception e)
            {
                // A failure during setup is only logged; the form still opens with whatever was
                // bound so far.
                LOGFILE._LogToFile(this.Name, "frmStockCheckDetail New", "ERROR: " + e.ToString());
            }
            finally
            {
                // Runs even after a failure: both employee boxes are enabled, focus goes to the
                // inventory number, and the change flag is reset.
                txtEmployee.EnableYou();
                txtEmployee2.EnableYou();
                this.txtInventoryNo.Focus();
                // Reset last, so that the values filled in during construction do not count as
                // user edits when OnBack asks whether to save.
                this.IsChanged = false;
            }
		}

        /// <summary>
        /// Adds a new device row to the shared dataset, fills in its defaults and makes it the
        /// current row. When a previous row exists, that row's type, placement, employee and model
        /// are copied into the new one. OnBind then shows the row in the lookups.
        /// </summary>
        private void NewDeviceMobile()
        {
            try
            {
                // Puts the form back into new mode. This matters after an update-mode Next:
                // LoadGeneral then does not reload the old device by ID.
                m_oFormStarttype = TypeOfFormStart.NewDevice;
                DeviceMobileDataset.DeviceMobileRow drNew = m_dsDeviceMobile.DeviceMobile.NewDeviceMobileRow();

                // IsNew marks the row as new. CheckEnoughLicense counts stored rows with this flag
                // set against the demo limit.
                drNew.IsNew = true;
                // Starting type ID 1. The carry-over branch replaces it. Otherwise OnBind looks up
                // ID 1 and, if such a type exists, shows it in place of the PC values set in the
                // else branch.
                drNew.DeviceTypeMobileID = 1;
                drNew.Hostname = "";

                // The row is added to the table first, and the carried-over values are then
                // written on the added row.
                m_dsDeviceMobile.DeviceMobile.AddDeviceMobileRow(drNew);

                // Not null when btnNext_Click calls this after a successful save. SaveDevice set
                // the location to employee IDs right before it stored, so these reads find values.
                if (m_drDeviceMobile != null)
                {
                    drNew.DeviceTypeMobileID = m_drDeviceMobile.DeviceTypeMobileID;
                    
                    drNew.LocationMobileID = m_drDeviceMobile.LocationMobileID;
                    drNew.BuildingMobileID = m_drDeviceMobile.BuildingMobileID;
                    drNew.FloorMobileID = m_drDeviceMobile.FloorMobileID;
                    drNew.RoomMobileID = m_drDeviceMobile.RoomMobileID;
                    drNew.DepartmentMobileID = m_drDeviceMobile.DepartmentMobileID;
                    drNew.EmployeeMobileID = m_drDeviceMobile.EmployeeMobileID;
                    drNew.Model = m_drDeviceMobile.Model;
                }
                else
                { 
                    // First device of the form: the type box gets the PC default. Group 1 is set
                    // to match, because no previous type exists.
                    this.txtObjectType.Value_Text = "PC";
                    this.txtObjectType.Value_ID = Settings.DeviceTypeMobileIDPC;
                    m_iDeviceGroupMobileID = 1;
                }
                // From here on every handler edits the new row; the previous row stays in
                // m_dsDeviceMobile.
                m_drDeviceMobile = drNew;

                // Fills the lookup boxes from the IDs that were just set, and shows or hides the
                // group-dependent fields.
                OnBind();

            }
            catch (Exception e)
            {
                LOGFILE._LogToFile(this.Name, "NewDeviceMobile", "ERROR: " + e.ToString());
            }
        }

        /// <summary>
        /// Opens an existing device for editing. The General page loads the row by ID first, and
        /// OnBind then shows its lookups.
        /// </summary>
        public frmFirstCollectionDetail(int iDeviceMobileID)
		{
            // The wait cursor is reset when the tab handler below finishes with a selected page.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			
            //
			// Erforderlich f√ľr die Windows Form-Designerunterst√ľtzung
			//
			InitializeComponent();
			
			try
			{
				// The ID and the UpdateDevice mode must be set before the tab handler runs,
				// because LoadGeneral checks both to decide whether to load the row.
				m_iDeviceMobileID = iDeviceMobileID;
                m_oFormStarttype = TypeOfFormStart.UpdateDevice;
                ControlFunct.SetKeyBoardEvents(this.pnlFill);
                
				// Has to come before OnBind: LoadGeneral calls LoadDeviceData, which sets
				// m_drDeviceMobile. If no device has this ID the row stays null, and OnBind logs
				// the resulting exception.
				tabControl_SelectedIndexChanged(null, null);
                OnBind();

            }
            catch (Exception e)
			{
                // Logged only; the form opens with whatever was bound.
                LOGFILE._LogToFile(this.Name, "frmStockCheckDetail Edit", "ERROR: " + e.ToString());
            }
            finally
            {
                // Same closing steps as the new-device constructor, so the change flag starts as
                // false in both modes.
                txtEmployee.EnableYou();
                txtEmployee2.EnableYou();
                this.txtInventoryNo.Focus();
                this.IsChanged = false;
            }
        }


        //-----------------------------------------------------------------------------------------------------
        // Funktion speicherrt den Gerätestamm ab
        //-----------------------------------------------------------------------------------------------------
        private bool SaveDevice()
        {
            // Becomes true only after the device row is stored. Every early return and every
            // exception before that leaves it false.
            bool bisSaveOK = false;
            try
            {
                // With an empty hostname and a filled inventory number, the user may take the
                // inventory number as the hostname. With both empty, nothing is asked.
                if (this.txtHostName.Text == "")
                {
                    if (this.txtInventoryNo.Text != "")
                    {
                        if (MessageBox.Show(VelsaNia.MsgBoxUseInventoryNoAsHostname, Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            this.txtHostName.Text = this.txtInventoryNo.Text;
                            // The row is written too, because the uppercasing further down reads
                            // the hostname from the row and not from the text box.
                            m_drDeviceMobile.Hostname = this.txtHostName.Text;
                        }
                    }
                }
                // If DoValidate fails, nothing is stored and the method returns false without a
                // message of its own.
                if (DoValidate() == true)
                {
                    // The duplicate and licence checks run only for new devices. Editing an
                    // existing device skips them.
                    if (m_oFormStarttype == TypeOfFormStart.NewDevice)
                    {
                        // Groups 3 and 4 skip the hostname check. Every other group, 0 after a
                        // cleared type included, is checked.
                        if (m_iDeviceGroupMobileID != 3 && m_iDeviceGroupMobileID != 4)
                        {
                            // Runs after the inventory number may have been copied in above, so a
                            // copied value is checked as a hostname too. A match shows its own
                            // warning.
                            if (AlreadyExistHostName(this.txtHostName.Text) == true)
                                return false;
                        }
                        // True only if the number exists and the user answers No. Answering Yes
                        // lets a duplicate inventory number through.
                        if (AlreadyExistInventoryNo(this.txtInventoryNo.Text) == true)
                            return false;

                        // Applies only to demo installations; see CheckEnoughLicense.
                        if (CheckEnoughLicense() == false)
                            return false;
                    }

                    // A missing or cleared type (ID 0 or less) falls back to the PC type. For
                    // example, after txtObjectType_Clear the ID is 0, so the device is saved with
                    // Settings.DeviceTypeMobileIDPC.
                    if (Convert.ToInt32(this.txtObjectType.Value_ID) <= 0)
                    {
                        this.txtObjectType.Value_Text = "PC";
                        this.txtObjectType.Value_ID = Settings.DeviceTypeMobileIDPC;
                    }
                    m_drDeviceMobile.DeviceTypeMobileID = (int)this.txtObjectType.Value_ID;

                    // Inventarnummer muss hier gesetzt werden!
                    if (this.txtInventoryNo.Text == "")
                    {
                        // The placeholder is the one value AlreadyExistInventoryNo ignores,
                        // besides the empty string, so repeated placeholder saves never trigger
                        // the duplicate prompt.
                        this.txtInventoryNo.Text = "TEMPORAER";
                        m_drDeviceMobile.InventoryNo = this.txtInventoryNo.Text;
                    }

                    // Only group 1 hostnames are uppercased; other groups keep the case of the row
                    // value.
                    if (m_iDeviceGroupMobileID == 1)
                        m_drDeviceMobile.Hostname = m_drDeviceMobile.Hostname.ToUpper();

                    // The domain combo text is uppercased and written for every group, even when
                    // SetObjectType has hidden the combo.
                    m_drDeviceMobile.DomainName = this.cbDomainName.Text.ToUpper();
                    // The chassis serial number is always the same as the serial number.
                    m_drDeviceMobile.SerialNoChassis = m_drDeviceMobile.SerialNo;

                    m_drDeviceMobile.DeviceTypeMobileID = (int)this.txtObjectType.Value_ID;

                    // The placement and employee IDs come from the lookup boxes and not from the
                    // row. A cleared lookup therefore writes 0.
                    m_drDeviceMobile.LocationMobileID = (int)this.txtLocation.Value_ID;
                    m_drDeviceMobile.BuildingMobileID = (int)this.txtBuilding.Value_ID;
                    m_drDeviceMobile.FloorMobileID = (int)this.txtFloor.Value_ID;
                    m_drDeviceMobile.RoomMobileID = (int)this.txtRoom.Value_ID;
                    m_drDeviceMobile.DepartmentMobileID = (int)this.txtDepartment.Value_ID;

                    // Only txtEmployee is read. txtEmployee2 is kept in step with it by the
                    // handlers.
                    m_drDeviceMobile.EmployeeMobileID = (int)this.txtEmployee.Value_ID;

                    // Stores the whole m_dsDeviceMobile, including rows from earlier Next cycles.
                    // An exception here leaves the result false.
                    m_daDeviceMobile.Store(m_dsDeviceMobile);

                    int ii = m_drDeviceMobile.DeviceMobileID;
                    bisSaveOK = true;

                    // After the device is stored, a non-empty domain missing from the domain table
                    // is added there. An exception in this block is caught below, but the result
                    // is already true, so the form still treats the save as done.
                    if (m_drDeviceMobile.DomainName != "" && AlreadyExistDomainName(m_drDeviceMobile.DomainName) == false)
                    {
                        DomainsMobileDataAdapter daDomains = new DomainsMobileDataAdapter();
                        DomainsMobileDataset dsDomains = new DomainsMobileDataset();
                        DomainsMobileDataset.DomainsMobileRow drDomains = null;

                        drDomains = dsDomains.DomainsMobile.NewDomainsMobileRow();
                        drDomains.DomainName = m_drDeviceMobile.DomainName;

                        dsDomains.DomainsMobile.AddDomainsMobileRow(drDomains);
                        daDomains.Store(dsDomains);
                    }
                }
            }
            catch (Exception e)
            {
                // The full exception text is both logged and shown to the user.
                LOGFILE._LogToFile(this.Name, "SaveDevice", "ERROR: " + e.ToString());
                MessageBox.Show("ERROR: " + e.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
            return bisSaveOK;
        }

        //-----------------------------------------------------------------------------------------------------
        // Fragt ab, ob Domainname bereits vorhanden ist
        //-----------------------------------------------------------------------------------------------------
        private bool AlreadyExistDomainName(string strDomainName)
        {
            bool bisFound = false;
            try
            {
                if (strDomainName != "")
                {
                    DomainsMobileDataAdapter daDomains = new DomainsMobileDataAdapter();
                    DomainsMobileDataset dsDomains = new DomainsMobileDataset();
                    DomainsMobileFilter filDomain = new DomainsMobileFilter();

                    filDomain.DomainName = strDomainName;
                    // Searches into a fresh dataset, so only the rows this filter returns are
                    // counted.
                    daDomains.Search(dsDomains, filDomain);
                    if (dsDomains.DomainsMobile.Count > 0)
                    {
                        bisFound = true;
                    }
                }
            }
            catch (Exception e)
            {
                // On failure the method returns false, so SaveDevice goes on to insert the domain.
                LOGFILE._LogToFile(this.Name, "AlreadyExistDomainName", "ERROR: " + e.ToString());
            }
            return bisFound;
        }

        //-----------------------------------------------------------------------------------------------------
        // Fragt ab, ob Hostname bereits vorhanden ist, wenn vorhanden, Meldung
        //-----------------------------------------------------------------------------------------------------
        private bool AlreadyExistHostName(string strHostName)
        {
            bool bisFound = false;
            try
            {
                if (strHostName != "")
                {
                    DeviceMobileDataAdapter daDevices = new DeviceMobileDataAdapter();
                    DeviceMobileDataset dsDevices = new DeviceMobileDataset();
                    DeviceMobileFilter filDevice = new DeviceMobileFilter();

                    filDevice.Hostname = strHostName;
                    daDevices.Search(dsDevices, filDevice);
                    if (dsDevices.DeviceMobile.Count > 0)
                    {
                        bisFound = true;
                        // The hostname replaces the XXX marker in the message text.
                        MessageBox.Show(VelsaNia.MsgBoxHostnameAlreadyExists.Replace("XXX", strHostName), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception e)
            {
                LOGFILE._LogToFile(this.Name, "AlreadyExistHostName", "ERROR: " + e.ToString());
            }
            return bisFound;
        }

        //-----------------------------------------------------------------------------------------------------
        // Fragt ab, ob Inventarnummer bereits vorhanden ist
        //-----------------------------------------------------------------------------------------------------
        private bool AlreadyExistInventoryNo(string strInventoryNo)
        {
            bool bisFound = false;
            try
            {
                // Empty numbers and the placeholder set by SaveDevice are never looked up.
                if (strInventoryNo != "" && strInventoryNo != "TEMPORAER")
                {
                    CommercialDevDataMobileDataAdapter daCommDev = new CommercialDevDataMobileDataAdapter();
                    CommercialDevDataMobileDataset dsCommDev = new CommercialDevDataMobileDataset();
                    CommercialDevDataMobileFilter filCommDev = new CommercialDevDataMobileFilter();

                    filCommDev.InventoryNo = strInventoryNo;

                    daCommDev.Search(dsCommDev, filCommDev);
                    if (dsCommDev.CommercialDevDataMobile.Count > 0)
                    {
                        // Button2 (No) is the default, so pressing Enter on the prompt blocks the
                        // save.
                        if (MessageBox.Show(VelsaNia.MsgBoxInventoryNoAlreadyExists.Replace("XXX", strInventoryNo), Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            bisFound = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LOGFILE._LogToFile(this.Name, "AlreadyExistInventoryNo", "ERROR: " + e.ToString());
            }
            return bisFound;
        }


        //-----------------------------------------------------------------------------------------------------
        // Funktion, der abfragt, ob noch genuegend Lizenzen vorhanden sind
        //-----------------------------------------------------------------------------------------------------
        private bool CheckEnoughLicense()
        {
            bool bisEnoughLicense = true;
            try
            {
                if (ADLicense.Programtype == TypeOfProgram.Demo)
                {
                    // Only rows flagged IsNew are checked; every row from NewDeviceMobile carries
                    // this flag.
                    if (m_drDeviceMobile.IsNew)
                    {
                        DeviceMobileDataAdapter daDeviceMobile = new DeviceMobileDataAdapter();
                        DeviceMobileDataset dsDeviceMobile = new DeviceMobileDataset();
                        DeviceMobileFilter filDeviceMobile = new DeviceMobileFilter();

                        filDeviceMobile.IsNew = true;
                        daDeviceMobile.Search(dsDeviceMobile, filDeviceMobile);
                        // Counts stored rows with IsNew set. With MaxDevices at 5 and 5 such rows,
                        // the count 5 is at least 5, so the new device is refused; with 4 rows it
                        // is accepted.
                        if(dsDeviceMobile.DeviceMobile.Count >= ADLicense.MaxDevices)
                        {
                            bisEnoughLicense = false;
                            MessageBox.Show(VelsaNia.MsgBoxDemoFull.Replace("XXX", ADLicense.MaxDevices.ToString()), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }            
            }
            catch (Exception e)
            {
                LOGFILE._LogToFile(this.Name, "CheckEnoughLicense", "ERROR: " + e.ToString());
            }
            return bisEnoughLicense;
        }

        //-----------------------------------------------------------------------------------------------------
        // Funktion lädt alle Werte für das Tab Lokalisation
        //-----------------------------------------------------------------------------------------------------
        private void LoadLocalisation()
        {
        }

        //-----------------------------------------------------------------------------------------------------
        // Funktion lädt alle Werte für die Tabs General und Notice
        //-----------------------------------------------------------------------------------------------------
        private void LoadGeneral()
        {
            try
            {
                // The domain list is filled from master data each time the General page loads.
                MasterDataFunct.FillcbDomain(this.cbDomainName);
                // Links the hostname box with lblHostname for validation.
                this.txtHostName.ValidationLabel = this.lblHostname;

                if (m_oFormStarttype == TypeOfFormStart.UpdateDevice)
                {
                    // In new mode the row already exists from NewDeviceMobile, so loading by ID is
                    // only done when editing.
                    LoadDeviceData(m_iDeviceMobileID);
                }
                // Both pages are bound here, which is why the tab handler marks both as loaded
                // after calling this.
                BindControls(this.tabGeneral);
                BindControls(this.tabNotice);
            }
            catch (Exception e)
            {
                LOGFILE._LogToFile(this.Name, "LoadGeneral", "ERROR: " + e.ToString());
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Füllt die globale Datatable m_dsDeviceMobile
        //-----------------------------------------------------------------------------------------------------
        private void LoadDeviceData(int iDeviceMobileID)
        {
            try
            {
                DeviceMobileFilter filDeviceMobile = new DeviceMobileFilter();

                filDeviceMobile.DeviceMobileID = iDeviceMobileID;
                // Searches into m_dsDeviceMobile itself, so the loaded row is the one that
                // SaveDevice later stores.
                m_daDeviceMobile.Search(m_dsDeviceMobile, filDeviceMobile);
                if (m_dsDeviceMobile.DeviceMobile.Count > 0)
                {
                    m_drDeviceMobile = m_dsDeviceMobile.DeviceMobile[0];
                }
            }
            catch (Exception e)
            {
                LOGFILE._LogToFile(this.Name, "LoadDeviceData", "ERROR: " + e.ToString());
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Funktion setzt alle Werte in die Felder der Form
        //-----------------------------------------------------------------------------------------------------
		private void OnBind()
		{
            try
            {
				// A missing row throws here; the exception is logged and nothing below runs.
				this.cbDomainName.Text = m_drDeviceMobile.DomainName;

                // With a type ID, the type's name is shown and its group controls the visible
                // fields. Without one, the PC default with group 1 is shown.
                if (m_drDeviceMobile.IsDeviceTypeMobileIDNull() == false)
                {
                    DeviceTypeMobileDataAdapter daDeviceType = new DeviceTypeMobileDataAdapter();
                    DeviceTypeMobileDataset dsDeviceType = new DeviceTypeMobileDataset();

                    DeviceTypeMobileFilter filDeviceType = new DeviceTypeMobileFilter();
                    filDeviceType.DeviceTypeMobileID = m_drDeviceMobile.DeviceTypeMobileID;
                    daDeviceType.Search(dsDeviceType, filDeviceType);

                    if (dsDeviceType.DeviceTypeMobile.Count > 0)
                    {
                        this.txtObjectType.Value_ID = dsDeviceType.DeviceTypeMobile[0].DeviceTypeMobileID;
                        this.txtObjectType.Value_Text = dsDeviceType.DeviceTypeMobile[0].TypeName;

                        SetObjectType(dsDeviceType.DeviceTypeMobile[0].DeviceGroupMobileID);
                        // The group is taken from the type record, so SaveDevice's group checks
                        // follow the stored type.
                        m_iDeviceGroupMobileID = dsDeviceType.DeviceTypeMobile[0].DeviceGroupMobileID;
                    }
                }
                else
                {
                    this.txtObjectType.Value_ID = Settings.DeviceTypeMobileIDPC;
                    this.txtObjectType.Value_Text = "PC";
                    SetObjectType(1);
                    m_iDeviceGroupMobileID = 1;
                }

                // ValidationDisabled darf nicht gesetzt werden, wenn BindControl = new, da man erst Speichern dann ein neuen Gerät hinzufügen kann
                // braucht man auch nicht, weil immer der gleiche Wert gesetzt wird
                this.txtObjectType.EditAllowed = true;
                // Enabled in both new and update mode, so the type can always be changed after
                // binding.
                this.txtObjectType.EnableYou();

				// Location to department follow the same pattern: look up by ID, show the record's
				// ID and name, or empty the box when the column is null.
				if (m_drDeviceMobile.IsLocationMobileIDNull() == false)
				{
					LocationMobileDataAdapter daLocation = new LocationMobileDataAdapter();
					LocationMobileDataset dsLocation = new LocationMobileDataset();
					LocationMobileFilter filLocation = new LocationMobileFilter();
					
                    filLocation.LocationMobileID = m_drDeviceMobile.LocationMobileID;
					daLocation.Search(dsLocation, filLocation);
					
					if (dsLocation.LocationMobile.Count > 0)
					{
						this.txtLocation.Value_ID = dsLocation.LocationMobile[0].LocationMobileID;
						this.txtLocation.Value_Text = dsLocation.LocationMobile[0].ShortName;						
					}
				}
				else
				{
					this.txtLocation.Value_ID = 0;
					this.txtLocation.Value_Text = "";
				}
				if (m_drDeviceMobile.IsBuildingMobileIDNull() == false)
				{
					BuildingMobileDataAdapter daBuilding = new BuildingMobileDataAdapter();
					BuildingMobileDataset dsBuilding = new BuildingMobileDataset();
					BuildingMobileFilter filBuilding = new BuildingMobileFilter();
					
                    filBuilding.BuildingMobileID = m_drDeviceMobile.BuildingMobileID;
					daBuilding.Search(dsBuilding, filBuilding);

					if (dsBuilding.BuildingMobile.Count > 0)
					{
						this.txtBuilding.Value_ID = dsBuilding.BuildingMobile[0].BuildingMobileID;
						this.txtBuilding.Value_Text = dsBuilding.BuildingMobile[0].BuildingName;
					}
				}
				else
				{
					this.txtBuilding.Value_ID = 0;
					this.txtBuilding.Value_Text = "";
				}
				if (m_drDeviceMobile.IsFloorMobileIDNull() == false)
				{
					FloorMobileDataAdapter daFloor = new FloorMobileDataAdapter();
					FloorMobileDataset dsFloor = new FloorMobileDataset();
					FloorMobileFilter filFloor = new FloorMobileFilter();
					
                    filFloor.FloorMobileID = m_drDeviceMobile.FloorMobileID;
					daFloor.Search(dsFloor, filFloor);
					
					if (dsFloor.FloorMobile.Count > 0)
					{
						this.txtFloor.Value_ID = dsFloor.FloorMobile[0].FloorMobileID;
						this.txtFloor.Value_Text = dsFloor.FloorMobile[0].FloorName;
					}
				}
				else
				{
					this.txtFloor.Value_ID = 0;
					this.txtFloor.Value_Text = "";
				}
				if (m_drDeviceMobile.IsRoomMobileIDNull() == false)
				{
					RoomMobileDataAdapter daRoom = new RoomMobileDataAdapter();
					RoomMobileDataset dsRoom = new RoomMobileDataset();
					RoomMobileFilter filRoom = new RoomMobileFilter();
					
                    filRoom.RoomMobileID = m_drDeviceMobile.RoomMobileID;
					daRoom.Search(dsRoom, filRoom);
					
					if (dsRoom.RoomMobile.Count > 0)
					{
						this.txtRoom.Value_ID = dsRoom.RoomMobile[0].RoomMobileID;
						this.txtRoom.Value_Text = dsRoom.RoomMobile[0].RoomName;
					}
				}
				else
				{
					this.txtRoom.Value_ID = 0;
					this.txtRoom.Value_Text = "";
				}
				if (m_drDeviceMobile.IsDepartmentMobileIDNull() == false)
				{
					DepartmentMobileDataAdapter daDepartment = new DepartmentMobileDataAdapter();
					DepartmentMobileDataset dsDepartment = new DepartmentMobileDataset();
					DepartmentMobileFilter filDepartment = new DepartmentMobileFilter();
					
                    filDepartment.DepartmentMobileID = m_drDeviceMobile.DepartmentMobileID;
					daDepartment.Search(dsDepartment, filDepartment);
					
					if (dsDepartment.DepartmentMobile.Count > 0)
					{
						this.txtDepartment.Value_ID = dsDepartment.DepartmentMobile[0].DepartmentMobileID;
						this.txtDepartment.Value_Text = dsDepartment.DepartmentMobile[0].DepartmentName;
					}
				}
				else
				{
					this.txtDepartment.Value_ID = 0;
					this.txtDepartment.Value_Text = "";
				}

				if (m_drDeviceMobile.IsEmployeeMobileIDNull() == false)
				{
					// The employee also fills txtEmployee2. If no employee record matches, both
					// boxes keep their previous values.
					EmployeeMobileDataAdapter daEmp = new EmployeeMobileDataAdapter();
					EmployeeMobileDataset dsEmp = new EmployeeMobileDataset();
					EmployeeMobileFilter filEmp = new EmployeeMobileFilter();
					EmployeeMobileDataset.EmployeeMobileRow drEmp = null;
					
                    filEmp.EmployeeMobileID = m_drDeviceMobile.EmployeeMobileID;
					daEmp.Search(dsEmp, filEmp);
					
					if (dsEmp.EmployeeMobile.Count > 0)
					{
						drEmp = dsEmp.EmployeeMobile[0];
						if (drEmp != null)
						{
							string strPerson = "";

							this.txtEmployee.Value_ID = drEmp.EmployeeMobileID;
							// The display text is "Name, Prename" when a prename exists, otherwise
							// just the name. For example, Name A and Prename B give "A, B".
							strPerson = drEmp.Name;
							if (drEmp.IsPrenameNull() == false)
								strPerson = strPerson + ", " + drEmp.Prename;
							this.txtEmployee.Value_Text = strPerson;

                            // The second box copies the text and ID just set on txtEmployee, so
                            // both show the same employee.
                            this.txtEmployee2.Value_Text = this.txtEmployee.Value_Text;
                            this.txtEmployee2.Value_ID = this.txtEmployee.Value_ID;

						}
					}
				}
				else
				{
					// A null employee empties both boxes.
					this.txtEmployee.Value_ID = 0;
					this.txtEmployee.Value_Text = "";

                    this.txtEmployee2.Value_ID = 0;
                    this.txtEmployee2.Value_Text = "";
				}

				// bei form load false
				this.IsChanged = false;
			}
			catch (Exception e)
			{
                // Logged under the name OnDataBind.
                LOGFILE._LogToFile(this.Name, "OnDataBind", "ERROR: " + e.ToString());
			}
		}

        //-----------------------------------------------------------------------------------------------------
        // Funktion stellt je nach Device Typ die PC relevanten Steuerelemente ein
        //-----------------------------------------------------------------------------------------------------
        private void SetObjectType(int iDeviceGroupMobileID)
        {
            if (iDeviceGroupMobileID == 1)
            {
                this.lblDomainName.Visible = true;
                this.cbDomainName.Visible = true;
            }
            else
            {
                this.lblDomainName.Visible = false;
                this.cbDomainName.Visible = false;
            }
            if (iDeviceGroupMobileID == 1 || iDeviceGroupMobileID == 2)
            {
                this.lblMACAddress.Visible = true;
                this.txtMACAddress.Visible = true;
            }
            else
            {
                this.lblMACAddress.Visible = false;
                this.txtMACAddress.Visible = false;
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Tab - Seite wurde gewechgelt -> Daten müssen noch einmal neu gebunden werden
        //-----------------------------------------------------------------------------------------------------
        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // An index of -1 (no page selected) does nothing, and the wait cursor is not
                // shown.
                if (this.tabControl.SelectedIndex > -1)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    System.Windows.Forms.TabPage tbp = this.tabControl.TabPages[this.tabControl.SelectedIndex];
                    if (m_aLoadedTabPages.Contains(tbp.Name) == false)
                    {
                        // Recorded before loading, so a failed load is not retried on the next
                        // selection of this page.
                        m_aLoadedTabPages.Add(tbp.Name);

                        if (tbp == this.tabGeneral)
                        {
                            LoadGeneral();
                            // Both pages are monitored here, because LoadGeneral bound controls on
                            // both of them.
                            MonitorControls(tbp);
                            MonitorControls(this.tabNotice);
                            // Tabs markiern, das die noetigen Daten auch geladen sind zum Bind
                            this.m_aLoadedTabPages.Add(this.tabNotice.Name);
                        }
                        else if (tbp == this.tabLocalisation)
                        {
                            LoadLocalisation();
                            MonitorControls(this.tabLocalisation);
                        }
                        else if (tbp == this.tabNotice)
                        {
                            LoadGeneral();
                            MonitorControls(tbp);
                            MonitorControls(this.tabGeneral);
                            // Tabs markiern, das die noetigen Daten auch geladen sind zum Bind
                            this.m_aLoadedTabPages.Add(this.tabGeneral.Name);
                        }
                    }
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "tabControl_SelectedIndexChanged", "ERROR: " + ee.ToString());
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Objekttyp löchen
        //-----------------------------------------------------------------------------------------------------
        private void txtObjectType_Clear(object sender, System.EventArgs e)
        {
            try
            {
                this.txtObjectType.Value_Text = "";
                this.txtObjectType.Value_ID = 0;

                this.SetObjectType(-1);

                m_iDeviceGroupMobileID = 0;
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtObjectType_Clear", "ERROR: " + ee.ToString());
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Objekttyp suchen
        //          nur gültige Daten übernehmen und solange wiederholen, ohne das Form zu schliessen
        //-----------------------------------------------------------------------------------------------------
        private void txtObjectType_Search(object sender, System.EventArgs e)
        {
            try
            {
                // Turned on here and off in finally, so every path restores it.
                ControlFunct.SetMouseEventHour(this, true);
                bIsOnSearchDeviceType = true;

                frmMASTERDATA_SELECTDeviceType fSD = new frmMASTERDATA_SELECTDeviceType();
                if (fSD.ShowDialog() == DialogResult.OK)
                {
                    if (fSD.m_drDeviceTypeMobile != null)
                    {
                        // When a new device changes to a different type, the model is emptied.
                        // Editing an existing device keeps the model.
                        if (m_oFormStarttype == TypeOfFormStart.NewDevice && (int)this.txtObjectType.Value_ID != fSD.m_drDeviceTypeMobile.DeviceTypeMobileID)
                        {
                            this.txtModel.Text = "";
                        }
                        this.txtObjectType.Text = fSD.m_drDeviceTypeMobile.TypeName;
                        this.txtObjectType.Value_ID = fSD.m_drDeviceTypeMobile.DeviceTypeMobileID;
                        // Written to the row at once, so later checks that compare against the
                        // row's type see this choice.
                        m_drDeviceMobile.DeviceTypeMobileID = (int)this.txtObjectType.Value_ID;

                        this.SetObjectType(fSD.m_drDeviceTypeMobile.DeviceGroupMobileID);
                        m_iDeviceGroupMobileID = fSD.m_drDeviceTypeMobile.DeviceGroupMobileID;
                    }
                    else
                    {
                        this.txtObjectType.Focus();
                    }
                }
                // As long as no type ID is set, the picker is shown again. A cancel ends the loop
                // with no type chosen.
                while ((int)this.txtObjectType.Value_ID == 0)
                {
                    if (fSD.ShowDialog() == DialogResult.OK)
                    {
                        if (fSD.m_drDeviceTypeMobile != null)
                        {
                            this.txtObjectType.Value_Text = fSD.m_drDeviceTypeMobile.TypeName;
                            this.txtObjectType.Value_ID = fSD.m_drDeviceTypeMobile.DeviceTypeMobileID;
                            m_drDeviceMobile.DeviceTypeMobileID = (int)this.txtObjectType.Value_ID;

                            this.SetObjectType(fSD.m_drDeviceTypeMobile.DeviceGroupMobileID);
                            m_iDeviceGroupMobileID = fSD.m_drDeviceTypeMobile.DeviceGroupMobileID;
                        }
                        else
                        {
                            this.txtObjectType.Focus();
                        }
                    }
                    else
                        break;
                }
                bIsOnSearchDeviceType = false;

            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtObjectType_Search", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
                // Focus moves to the model only when a type is set. Application.DoEvents first
                // processes the queued window messages.
                if ((int)this.txtObjectType.Value_ID != 0)
                {
                    Application.DoEvents();
				
                    this.txtModel.Focus();
                }
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Objekttyp neu
        //-----------------------------------------------------------------------------------------------------
        private void txtObjectType_New(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                // Keeps txtObjectType_LostFocus from searching while the new-type form is open.
                bIsOnSearchDeviceType = true;

                frmMASTERDATA_DeviceType_Detail fDetail = new frmMASTERDATA_DeviceType_Detail();
                if (fDetail.ShowDialog() == DialogResult.OK)
                {
                    if (fDetail.m_drDeviceTypeMobile != null)
                    {
                        this.txtObjectType.Value_Text = fDetail.m_drDeviceTypeMobile.TypeName;
                        this.txtObjectType.Value_ID = fDetail.m_drDeviceTypeMobile.DeviceTypeMobileID;

                        this.SetObjectType(fDetail.m_drDeviceTypeMobile.DeviceGroupMobileID);
                        m_iDeviceGroupMobileID = fDetail.m_drDeviceTypeMobile.DeviceGroupMobileID;
                    }
                    else
                    {
                        this.txtObjectType.Focus();
                    }
                }
                bIsOnSearchDeviceType = false;
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtObjectType_New", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);

                if ((int)this.txtObjectType.Value_ID != 0)
                {
                    Application.DoEvents();
				
                    this.txtModel.Focus();
                }
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Objekttyp per Texteingabe suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtObjectType_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bIsOnSearchDeviceType = true;

                MasterDataFunct.SearchDeviceType(this, this.txtObjectType, ref m_iDeviceGroupMobileID);
                SetObjectType(m_iDeviceGroupMobileID);
                // The comparison needs the row's old type, so it must run before the row is
                // updated on the next line. In new mode, a changed type empties the model.
                if (m_oFormStarttype == TypeOfFormStart.NewDevice && (int)this.txtObjectType.Value_ID != m_drDeviceMobile.DeviceTypeMobileID)
                {
                    this.txtModel.Text = "";
                }
                m_drDeviceMobile.DeviceTypeMobileID = (int)this.txtObjectType.Value_ID;
                bIsOnSearchDeviceType = false;

                if ((int)this.txtObjectType.Value_ID != 0)
                {
                    Application.DoEvents();
				
                    this.txtModel.Focus();
                }
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Objekttyp bekommt den Focus -> Wert im Textbox markieren
        //-----------------------------------------------------------------------------------------------------
        private void txtObjectType_GotFocus(object sender, System.EventArgs e)
        {
            this.txtObjectType.SelectAll();
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Objekttyp verliert den Fokus
        //                      wenn leer, dann automatisch suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtObjectType_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtObjectType.EditAllowed == true && (int)this.txtObjectType.Value_ID == 0 && bIsOnSearchDeviceType == false)
            {
                bIsOnSearchDeviceType = true;

                MasterDataFunct.SearchDeviceType(this, this.txtObjectType, ref m_iDeviceGroupMobileID);
                SetObjectType(m_iDeviceGroupMobileID);
                m_drDeviceMobile.DeviceTypeMobileID = (int)this.txtObjectType.Value_ID;

                bIsOnSearchDeviceType = false;
            }
        }


        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Standort suchen
        //-----------------------------------------------------------------------------------------------------
		private void txtLocationSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
                ControlFunct.SetMouseEventHour(this, true);
			
				// The false flag is passed the same way by every search handler in this form.
				MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Location, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom);
			}
			catch (Exception ee)
			{
                LOGFILE._LogToFile(this.Name, "txtLocationSearch_Click", "ERROR: " + ee.ToString());
			}
			finally
			{
                ControlFunct.SetMouseEventHour(this, false);
			}
		}

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Standort neu
        //-----------------------------------------------------------------------------------------------------
        private void txtLocation_New(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                MasterDataFunct.MASTERDATA_New(TypeOfMasterDataSearch.SEARCHType_Location, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtLocation_New", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Standort per Texteingabe suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtLocation_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MasterDataFunct.MASTERDATA_SearchByText(this, TypeOfMasterDataSearch.SEARCHType_Location, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Standort bekommt den Focus -> Wert im Textbox markieren
        //-----------------------------------------------------------------------------------------------------
        private void txtLocation_GotFocus(object sender, System.EventArgs e)
        {
            this.txtLocation.SelectAll();
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Standort verliert den Fokus
        //          -> darf Wert nicht vorhanden sein dann alles löschen
        //-----------------------------------------------------------------------------------------------------
        private void txtLocation_LostFocus(object sender, System.EventArgs e)
        {
            if ((int)this.txtLocation.Value_ID == 0)
                this.txtLocation.DoClear();
        }




        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Gebäude suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtBuildingSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
				
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Building, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom);
			}
			catch (Exception ee)
			{
                LOGFILE._LogToFile(this.Name, "txtBuildingSearch_Click", "ERROR: " + ee.ToString());
			}
			finally
			{
                ControlFunct.SetMouseEventHour(this, false);
			}
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Gebäude neu
        //-----------------------------------------------------------------------------------------------------
        private void txtBuilding_New(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                MasterDataFunct.MASTERDATA_New(TypeOfMasterDataSearch.SEARCHType_Building, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtBuilding_New", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Gebäude per Texteingabe suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtBuilding_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MasterDataFunct.MASTERDATA_SearchByText(this, TypeOfMasterDataSearch.SEARCHType_Building, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Gebäude bekommt den Focus -> Wert im Textbox markieren
        //-----------------------------------------------------------------------------------------------------
        private void txtBuilding_GotFocus(object sender, System.EventArgs e)
        {
            this.txtBuilding.SelectAll();
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Gebäude verliert den Fokus
        //          -> darf Wert nicht vorhanden sein dann alles löschen
        //-----------------------------------------------------------------------------------------------------
        private void txtBuilding_LostFocus(object sender, System.EventArgs e)
        {
            if ((int)this.txtBuilding.Value_ID == 0)
                this.txtBuilding.DoClear();
        }



        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Stock suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtFloorSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
				
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Floor, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom);
			}
			catch (Exception ee)
			{
                LOGFILE._LogToFile(this.Name, "txtFloorSearch_Click", "ERROR: " + ee.ToString());
			}
			finally
			{
                ControlFunct.SetMouseEventHour(this, false);
			}
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Stock neu
        //-----------------------------------------------------------------------------------------------------
        private void txtFloor_New(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                MasterDataFunct.MASTERDATA_New(TypeOfMasterDataSearch.SEARCHType_Floor, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtFloor_New", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Stock per Texteingabe suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtFloor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MasterDataFunct.MASTERDATA_SearchByText(this, TypeOfMasterDataSearch.SEARCHType_Floor, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Stock bekommt den Focus -> Wert im Textbox markieren
        //-----------------------------------------------------------------------------------------------------
        private void txtFloor_GotFocus(object sender, System.EventArgs e)
        {
            this.txtFloor.SelectAll();
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Stock verliert den Fokus
        //          -> darf Wert nicht vorhanden sein dann alles löschen
        //-----------------------------------------------------------------------------------------------------
        private void txtFloor_LostFocus(object sender, System.EventArgs e)
        {
            if ((int)this.txtFloor.Value_ID == 0)
                this.txtFloor.DoClear();
        }




        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Raum suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtRoomSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
				
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Room, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom);
			}
			catch (Exception ee)
			{
                LOGFILE._LogToFile(this.Name, "txtRoomSearch_Click", "ERROR: " + ee.ToString());
			}
			finally
			{
                ControlFunct.SetMouseEventHour(this, false);
			}
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Raum neu
        //-----------------------------------------------------------------------------------------------------
        private void txtRoom_New(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                MasterDataFunct.MASTERDATA_New(TypeOfMasterDataSearch.SEARCHType_Room, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtRoom_New", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Raum per Texteingabe suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtRoom_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MasterDataFunct.MASTERDATA_SearchByText(this, TypeOfMasterDataSearch.SEARCHType_Room, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Raum bekommt den Focus -> Wert im Textbox markieren
        //-----------------------------------------------------------------------------------------------------
        private void txtRoom_GotFocus(object sender, System.EventArgs e)
        {
            this.txtRoom.SelectAll();
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Raum verliert den Fokus
        //          -> darf Wert nicht vorhanden sein dann alles löschen
        //-----------------------------------------------------------------------------------------------------
        private void txtRoom_LostFocus(object sender, System.EventArgs e)
        {
            if ((int)this.txtRoom.Value_ID == 0)
                this.txtRoom.DoClear();
        }



        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Departement suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtDepartmentSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
				
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Department, ref this.txtDepartment);
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtDepartmentSearch_Click", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Departement neu
        //-----------------------------------------------------------------------------------------------------
        private void txtDepartment_New(object sender, System.EventArgs e)
        {
            try
            {
                // Creates a new department, with only the department box passed.
                ControlFunct.SetMouseEventHour(this, true);

                MasterDataFunct.MASTERDATA_New(TypeOfMasterDataSearch.SEARCHType_Department, ref this.txtDepartment);
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtDepartment_New", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Departement per Texteingabe suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtDepartment_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MasterDataFunct.MASTERDATA_SearchByText(this, TypeOfMasterDataSearch.SEARCHType_Department, ref this.txtDepartment, ref this.txtEmployee, 0);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Departement bekommt den Focus -> Wert im Textbox markieren
        //-----------------------------------------------------------------------------------------------------
        private void txtDepartment_GotFocus(object sender, System.EventArgs e)
        {
            this.txtDepartment.SelectAll();
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Departement verliert den Fokus
        //          -> darf Wert nicht vorhanden sein dann alles löschen
        //-----------------------------------------------------------------------------------------------------
        private void txtDepartment_LostFocus(object sender, System.EventArgs e)
        {
            if ((int)this.txtDepartment.Value_ID == 0)
                this.txtDepartment.DoClear();
        }


        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Employee/Setzen button
        //-----------------------------------------------------------------------------------------------------
        private void txtEmployeeSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Employee, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
                this.txtEmployee2.Value_Text = this.txtEmployee.Value_Text;
                this.txtEmployee2.Value_ID = this.txtEmployee.Value_ID;
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtEmployeeSearch_Click", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Employee neu
        //-----------------------------------------------------------------------------------------------------
        private void txtEmployee_New(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                // Passes all six boxes, so creating an employee can fill placement and department
                // too.
                MasterDataFunct.MASTERDATA_New(TypeOfMasterDataSearch.SEARCHType_Employee, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref this.txtEmployee);
                // As after a search, the copy on the General tab follows; its change event then
                // locks the localisation for the new employee.
                this.txtEmployee2.Value_Text = this.txtEmployee.Value_Text;
                this.txtEmployee2.Value_ID = this.txtEmployee.Value_ID;
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "txtEmployee_New", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Employee clear
        //-----------------------------------------------------------------------------------------------------
        private void txtEmployeeClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.txtEmployee.DoClear();
                this.txtEmployee2.DoClear();
            }
            catch (Exception ee)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "txtEmployeeClear_Click", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Employee per Texteingabe suchen
        //-----------------------------------------------------------------------------------------------------
        private void txtEmployee_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender is cast so the search writes into whichever box the user typed in.
                DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtEmpl = (DRARIRALookupTextBox)sender;
                MasterDataFunct.MASTERDATA_SearchByText(this, TypeOfMasterDataSearch.SEARCHType_Employee, ref this.txtLocation, ref this.txtBuilding, ref this.txtFloor, ref this.txtRoom, ref this.txtDepartment, ref txtEmpl);
                // Copying runs from the searched box to the other. Without it, SaveDevice, which
                // reads only txtEmployee, would miss a search made in txtEmployee2.
                if (txtEmpl == txtEmployee)
                {
                    this.txtEmployee2.Value_Text = this.txtEmployee.Value_Text;
                    this.txtEmployee2.Value_ID = this.txtEmployee.Value_ID;
                }
                else
                {
                    this.txtEmployee.Value_Text = this.txtEmployee2.Value_Text;
                    this.txtEmployee.Value_ID = this.txtEmployee2.Value_ID;
                }
                if ((int)this.txtEmployee.Value_ID != 0)
                {
                    this.btnNext.Focus();
                }
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Employee bekommt den Focus -> Wert im Textbox markieren
        //-----------------------------------------------------------------------------------------------------
        private void txtEmployee_GotFocus(object sender, System.EventArgs e)
        {
            this.txtEmployee.SelectAll();
            this.txtEmployee2.SelectAll();
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Employee verliert den Fokus
        //          -> darf Wert nicht vorhanden sein dann alles löschen
        //-----------------------------------------------------------------------------------------------------
        private void txtEmployee_LostFocus(object sender, System.EventArgs e)
        {
            if ((int)this.txtEmployee.Value_ID == 0)
            {
                this.txtEmployee.DoClear();
                this.txtEmployee2.DoClear();
            }
        }


        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Employee ändert sich -> Lokalisation sperren bzw. freigeben
        //-----------------------------------------------------------------------------------------------------
        private void txtEmployee_ContentChanged(object sender, System.EventArgs e)
        {
            if ((int)txtEmployee.Value_ID != 0)
            {
                this.txtLocation.ButtonsAllowed = false;
                this.txtBuilding.ButtonsAllowed = false;
                this.txtFloor.ButtonsAllowed = false;
                this.txtRoom.ButtonsAllowed = false;
                this.txtDepartment.ButtonsAllowed = false;

                this.txtLocation.EditAllowed = false;
                this.txtBuilding.EditAllowed = false;
                this.txtFloor.EditAllowed = false;
                this.txtRoom.EditAllowed = false;
                this.txtDepartment.EditAllowed = false;

                this.txtLocation.DisableYou();
                this.txtBuilding.DisableYou();
                this.txtFloor.DisableYou();
                this.txtRoom.DisableYou();
                this.txtDepartment.DisableYou();
            }
            else
            {
                this.txtLocation.ButtonsAllowed = true;
                this.txtBuilding.ButtonsAllowed = true;
                this.txtFloor.ButtonsAllowed = true;
                this.txtRoom.ButtonsAllowed = true;
                this.txtDepartment.ButtonsAllowed = true;

                this.txtLocation.EditAllowed = true;
                this.txtBuilding.EditAllowed = true;
                this.txtFloor.EditAllowed = true;
                this.txtRoom.EditAllowed = true;
                this.txtDepartment.EditAllowed = true;

                this.txtLocation.EnableYou();
                this.txtBuilding.EnableYou();
                this.txtFloor.EnableYou();
                this.txtRoom.EnableYou();
                this.txtDepartment.EnableYou();
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Save Button Event
        //-----------------------------------------------------------------------------------------------------
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                if (SaveDevice())
                {
                    GC.Collect();
                    // The mouse state is not reset on this path because the form closes.
                    this.Close();
                }
                else
                {
                    ControlFunct.SetMouseEventHour(this, false);
                }
            }
            catch(Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "btnSave_Click", "ERROR: " + ee.ToString());
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Next Button Event
        //          speichert das Gerät und legt ein neues an
        //-----------------------------------------------------------------------------------------------------
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
			
                if (SaveDevice())
                {
                    // Runs before the resets below. It sets new mode and a new current row, so the
                    // reload does not fetch the saved device again.
                    NewDeviceMobile();

                    // Replaced before the page switch, so selecting page 0 loads and binds General
                    // and Notice again. If page 0 is already selected, no change event occurs.
                    m_aLoadedTabPages = new ArrayList();

                    this.tabControl.SelectedIndex = 0;
                    // These text fields are not carried over to the next device and are emptied
                    // before binding.
                    this.txtInventoryNo.Text = "";
                    this.txtSerialNo.Text    = "";
                    this.txtModel.Text       = "";
                    this.txtMACAddress.Text  = "";
                    this.txtHostName.Text    = "";
                    this.txtNotice.Text      = "";

                    BindControls();
                    // Reset after binding, so the carried-over values do not count as user edits.
                    this.IsChanged = false;

                    Application.DoEvents();
                    this.txtInventoryNo.Focus();
                }
            }
            catch(Exception ee)
            {
               LOGFILE._LogToFile(this.Name, "btnNext_Click", "ERROR: " + ee.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
                this.txtInventoryNo.Focus();
            }
        }

        //-----------------------------------------------------------------------------------------------------
        // Control - Event: Back Button Event
        //-----------------------------------------------------------------------------------------------------
        protected override void OnBack()
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
			
                if (this.IsChanged == true && m_drDeviceMobile != null)
                {
                    DialogResult dr = MessageBox.Show(VelsaNia.MsgBoxSaveDeviceData, Settings.VelsaNiaCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if( dr == DialogResult.Yes)
                    {
                        if (SaveDevice())
                        {
                            // DialogResult OK is set only on this path. The plain closes and the
                            // Save button leave it unset.
                            this.DialogResult = DialogResult.OK;
                            GC.Collect();
                            this.Close();
                        }
                    }
                    else if (dr == DialogResult.No)
                    {
                        GC.Collect();
                        this.Close();
                    }
                    else
                    {
                        // Cancel keeps the form open and only resets the mouse state.
                        ControlFunct.SetMouseEventHour(this, false);
                    }
                }
                else
                {
                    GC.Collect();
                    this.Close();
                }
            }
            catch(Exception ee)
            {
                LOGFILE._LogToFile(this.Name, "OnBack", "ERROR: " + ee.ToString());
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        /// <summary>
        /// Enter moves from the inventory number to the serial number. Exceptions are swallowed so
        /// that key handling never stops input.
        /// </summary>
        private void txtInventoryNo_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.txtSerialNo.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter moves from the serial number to the type box.
        /// </summary>
        private void txtSerialNo_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.txtObjectType.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter moves from the model to the hostname.
        /// </summary>
        private void txtModel_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.txtHostName.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter on the hostname switches to the second tab page, which triggers the tab handler to
        /// load that page once, and then focuses the employee box.
        /// </summary>
        private void txtHostName_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.tabControl.SelectedIndex = 1; // Lokalisierung
                    this.txtEmployee.Focus();
                }
            }
            catch
            {
            }
        }

	}
}
