/*
 * Runs a room-by-room stock count on a handheld, one device per scan, inside a detail form that
 * the caller opens for a single room. The constructor fills the read-only location fields from the
 * room row and leaves only the inventory number open. Return in that field searches the devices: a
 * match is loaded for counting and flagged as moved if it is registered in another room, and no
 * match can start a new device row. Next calls SaveDevice, which validates the fields, writes them
 * into the row, stores the shared dataset and then clears the form for the next scan. Reset,
 * Complete and Back offer to save pending edits and close with the Break, Ready or Progress result
 * in m_oFormClose. The methods share the current row, its dataset, the start mode and the device
 * group, and they reset base.IsChanged after every programmatic fill.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Controls.Common;
using DRARIRA.VelsaNia.Controls.Common.Forms;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.DatasetView;
using DRARIRA.VelsaNia.Business.Dataset;

namespace AssetDesk_Mobile
{
    /// <summary>
    /// Describes frmStockCheckDetail.
    /// </summary>
    public class frmStockCheckDetail : ADFormDesign
    {
        #region Properties
        /// <summary>
        /// The device row being counted or created. Null means no device is loaded: SaveDevice()
        /// then saves nothing, OnBind clears the lookups, and Reset, Complete and Back skip the
        /// save question. The type handlers write into this row without a null check. They can only
        /// run while the type field is enabled, and EnableGeneralControls enables it only together
        /// with a loaded or newly created row.
        /// </summary>
        private DRARIRA.VelsaNia.Business.Dataset.DeviceMobileDataset.DeviceMobileRow m_drDeviceMobile = null;
        /// <summary>
        /// A single adapter serves the inventory number search, the reload by ID in LoadDeviceData
        /// and the Store call in SaveDevice.
        /// </summary>
        private DeviceMobileDataAdapter m_daDeviceMobile = new DeviceMobileDataAdapter();
        /// <summary>
        /// Shared dataset that receives the search results and any row added by NewDeviceMobile.
        /// SaveDevice hands this same dataset to Store, so a new row and a scanned row go through
        /// one call.
        /// </summary>
        private DRARIRA.VelsaNia.Business.Dataset.DeviceMobileDataset m_dsDeviceMobile = new DRARIRA.VelsaNia.Business.Dataset.DeviceMobileDataset();
        /// <summary>
        /// The room being counted, supplied by the caller. Its IDs fill the read-only location
        /// fields, limit the employee search and decide whether a scanned device counts as moved.
        /// Its name appears in the caption and in the Reset, Complete and Back questions.
        /// </summary>
        private RoomListDataSet.RoomListRow m_drRoomList = null;
        /// <summary>
        /// Decides which checks SaveDevice runs and whether LoadGeneral reloads the row. The
        /// constructor sets NewInventory, a matching scan sets UpdateDevice and NewDeviceMobile
        /// sets NewDevice. Only NewDevice triggers the duplicate and demo checks. Next does not
        /// reset it, so the value from the last device stays until the following scan.
        /// </summary>
        private TypeOfFormStart m_oFormStarttype = TypeOfFormStart.NewDevice;

        /// <summary>
        /// Names of the tab pages whose controls have already been registered with the base form.
        /// </summary>
        private ArrayList m_aLoadedTabPages = new ArrayList();
        /// <summary>
        /// Device group of the current type. Group 1 upper-cases host names and uses a separate
        /// chassis serial.
        /// </summary>
        private int m_iDeviceGroupMobileID = 0;
        /// <summary>
        /// True while a device type dialog or search is running. It keeps the LostFocus handler
        /// from starting a nested search.
        /// </summary>
        private bool bIsOnSearchDeviceType = false;

        /// <summary>
        /// Holds how the form was left: Break, Ready or Progress. It stays Break unless Complete or
        /// Back sets another value.
        /// </summary>
        public TypeOfFormDetailsClose m_oFormClose = TypeOfFormDetailsClose.Break;
        #endregion

        #region Constructor
        /// <summary>
        /// Describes frmStockCheckDetail.
        /// </summary>
        #endregion
        public frmStockCheckDetail(RoomListDataSet.RoomListRow drRoomList)
        {
            // InitializeComponent runs outside the try block, so a failure while building the
            // controls reaches the caller instead of being logged. Everything after it expects the
            // controls to exist.
            InitializeComponent();

            try
            {
                //
                // Set Caption Text
                //
                this.Text = VelsaNia.CaptionStockCheckDetail.Replace("XXX", drRoomList.RoomName);

                // Paired with the three-argument call in the finally block, so the setting is
                // reverted whether or not the set-up below throws.
                ControlFunct.SetMouseEventHour(this, true);

                // The form always starts in counting mode for the given room. The room fields
                // below come from that room and cannot be edited.
                m_oFormStarttype = TypeOfFormStart.NewInventory;
                m_drRoomList = drRoomList;

                // The base form's Back button gets the Break caption and the same width as the
                // Reset button on this form.
                base.btnBackCaption = VelsaNia.CaptionBreak;
                base.btnBackWidth = btnReset.Width;

                // Keyboard handling is attached to the main panel, which holds the tab control and
                // the panel with the Complete and Reset buttons.
                ControlFunct.SetKeyBoardEvents(pnlFill);

                // Only the inventory field is usable until a device is scanned.
                EnableGeneralControls(false);

                // An empty host name is accepted until a device is loaded.
                txtHostName.ValidationAllowNull = true;
                // BindData follows every change of ValidationAllowNull in this form: here, in
                // LoadGeneral, in NewDeviceMobile and in Next.
                txtHostName.BindData();

                txtInventoryNo.EditAllowed = true;
                // Starts empty, so the first Return searches only what the user scans or types.
                txtInventoryNo.Text = "";
                txtInventoryNo.Focus();

                // Each room level is copied only when its ID is present in the room row. A missing
                // level keeps the initial ID 0 and empty text, and SaveDevice then writes 0 into
                // that column of the device.
                if (!m_drRoomList.IsLocationMobileIDNull())
                {
                    txtLocation.Value_ID = m_drRoomList.LocationMobileID;
                    txtLocation.Value_Text = m_drRoomList.ShortName;
                }
                if (!m_drRoomList.IsBuildingMobileIDNull())
                {
                    txtBuilding.Value_ID = m_drRoomList.BuildingMobileID;
                    txtBuilding.Value_Text = m_drRoomList.BuildingName;
                }
                if (!m_drRoomList.IsFloorMobileIDNull())
                {
                    txtFloor.Value_ID = m_drRoomList.FloorMobileID;
                    txtFloor.Value_Text = m_drRoomList.FloorName;
                }
                if (!m_drRoomList.IsRoomMobileIDNull())
                {
                    txtRoom.Value_ID = m_drRoomList.RoomMobileID;
                    txtRoom.Value_Text = m_drRoomList.RoomName;
                }

                // The old-room hint stays hidden until a scan finds the device registered in
                // another room.
                VisibleRoomBefore(false);

                // The General tab is registered up front with null arguments, because no selection
                // change event fires for the initial tab.
                tabControl_SelectedIndexChanged(null, null);
                // No device is loaded yet, so OnBind takes its empty branch: the lookups are
                // cleared and the chassis serial is shown as for a PC.
                OnBind();
            }
            catch (System.Exception Ex)
            {
                // A set-up error is only logged. The form still opens, and the finally block still
                // prepares it for scanning.
                LOGFILE._LogToFile("frmStockCheckDetail", "frmStockCheckDetail", "ERROR: " + Ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false, false);
                // Deactivate Next buttons
                btnNext.EnableByBaseForm = false;
                // Next stays unavailable until Return is pressed in the inventory field, whose
                // handler sets EnableByBaseForm again. Nothing can be saved before a lookup has
                // run.
                btnNext.DisableYou();
                txtInventoryNo.EnableYou();
                // Settings for inventory
                txtInventoryNo.Focus();
                // Setting up the fields counts as a change for the base form, so the flag is reset
                // last to avoid a save prompt on an untouched form.
                base.IsChanged = false;
            }
        }

        #region SaveDevice
        /// <summary>
        /// With no device loaded there is nothing to save, and true lets Next clear the form for
        /// the next scan.
        /// </summary>
        private bool SaveDevice()
        {
            bool bReturn = false;

            if (m_drDeviceMobile != null)
            {
                // Next uses this path, so no save question is asked; the checks start directly
                // with the host name and validation.
                bReturn = SaveDevice(false);
            }
            else
            {
                bReturn = true;
            }

            return bReturn;
        }
        #endregion

        #region SaveDevice
        /// <summary>
        /// Saves the current device row from the form fields. bQuestion asks first whether to save
        /// at all. Returns true when saved or when the user chose not to save, and false when
        /// validation, a duplicate check or the demo limit stops it.
        /// </summary>
        private bool SaveDevice(bool bQuestion)
        {
            // Stays false unless Store completes. Every early return and every caught exception
            // keeps false, except the No answer to the first question.
            bool bReturn = false;

            try
            {
                DialogResult dlgresult;
                if (bQuestion)
                {
                    dlgresult = DialogResult.None;
                    // Yes is the default button of this question.
                    dlgresult = MessageBox.Show(VelsaNia.MsgBoxSaveBeforCloseInventoryDetails, Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dlgresult == DialogResult.No)
                    {
                        // Answering No skips saving but still returns true. Callers then go on
                        // closing the form without storing the edits.
                        return true;
                    }
                }

                // An empty host name can be filled from the inventory number. If the user
                // declines, DoValidate below still rejects the empty host name, because
                // LoadGeneral and NewDeviceMobile turn off ValidationAllowNull.
                if ( (txtHostName.Text == "") && (txtInventoryNo.Text != ""))
                {
                    // Asked only when the host name is empty and an inventory number is present.
                    // For example, inventory number "INV-0042" becomes host name "INV-0042" in
                    // both the field and the row, and for group 1 it is upper-cased further down.
                    if (MessageBox.Show(VelsaNia.MsgBoxUseInventoryNoAsHostname, Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        txtHostName.Text = txtInventoryNo.Text;
                        m_drDeviceMobile.Hostname = txtHostName.Text;
                    }
                    else
                    {
                        txtHostName.Focus();
                    }
                }

                // If validation fails, nothing is stored and false is returned, so the caller
                // keeps the form open.
                if (base.DoValidate())
                {
                    // Duplicate host name, duplicate inventory number and the demo limit are
                    // checked only for new devices. Updates to a scanned device skip them.
                    if (m_oFormStarttype == TypeOfFormStart.NewDevice)
                    {
                        // The three checks run in this order and stop at the first failure. A
                        // duplicate host name blocks with a warning, a duplicate inventory number
                        // blocks only if the user answers No, and a full demo licence blocks with
                        // a warning.
                        if (AlreadyExistHostName(txtHostName.Text) == true)
                        {
                            return false;
                        }
                        if (AlreadyExistInventoryNo(txtInventoryNo.Text) == true)
                        {
                            return false;
                        }
                        if (CheckEnoughLicense() == false)
                        {
                            return false;
                        }
                    }

                    // A device without a chosen type is saved as a PC. The chassis serial field is
                    // then shown again, as for group 1.
                    if (Convert.ToInt32(txtObjectType.Value_ID) <= 0)
                    {
                        txtObjectType.Value_Text = "PC";
                        txtObjectType.Value_ID = Settings.DeviceTypeMobileIDPC;
                        lblSerialNoChassis.Visible = true;
                        txtSerialNoChassis.Visible = true;
                        lblSerialNo.Text = VelsaNia.CaptionSerialNoProduct;
                    }

                    m_drDeviceMobile.DeviceTypeMobileID = (int)txtObjectType.Value_ID;
                    // For a scanned or new device the inventory field is locked, so this is either
                    // the scanned number or the placeholder that NewDeviceMobile put in.
                    m_drDeviceMobile.InventoryNo = txtInventoryNo.Text;
                    // Devices of group 1 store their host name in upper case. Other groups keep it
                    // exactly as typed, so "pc01" is stored as "PC01" only for group 1.
                    if (m_iDeviceGroupMobileID == 1)
                    {
                        m_drDeviceMobile.Hostname = txtHostName.Text.ToUpper();
                    }
                    else
                    {
                        m_drDeviceMobile.Hostname = txtHostName.Text;
                    }

                    // The product serial is always taken from its field. Only the chassis serial
                    // depends on visibility and group.
                    m_drDeviceMobile.SerialNo = txtSerialNo.Text;
                    // With the chassis field visible, its own text is stored. When hidden, devices
                    // outside group 1 copy the product serial into the chassis serial; group 1
                    // leaves the stored value untouched.
                    if (txtSerialNoChassis.Visible)
                    {
                        m_drDeviceMobile.SerialNoChassis = txtSerialNoChassis.Text;
                    }
                    else
                    {
                        if (m_iDeviceGroupMobileID != 1)
                        {
                            m_drDeviceMobile.SerialNoChassis = txtSerialNo.Text;
                        }
                    }
                    m_drDeviceMobile.Model = txtModel.Text;
                    m_drDeviceMobile.Notice = txtNotice.Text;
                    m_drDeviceMobile.DeviceTypeMobileID = (int)txtObjectType.Value_ID;
                    // The location, building, floor and room IDs come from the read-only fields
                    // that hold the counted room. Saving a device scanned from another room
                    // therefore records it in this room.
                    m_drDeviceMobile.LocationMobileID = (int)txtLocation.Value_ID;
                    m_drDeviceMobile.BuildingMobileID = (int)txtBuilding.Value_ID;
                    m_drDeviceMobile.FloorMobileID = (int)txtFloor.Value_ID;
                    m_drDeviceMobile.RoomMobileID = (int)txtRoom.Value_ID;
                    // Only existing devices are marked counted. A new row keeps the IsCounted =
                    // false set in NewDeviceMobile.
                    if (!m_drDeviceMobile.IsNew)
                    {
                        // A scan alone never sets IsCounted. The count is recorded only here, when
                        // the save reaches this point.
                        m_drDeviceMobile.IsCounted = true;
                    }

                    // This check only applies to known devices not already flagged as moved. It
                    // compares the row's stored employee and department with the fields before
                    // they are overwritten below. Moving those assignments above this check would
                    // hide every change.
                    if (!m_drDeviceMobile.IsNew && !m_drDeviceMobile.IsMoved)
                    {
                        if ((m_drDeviceMobile.EmployeeMobileID != (int)txtEmployee.Value_ID)
                            || (m_drDeviceMobile.DepartmentMobileID != (int)txtDepartment.Value_ID))
                        {
                            // For example, the row holds employee 12 and the field now holds 0
                            // because the user cleared it, so the device is flagged as moved. A
                            // device from another room already had IsMoved set by the scan and
                            // skips this comparison.
                            m_drDeviceMobile.IsMoved = true;
                        }
                    }
                    m_drDeviceMobile.DepartmentMobileID = (int)txtDepartment.Value_ID;
                    m_drDeviceMobile.EmployeeMobileID = (int)txtEmployee.Value_ID;
                  
                    // The whole dataset is stored, including a newly added row. IsChanged is
                    // cleared only after Store returns without throwing.
                    m_daDeviceMobile.Store(m_dsDeviceMobile);

                    bReturn = true;
                    base.IsChanged = false;

                    // A domain name on the device is added to the domain list the first time it
                    // appears. This runs after the device is stored, so a failure here is logged
                    // and shown but the device save stands.
                    if ( (m_drDeviceMobile.DomainName != "") && (AlreadyExistDomainName(m_drDeviceMobile.DomainName) == false))
                    {
                        // A separate adapter and dataset hold only the new domain row, so storing
                        // them leaves the device dataset untouched.
                        DomainsMobileDataAdapter da = new DomainsMobileDataAdapter();
                        DomainsMobileDataset ds = new DomainsMobileDataset();
                        DomainsMobileDataset.DomainsMobileRow dr = null;

                        dr = ds.DomainsMobile.NewDomainsMobileRow();
                        dr.DomainName = m_drDeviceMobile.DomainName;
                        ds.DomainsMobile.AddDomainsMobileRow(dr);
                        da.Store(ds);
                    }
                }
            }
            catch (System.Exception Ex)
            {
                // The full exception text is logged and shown. bReturn keeps its last value, which
                // is false if Store itself threw.
                LOGFILE._LogToFile("frmStockCheckDetail", "SaveDevice", "ERROR: " + Ex.ToString());
                MessageBox.Show("ERROR: " + Ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return bReturn;
        }
        #endregion

        #region AlreadyExistDomainName
        /// <summary>
        /// Returns true when the domain list already holds this name. An empty name or a failed
        /// search counts as not present.
        /// </summary>
        private bool AlreadyExistDomainName(string strDomainName)
        {
            bool bReturn = false;

            try
            {
                if (strDomainName != "")
                {
                    DomainsMobileDataAdapter daDomains = new DomainsMobileDataAdapter();
                    DomainsMobileDataset dsDomains = new DomainsMobileDataset();
                    DomainsMobileFilter myDomainsMobileFilter = new DomainsMobileFilter();

                    myDomainsMobileFilter.DomainName = strDomainName;
                    daDomains.Search(dsDomains, myDomainsMobileFilter);
                    // Any number of matching rows counts as present. The rows themselves are not
                    // used.
                    if (dsDomains.DomainsMobile.Count > 0)
                    {
                        bReturn = true;
                    }
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "AlreadyExistDomainName", "ERROR: " + Ex.ToString());
            }

            return bReturn;
        }
        #endregion

        #region AlreadyExistHostName
        /// <summary>
        /// Returns true and warns when any device already uses this host name. An empty name is
        /// never treated as a duplicate, and a failed search logs and returns false.
        /// </summary>
        private bool AlreadyExistHostName(string strHostName)
        {
            bool bReturn = false;

            try
            {
                // The search uses the field text as typed. The upper-casing for group 1 happens
                // later in SaveDevice.
                if (strHostName != "")
                {
                    DeviceMobileDataAdapter da = new DeviceMobileDataAdapter();
                    DeviceMobileDataset ds = new DeviceMobileDataset();
                    DeviceMobileFilter df = new DeviceMobileFilter();

                    df.Hostname = strHostName;
                    da.Search(ds, df);
                    if (ds.DeviceMobile.Count > 0)
                    {
                        bReturn = true;
                        // The warning shows the host name in place of XXX in the message text.
                        MessageBox.Show(VelsaNia.MsgBoxHostnameAlreadyExists.Replace("XXX", strHostName), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "AlreadyExistHostName", "ERROR: " + Ex.ToString());
            }

            return bReturn;
        }
        #endregion

        #region AlreadyExistInventoryNo
        /// <summary>
        /// An existing inventory number does not block on its own. The question defaults to No, and
        /// only a No answer returns true to stop the save. Yes lets the duplicate through.
        /// </summary>
        private bool AlreadyExistInventoryNo(string strInventoryNo)
        {
            bool bReturn = false;

            try
            {
                if (strInventoryNo != "")
                {
                    // Inventory numbers are checked in the commercial device data, not in the
                    // device table that the scan searches.
                    CommercialDevDataMobileDataAdapter da = new CommercialDevDataMobileDataAdapter();
                    CommercialDevDataMobileDataset ds = new CommercialDevDataMobileDataset();
                    CommercialDevDataMobileFilter df = new CommercialDevDataMobileFilter();

                    df.InventoryNo = strInventoryNo;
                    da.Search(ds, df);
                    if (ds.CommercialDevDataMobile.Count > 0)
                    {
                        // Button2 makes No the default, so confirming the question without
                        // choosing stops the save.
                        if (MessageBox.Show(VelsaNia.MsgBoxInventoryNoAlreadyExists.Replace("XXX", strInventoryNo), Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            bReturn = true;
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "AlreadyExistInventoryNo", "ERROR: " + Ex.ToString());
            }

            return bReturn;
        }
        #endregion

        #region CheckEnoughLicense
        /// <summary>
        /// Only demo installations are limited. For example, with MaxDevices 50 and 50 rows already
        /// marked IsNew, a further new device is refused. A failed search leaves the result true.
        /// </summary>
        private bool CheckEnoughLicense()
        {
            // Starts true, so full installations and failed searches both let the save go ahead.
            bool bReturn = true;

            try
            {
                if (ADLicense.Programtype == TypeOfProgram.Demo)
                {
                    DeviceMobileDataAdapter da = new DeviceMobileDataAdapter();
                    DeviceMobileDataset ds = new DeviceMobileDataset();
                    DeviceMobileFilter df = new DeviceMobileFilter();

                    // Only rows with IsNew set are counted, the flag that NewDeviceMobile sets on
                    // each row it creates.
                    df.IsNew = true;
                    da.Search(ds, df);
                    // The limit counts only devices recorded as new on this handheld, not devices
                    // that were already known.
                    if (ds.DeviceMobile.Count >= ADLicense.MaxDevices)
                    {
                        bReturn = false;
                        MessageBox.Show(VelsaNia.MsgBoxDemoFull.Replace("XXX", ADLicense.MaxDevices.ToString()), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "CheckEnoughLicense", "ERROR: " + Ex.ToString());
            }

            return bReturn;
        }
        #endregion

        #region LoadLocalisation
        private void LoadLocalisation()
        {
        }
        #endregion

        #region LoadGeneral
        /// <summary>
        /// Makes the host name mandatory once a device is being edited, then reloads the row by ID
        /// for updated or counted devices.
        /// </summary>
        private void LoadGeneral()
        {

            try
            {
                // The constructor and Next allow an empty host name while no device is loaded.
                // This turns the requirement back on for editing.
                txtHostName.ValidationAllowNull = false;
                txtHostName.ValidationLabel = lblHostname;
                // Rebinds after the validation settings change, as the constructor does when it
                // allows the empty value.
                txtHostName.BindData();

                // The scan handler calls this only after setting UpdateDevice. A row from
                // NewDeviceMobile, which may not be stored yet, is not reloaded here.
                if ((m_oFormStarttype == TypeOfFormStart.UpdateDevice) || (m_oFormStarttype == TypeOfFormStart.NewInventory))
                {
                    if (m_drDeviceMobile != null)
                    {
                        // The scan handler runs OnBind before this method, so the fields show the
                        // row as it was before the reload. The reload replaces m_drDeviceMobile
                        // only when the search returns rows.
                        LoadDeviceData(m_drDeviceMobile.DeviceMobileID);
                    }
                }

            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "LoadGeneral", "ERROR: " + Ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Reloads the device by ID into the shared dataset. If nothing is found, the current row
        /// reference is kept.
        /// </summary>
        private void LoadDeviceData(int iDeviceMobileID)
        {
            try
            {
                DeviceMobileFilter df = new DeviceMobileFilter();
                df.DeviceMobileID = iDeviceMobileID;
                // The result goes into the same shared dataset that the scan filled and that
                // SaveDevice stores.
                m_daDeviceMobile.Search(m_dsDeviceMobile, df);
                if (m_dsDeviceMobile.DeviceMobile.Count > 0)
                {
                    m_drDeviceMobile = m_dsDeviceMobile.DeviceMobile[0];
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "LoadDeviceData", "ERROR: " + Ex.ToString());
            }
        }

        #region OnBind
        /// <summary>
        /// Copies the current device row into the fields. Type, department and employee are looked
        /// up by their IDs. With no device loaded, every lookup is cleared and the chassis field is
        /// shown as for a PC.
        /// </summary>
        private void OnBind()
        {
            try
            {
                // The empty branch below clears only the lookups and the serial layout. Serial,
                // chassis, model, host name and notice keep their text, which is why Next clears
                // them itself.
                if (m_drDeviceMobile != null)
                {
                    if (txtInventoryNo.Text == m_drDeviceMobile.InventoryNo)
                    {
                        txtInventoryNo.Text = m_drDeviceMobile.InventoryNo;
                    }
                    txtHostName.Text = m_drDeviceMobile.Hostname;
                    txtSerialNo.Text = m_drDeviceMobile.SerialNo;
                    txtSerialNoChassis.Text = m_drDeviceMobile.SerialNoChassis;
                    txtModel.Text = m_drDeviceMobile.Model;
                    txtNotice.Text = m_drDeviceMobile.Notice;

                    //
                    // Load Class
                    //
                    txtObjectType.Value_ID = 0;
                    // Each lookup is reset to ID 0 and empty text first, so a null ID or a failed
                    // search leaves it blank instead of showing the previous device's value.
                    txtObjectType.Value_Text = "";
                    // When the row has no type, m_iDeviceGroupMobileID and the serial layout keep
                    // whatever the previous device set.
                    if (!m_drDeviceMobile.IsDeviceTypeMobileIDNull())
                    {
                        DeviceTypeMobileDataAdapter daDeviceTypeMobile = new DeviceTypeMobileDataAdapter();
                        DeviceTypeMobileDataset dsDeviceTypeMobile = new DeviceTypeMobileDataset();
                        DeviceTypeMobileFilter myDeviceTypeMobileFilter = new DeviceTypeMobileFilter();
                        myDeviceTypeMobileFilter.DeviceTypeMobileID = m_drDeviceMobile.DeviceTypeMobileID;
                        // The type is looked up by ID to get its display name and group. A missing
                        // type leaves the field empty.
                        daDeviceTypeMobile.Search(dsDeviceTypeMobile, myDeviceTypeMobileFilter);
                        if (dsDeviceTypeMobile.DeviceTypeMobile.Count > 0)
                        {
                            txtObjectType.Value_ID = dsDeviceTypeMobile.DeviceTypeMobile[0].DeviceTypeMobileID;
                            txtObjectType.Value_Text = dsDeviceTypeMobile.DeviceTypeMobile[0].TypeName;
                            // The device group stored here decides later how SaveDevice writes the
                            // host name and the chassis serial.
                            m_iDeviceGroupMobileID = dsDeviceTypeMobile.DeviceTypeMobile[0].DeviceGroupMobileID;
                            // Same layout choice as SetObjectType: group 1 against any other
                            // group.
                            if (dsDeviceTypeMobile.DeviceTypeMobile[0].DeviceGroupMobileID == 1)
                            {
                                lblSerialNoChassis.Visible = true;
                                txtSerialNoChassis.Visible = true;
                                lblSerialNo.Text = VelsaNia.CaptionSerialNoProduct;
                            }
                            else
                            {
                                lblSerialNoChassis.Visible = false;
                                txtSerialNoChassis.Visible = false;
                                lblSerialNo.Text = VelsaNia.CaptionSerialNo;
                            }
                        }
                    }
                    //
                    // Load Department
                    //
                    txtDepartment.Value_ID = 0;
                    txtDepartment.Value_Text = "";
                    if (!m_drDeviceMobile.IsDepartmentMobileIDNull())
                    {
                        DepartmentMobileDataAdapter daDepartmentMobile = new DepartmentMobileDataAdapter();
                        DepartmentMobileDataset dsDepartmentMobile = new DepartmentMobileDataset();
                        DepartmentMobileFilter myDepartmentMobileFilter = new DepartmentMobileFilter();
                        myDepartmentMobileFilter.DepartmentMobileID = m_drDeviceMobile.DepartmentMobileID;
                        // A department ID with no matching row leaves the field cleared.
                        daDepartmentMobile.Search(dsDepartmentMobile, myDepartmentMobileFilter);
                        if (dsDepartmentMobile.DepartmentMobile.Count > 0)
                        {
                            txtDepartment.Value_ID = dsDepartmentMobile.DepartmentMobile[0].DepartmentMobileID;
                            txtDepartment.Value_Text = dsDepartmentMobile.DepartmentMobile[0].DepartmentName;
                        }
                    }
                    //
                    // Load Employee
                    //
                    txtEmployee.Value_ID = 0;
                    txtEmployee.Value_Text = "";
                    // txtEmployee2 on the General tab mirrors txtEmployee on the Localisation tab.
                    // Both must always hold the same ID and text.
                    txtEmployee2.Value_ID = 0;
                    txtEmployee2.Value_Text = "";
                    if (!m_drDeviceMobile.IsEmployeeMobileIDNull())
                    {
                        EmployeeMobileDataAdapter daEmployeeMobile = new EmployeeMobileDataAdapter();
                        EmployeeMobileDataset dsEmployeeMobile = new EmployeeMobileDataset();
                        EmployeeMobileFilter myEmployeeMobileFilter = new EmployeeMobileFilter();
                        EmployeeMobileDataset.EmployeeMobileRow drEmployeeMobile = null;
                        myEmployeeMobileFilter.EmployeeMobileID = m_drDeviceMobile.EmployeeMobileID;
                        // The employee is looked up by ID to build the display name, and only the
                        // first result is used.
                        daEmployeeMobile.Search(dsEmployeeMobile, myEmployeeMobileFilter);
                        if (dsEmployeeMobile.EmployeeMobile.Count > 0)
                        {
                            drEmployeeMobile = dsEmployeeMobile.EmployeeMobile[0];

                            if (drEmployeeMobile != null)
                            {
                                string strEmployeeMobileName = "";
                                txtEmployee.Value_ID = drEmployeeMobile.EmployeeMobileID;
                                strEmployeeMobileName = drEmployeeMobile.Name;
                                if (!drEmployeeMobile.IsPrenameNull())
                                {
                                    // The name is shown as "Name, Prename", for example "Miller,
                                    // Anna". It is the name alone when no prename is stored.
                                    strEmployeeMobileName = strEmployeeMobileName + ", " + drEmployeeMobile.Prename;
                                }
                                txtEmployee.Value_Text = strEmployeeMobileName;

                                // Copied only after the employee is found, so a device without an
                                // employee leaves both fields cleared.
                                txtEmployee2.Value_Text = txtEmployee.Value_Text;
                                txtEmployee2.Value_ID = txtEmployee.Value_ID;

                            }
                        }
                    }
                }
                else
                {
                    // No device: every lookup and both employee copies go back to ID 0 and empty
                    // text.
                    txtObjectType.Value_ID = 0;
                    txtObjectType.Value_Text = "";
                    txtDepartment.Value_ID = 0;
                    txtDepartment.Value_Text = "";
                    txtEmployee.Value_ID = 0;
                    txtEmployee.Value_Text = "";
                    txtEmployee2.Value_ID = 0;
                    txtEmployee2.Value_Text = "";
                    // With no device the PC layout is shown, the same layout NewDeviceMobile
                    // applies when no type is chosen.
                    lblSerialNoChassis.Visible = true;
                    txtSerialNoChassis.Visible = true;
                    lblSerialNo.Text = VelsaNia.CaptionSerialNoProduct;
                }

                // Binding sets the fields programmatically, so the change flag is reset to avoid a
                // save prompt for unedited data.
                base.IsChanged = false;
            }
            catch (System.Exception Ex)
            {
                // An error stops binding midway and leaves IsChanged as it was, because the reset
                // sits inside the try block.
                LOGFILE._LogToFile("frmStockCheckDetail", "OnBind", "ERROR: " + Ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Group 1 shows a separate chassis serial and relabels the main serial as the product
        /// serial. Every other group has one serial field.
        /// </summary>
        private void SetObjectType(int iDeviceGroupMobileID)
        {
            // Only the layout changes here. The row's type ID and m_iDeviceGroupMobileID are not
            // touched, so callers set them separately.
            switch (iDeviceGroupMobileID)
            {
                case 1: // PC
                    lblSerialNoChassis.Visible = true;
                    txtSerialNoChassis.Visible = true;
                    lblSerialNo.Text = VelsaNia.CaptionSerialNoProduct;
                    break;

                default:
                    lblSerialNoChassis.Visible = false;
                    txtSerialNoChassis.Visible = false;
                    lblSerialNo.Text = VelsaNia.CaptionSerialNo;
                    break;
            }
        }

        #region EnabledGeneralControls
        /// <summary>
        /// The inventory number is editable exactly when the detail fields are not. Scanning and
        /// editing are never open at the same time.
        /// </summary>
        private void EnableGeneralControls(bool bEnabled)
        {
            // For example, a scan calls this with true, which locks the inventory number and opens
            // the detail fields. Next calls it with false to open the inventory number again for
            // the following scan.
            txtInventoryNo.EditAllowed = !bEnabled;
            txtHostName.EditAllowed = bEnabled;
            txtSerialNo.EditAllowed = bEnabled;
            txtSerialNoChassis.EditAllowed = bEnabled;
            txtModel.EditAllowed = bEnabled;
            txtObjectType.EditAllowed = bEnabled;
            txtObjectType.ButtonsAllowed = bEnabled;
            // With Enabled false the field cannot take focus, so its Return, LostFocus and search
            // handlers, which write into the device row, cannot run while no row is loaded.
            txtObjectType.Enabled = bEnabled;

            // Of the employee fields, only the General tab copy follows this switch. txtEmployee
            // and txtDepartment on the Localisation tab keep their own settings.
            txtEmployee2.EditAllowed = bEnabled;
            txtEmployee2.ButtonsAllowed = bEnabled;
            txtEmployee2.Enabled = bEnabled;
        }
        #endregion

        #region NewDeviceMobile
        /// <summary>
        /// Starts a new device row in the shared dataset. It defaults to the PC type, and to a
        /// placeholder inventory number when none was scanned. The row is flagged as new, not moved
        /// and not counted.
        /// </summary>
        private void NewDeviceMobile()
        {
            try
            {
                // Switching to NewDevice makes the next SaveDevice run the duplicate and demo
                // checks.
                m_oFormStarttype = TypeOfFormStart.NewDevice;
                // The row is created from the shared table, so it is later stored with the same
                // dataset as scanned rows.
                m_drDeviceMobile = m_dsDeviceMobile.DeviceMobile.NewDeviceMobileRow();

                // A type already shown in the field is kept. Otherwise the PC type is assigned to
                // both the row and the field, together with the PC serial layout.
                if (Convert.ToInt32(txtObjectType.Value_ID) > 0)
                {
                    m_drDeviceMobile.DeviceTypeMobileID = Convert.ToInt32(txtObjectType.Value_ID);
                }
                else
                {
                    m_drDeviceMobile.DeviceTypeMobileID = Settings.DeviceTypeMobileIDPC;
                    txtObjectType.Value_ID = Settings.DeviceTypeMobileIDPC;
                    txtObjectType.Value_Text = "PC";

                    lblSerialNoChassis.Visible = true;
                    txtSerialNoChassis.Visible = true;
                    lblSerialNo.Text = VelsaNia.CaptionSerialNoProduct;
                }

                // If the field is empty, the placeholder goes into both the field and the row.
                // Otherwise the row's inventory number stays unset here, and SaveDevice copies it
                // from the field.
                if (txtInventoryNo.Text == "")
                {
                    txtInventoryNo.Text = "TEMPORAER";
                    m_drDeviceMobile.InventoryNo = txtInventoryNo.Text;
                }
                // The row starts with an empty host name. With ValidationAllowNull turned off
                // below, SaveDevice offers the inventory number as host name or rejects the save.
                m_drDeviceMobile.Hostname = "";

                // IsNew puts the row into the demo limit count in CheckEnoughLicense and keeps
                // SaveDevice from marking it counted.
                m_drDeviceMobile.IsNew = true;
                m_drDeviceMobile.IsMoved = false;
                m_drDeviceMobile.IsCounted = false;

                // The row is added to the dataset before binding, so the Store call in SaveDevice
                // inserts it.
                m_dsDeviceMobile.DeviceMobile.AddDeviceMobileRow(m_drDeviceMobile);

                // OnBind looks the row's type up again, so the field shows the stored type name,
                // and the group and serial layout follow that type.
                OnBind();
                // Focus goes to the serial number, the first field after the now locked inventory
                // number.
                txtSerialNo.Focus();

                // The inventory number is fixed once a new device is started, so the row and the
                // field cannot diverge.
                txtInventoryNo.EditAllowed = false;

                txtHostName.ValidationAllowNull = false;
                txtHostName.ValidationLabel = lblHostname;
                txtHostName.BindData();

                // Cleared so that leaving without edits brings no save question for the empty new
                // row.
                base.IsChanged = false;
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "NewDeviceMobile", "ERROR: " + Ex.ToString());
            }
        }
        #endregion
        #region VisibleRoomBefore
        private void VisibleRoomBefore(bool bSetVisible)
        {
            // One switch controls all four: the label and text on the Localisation tab, and the
            // red notes on the General and Localisation tabs.
            lblRoomBefore.Visible = bSetVisible;
            lblRoomBeforeInfoPage1.Visible = bSetVisible;
            lblRoomBeforeInfoPage2.Visible = bSetVisible;
            txtRoomBefore.Visible = bSetVisible;
        }
        #endregion

        #region TabControl events
        /// <summary>
        /// Each tab registers its controls with the base form only the first time it is shown. The
        /// Notice tab is registered together with General, so selecting it later does nothing
        /// extra.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The constructor and the scan handler call this directly with null arguments to
                // register the current tab.
                if (tabControl.SelectedIndex > -1)
                {
                    // The wait cursor is shown only while a tab is being registered and is reset
                    // at the end of this block.
                    Cursor.Current = Cursors.WaitCursor;

                    TabPage tp = tabControl.TabPages[tabControl.SelectedIndex];
                    // Tab names are the keys. A tab registers once, until a scan clears the list
                    // or Next replaces it.
                    if (!m_aLoadedTabPages.Contains(tp.Name))
                    {
                        m_aLoadedTabPages.Add(tp.Name);

                        if (tp == tabGeneral)
                        {
                            base.MonitorControls(tp);
                            // The Notice tab holds only txtNotice, so it is registered along with
                            // General.
                            base.MonitorControls(tabNotice);
                            // Load descriptions
                            m_aLoadedTabPages.Add(tabNotice.Name);
                        }
                        if (tp == tabLocalisation)
                        {
                            // LoadLocalisation runs before the Localisation controls are
                            // registered.
                            LoadLocalisation();
                            base.MonitorControls(tabLocalisation);
                        }
                    }

                    Cursor.Current = Cursors.Default;
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "tabControl_SelectedIndexChanged", "ERROR: " + Ex.ToString());
            }
        }
        #endregion

        #region txtInventoryNo_KeyUp
        /// <summary>
        /// Return in the inventory field looks the number up. A match loads the device for
        /// counting; otherwise the user may record a new device. Focus then returns to the
        /// inventory field if it is still enabled, or moves to the serial number.
        /// </summary>
        private void txtInventoryNo_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return does anything. For other keys the inner block is skipped, and the
                // outer finally checks for Return again.
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        ControlFunct.SetMouseEventHour(this, true);
                        // The old-room hint is hidden first, so it never remains from the previous
                        // scan.
                        VisibleRoomBefore(false);
                        DRARIRA.VelsaNia.Business.DeviceMobileFilter df = new DeviceMobileFilter();
                        // The field text is used as the filter exactly as scanned, and the results
                        // land in the shared dataset.
                        df.InventoryNo = txtInventoryNo.Text;
                        m_daDeviceMobile.Search(m_dsDeviceMobile, df);
                        // The first match is used when several devices share the inventory number.
                        if (m_dsDeviceMobile.DeviceMobile.Count > 0)
                        {
                            // Load Device Data
                            EnableGeneralControls(true);

                            m_drDeviceMobile = m_dsDeviceMobile.DeviceMobile[0];
                            // UpdateDevice keeps SaveDevice from running the duplicate checks for
                            // this known device, and it lets LoadGeneral reload the device by ID.
                            m_oFormStarttype = TypeOfFormStart.UpdateDevice;
                            OnBind();
                            // LoadGeneral makes the host name required. Its reload may replace the
                            // row reference, which the room comparison below then uses.
                            LoadGeneral();

                            // The scanned device belongs to another room than the one being
                            // counted, so it is flagged as moved. Its old room is shown for
                            // reference and the employee is cleared, because the previous user
                            // rarely applies in the new room.
                            if (m_drDeviceMobile.RoomMobileID != m_drRoomList.RoomMobileID)
                            {
                                m_drDeviceMobile.IsMoved = true;
                                // The old room's name is looked up from its ID for display only.
                                // txtRoomBefore is not saved.
                                txtRoomBefore.Value_Text = MasterDataFunct.GetRoomNameByRoomMobileID(m_drDeviceMobile.RoomMobileID);
                                txtRoomBefore.Value_ID = m_drDeviceMobile.RoomMobileID;
                                txtEmployee.Value_Text = "";
                                txtEmployee.Value_ID = 0;
                                txtEmployee2.Value_Text = "";
                                txtEmployee2.Value_ID = 0;
                                VisibleRoomBefore(true);
                            }
                            else
                            {
                                // The device is in its expected room, so any earlier moved flag is
                                // reset. A device already counted only gets a notice; it can still
                                // be edited and saved again.
                                m_drDeviceMobile.IsMoved = false;
                                if ( m_drDeviceMobile.IsCounted == true)
                                {
                                    MessageBox.Show(VelsaNia.MsgBoxInvCountedDevice, Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }


                            // The type of a known device is locked. Only a newly recorded device
                            // may pick its type (see the new-device branch below).
                            txtObjectType.EditAllowed = false;
                            txtObjectType.EnableByBaseForm = false;

                            // Clearing the list makes the tab handler register the General and
                            // Notice tabs again for the newly bound device.
                            m_aLoadedTabPages.Clear();
                            tabControl_SelectedIndexChanged(null, null);

                            base.IsChanged = false;
                            // A moved device must be written back even if the user edits nothing.
                            // Setting IsChanged makes Back, Reset and Complete offer to save it.
                            if (m_drDeviceMobile.IsMoved == true)
                            {
                                // Has to be saved
                                base.IsChanged = true;
                            }
                        }
                        else
                        {
                            // New Device

                            DialogResult dlgresult = DialogResult.None;
                            // Declining leaves the form empty, ready for the next scan.
                            dlgresult = MessageBox.Show(VelsaNia.MsgBoxInvNewDevice, Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            // Only Yes creates a row. No leaves m_drDeviceMobile as it was and the
                            // detail fields locked.
                            if (dlgresult == DialogResult.Yes)
                            {
                                EnableGeneralControls(true);

                                // The PC default from NewDeviceMobile is in place before the type
                                // field is opened for choosing.
                                NewDeviceMobile();

                                // A new device may choose its type, unlike a scanned one.
                                txtObjectType.EditAllowed = true;
                                txtObjectType.EnableByBaseForm = true;

                                m_aLoadedTabPages.Clear();
                                tabControl_SelectedIndexChanged(null, null);
                            }
                        }
                    }
                    catch (System.Exception Ex)
                    {
                        LOGFILE._LogToFile("frmStockCheckDetail", "txtInventoryNo_KeyUp", "ERROR: " + Ex.ToString());
                    }
                    finally
                    {
                        // Next becomes usable after every Return, even when the new-device
                        // question is declined. With no row loaded, Next then saves nothing and
                        // just resets the form.
                        btnNext.EnableByBaseForm = true;
                        ControlFunct.SetMouseEventHour(this, false);
                        // If the inventory field is still enabled, focus stays there for a rescan.
                        // Otherwise it moves to the first detail field.
                        if (txtInventoryNo.Enabled)
                        {
                            txtInventoryNo.Focus();
                            txtInventoryNo.SelectAll();
                        }
                        else
                        {
                            txtSerialNo.Focus();
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "txtInventoryNo_KeyUp", "ERROR: " + Ex.ToString());
            }
            finally
            {
                // The same focus and button handling is repeated here, so it also runs when the
                // outer handler catches an exception.
                if (e.KeyCode == Keys.Return)
                {
                    ControlFunct.SetMouseEventHour(this, false);
                    btnNext.EnableByBaseForm = true;
                    if (txtInventoryNo.Enabled)
                    {
                        txtInventoryNo.Focus();
                        txtInventoryNo.SelectAll();
                    }
                    else
                    {
                        try
                        {
                            // A focus failure is swallowed, so the key event never throws from
                            // here.
                            txtSerialNo.Focus();
                        }
                        catch
                        { }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Return moves through the General tab in this order: serial, chassis serial, type, model,
        /// host name, then the Localisation tab. Each of these handlers only moves focus and
        /// swallows any exception.
        /// </summary>
        private void txtSerialNo_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtSerialNoChassis.Focus();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Chassis serial to type field. When the chassis field is hidden, it cannot be focused, so
        /// this step is not reached.
        /// </summary>
        private void txtSerialNoChassis_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtObjectType.Focus();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Model to host name. The type field's own handlers move focus from type to model once a
        /// type is set.
        /// </summary>
        private void txtModel_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtHostName.Focus();
                }
            }
            catch
            { }
        }
        private void txtHostName_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Return in the host name moves to the Localisation tab, which is at index 1
                    // in the tab order set by the designer.
                    tabControl.SelectedIndex = 1;
                }
            }
            catch
            { }
        }

        #region Devicetype Events
        /// <summary>
        /// Clearing the type goes back to the PC layout with the chassis field, while the
        /// remembered group becomes 0.
        /// </summary>
        private void txtObjectType_Clear(object sender, System.EventArgs e)
        {
            try
            {
                // Group 1 gives the layout for "no type", the same PC layout that OnBind shows
                // with no device.
                SetObjectType(1);
                // 0 is not group 1, so a save after clearing keeps the host name as typed. Because
                // the chassis field is visible, the save stores the chassis text.
                m_iDeviceGroupMobileID = 0;
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "txtObjectType_Clear", "ERROR: " + Ex.ToString());
            }
        }

        private void txtObjectType_Search(object sender, System.EventArgs e)
        {
            try
            {
                // Turned off again in the finally block, whatever the dialogs return.
                ControlFunct.SetMouseEventHour(this, true);
                // While the dialog is open, this flag stops txtObjectType_LostFocus from starting
                // a second search when focus leaves the field.
                bIsOnSearchDeviceType = true;
                // One dialog instance serves the first attempt and every repeat in the loop below.
                frmMASTERDATA_SELECTDeviceType myForm = new frmMASTERDATA_SELECTDeviceType();

                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    // OK without a selected row leaves the type unchanged and returns focus to the
                    // field.
                    if (myForm.m_drDeviceTypeMobile != null)
                    {
                        txtObjectType.Value_Text = myForm.m_drDeviceTypeMobile.TypeName;
                        txtObjectType.Value_ID = myForm.m_drDeviceTypeMobile.DeviceTypeMobileID;
                        // The row gets the type ID at once. txtObjectType_New leaves it for
                        // SaveDevice instead.
                        m_drDeviceMobile.DeviceTypeMobileID = (int)txtObjectType.Value_ID;
                        SetObjectType(myForm.m_drDeviceTypeMobile.DeviceGroupMobileID);
                        // The group is kept for SaveDevice's host name and chassis rules.
                        m_iDeviceGroupMobileID = myForm.m_drDeviceTypeMobile.DeviceGroupMobileID;
                    }
                    else
                    {
                        txtObjectType.Focus();
                    }
                }

                // The selection dialog reopens until a type with a nonzero ID is chosen; a cancel
                // leaves the loop with the type still empty.
                while ((int)txtObjectType.Value_ID == 0)
                {

                    // For example, the first dialog closes with OK but no row, so the ID stays 0
                    // and the dialog opens again. Cancel at that point leaves the loop with no
                    // type.
                    if (myForm.ShowDialog() == DialogResult.OK)
                    {
                        if (myForm.m_drDeviceTypeMobile != null)
                        {
                            txtObjectType.Value_Text = myForm.m_drDeviceTypeMobile.TypeName;
                            txtObjectType.Value_ID = myForm.m_drDeviceTypeMobile.DeviceTypeMobileID;
                            m_drDeviceMobile.DeviceTypeMobileID = (int)txtObjectType.Value_ID;
                            SetObjectType(myForm.m_drDeviceTypeMobile.DeviceGroupMobileID);
                            m_iDeviceGroupMobileID = myForm.m_drDeviceTypeMobile.DeviceGroupMobileID;
                        }
                        else
                        {
                            txtObjectType.Focus();
                        }
                    }
                    else
                        break;
                }
                // Cleared after all dialogs have closed, so LostFocus may start a search again.
                bIsOnSearchDeviceType = false;
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "txtObjectType_Search", "ERROR: " + Ex.ToString());
            }
            finally
            {
                // The model field gets focus only when a type was chosen. Otherwise focus stays
                // where the dialogs left it.
                ControlFunct.SetMouseEventHour(this, false);
                // DoEvents lets the closed dialog finish repainting before focus moves on to the
                // model field.
                if ((int)txtObjectType.Value_ID != 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                    txtModel.Focus();
                }
            }
        }

        private void txtObjectType_New(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                // Set for the same reason as in txtObjectType_Search: focus moving to the detail
                // dialog must not start a search.
                bIsOnSearchDeviceType = true;
                // A type created here is shown in the field, and the device row gets its type ID
                // when SaveDevice runs.
                frmMASTERDATA_DeviceType_Detail myForm = new frmMASTERDATA_DeviceType_Detail();
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    if (myForm.m_drDeviceTypeMobile != null)
                    {
                        txtObjectType.Value_Text = myForm.m_drDeviceTypeMobile.TypeName;
                        txtObjectType.Value_ID = myForm.m_drDeviceTypeMobile.DeviceTypeMobileID;
                        SetObjectType(myForm.m_drDeviceTypeMobile.DeviceGroupMobileID);
                        // The group and layout are updated here as for a searched type, so
                        // SaveDevice applies the new type's group rules.
                        m_iDeviceGroupMobileID = myForm.m_drDeviceTypeMobile.DeviceGroupMobileID;
                    }
                    else
                    {
                        txtObjectType.Focus();
                    }
                }
                bIsOnSearchDeviceType = false;
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "txtObjectType_New", "ERROR: " + Ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
                if ((int)txtObjectType.Value_ID != 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                    txtModel.Focus();
                }
            }
        }

        private void txtObjectType_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bIsOnSearchDeviceType = true;

                // The search may change the group through the ref argument, so the layout is
                // refreshed from it afterwards.
                MasterDataFunct.SearchDeviceType(this, txtObjectType, ref m_iDeviceGroupMobileID);
                SetObjectType(m_iDeviceGroupMobileID);

                // The row is updated even when the search leaves ID 0. SaveDevice later replaces a
                // type ID of 0 or less with the PC type.
                m_drDeviceMobile.DeviceTypeMobileID = (int)txtObjectType.Value_ID;
                // Focus moves on to the model only after a type was resolved.
                if ((int)txtObjectType.Value_ID != 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                    txtModel.Focus();
                }

                bIsOnSearchDeviceType = false;
            }
        }

        /// <summary>
        /// The text is selected so that typing replaces the previous type name before Return starts
        /// the search.
        /// </summary>
        private void txtObjectType_GotFocus(object sender, System.EventArgs e)
        {
            txtObjectType.SelectAll();
        }

        /// <summary>
        /// Leaving an editable type field with no type chosen starts a search. The flag blocks this
        /// while another search is already running.
        /// </summary>
        private void txtObjectType_LostFocus(object sender, System.EventArgs e)
        {
            // EditAllowed is false for a scanned device, so its locked type never triggers a
            // search here. ID 0 means no type was resolved.
            if ((txtObjectType.EditAllowed) && ((int)txtObjectType.Value_ID == 0) && (!bIsOnSearchDeviceType))
            {
                bIsOnSearchDeviceType = true;
                MasterDataFunct.SearchDeviceType(this, txtObjectType, ref m_iDeviceGroupMobileID);
                SetObjectType(m_iDeviceGroupMobileID);
                // Written as in the KeyUp handler, even when the search resolves nothing.
                m_drDeviceMobile.DeviceTypeMobileID = (int)txtObjectType.Value_ID;
                bIsOnSearchDeviceType = false;
            }
        }
        #endregion

        #region Department
        private void txtDepartmentSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                // The department search is not limited by room, unlike the employee search, and it
                // writes into txtDepartment through the ref argument.
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Department, ref txtDepartment);
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "txtDepartmentSearch_Click", "ERROR: " + Ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        private void txtDepartment_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Searching a department by its text can also change the employee field, which is
                // passed along.
                MasterDataFunct.MASTERDATA_SearchByText(this, TypeOfMasterDataSearch.SEARCHType_Department, ref txtDepartment, ref txtEmployee, 0);
            }
        }

        private void txtDepartment_GotFocus(object sender, System.EventArgs e)
        {
            // The text is selected so that typing replaces the shown name before Return searches
            // by text.
            txtDepartment.SelectAll();
        }

        private void txtDepartment_LostFocus(object sender, System.EventArgs e)
        {
            // Text typed without a resolved ID is discarded, so no name is kept that has no
            // department behind it.
            if ((int)txtDepartment.Value_ID == 0)
            {
                txtDepartment.DoClear();
            }
        }

        #endregion

        #region Employee
        private void txtEmployeeSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                // The employee search is limited to the current room and may also set the
                // department. The General tab copy is then updated to match.
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Employee, m_drRoomList.RoomMobileID, ref txtDepartment, ref txtEmployee);
                // Copied after the search, because it writes only into txtEmployee.
                txtEmployee2.Value_Text = txtEmployee.Value_Text;
                txtEmployee2.Value_ID = txtEmployee.Value_ID;
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "txtEmployeeSearch_Click", "ERROR: " + Ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        /// <summary>
        /// Serves the Clear event of both employee fields and empties both, so they stay equal.
        /// </summary>
        private void txtEmployeeClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                txtEmployee.DoClear();
                txtEmployee2.DoClear();
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "txtEmployeeClear_Click", "ERROR: " + Ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        /// <summary>
        /// This handler serves both employee fields. Whichever one raised the event is searched,
        /// and the other is then copied from it so the two stay equal.
        /// </summary>
        private void txtEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // sender is one of the two employee fields, which share this handler. The
                // comparison below decides which field is the source for the copy.
                DRARIRALookupTextBox txt = (DRARIRALookupTextBox)sender;
                // The search is limited to the counted room and may also fill txtDepartment.
                MasterDataFunct.MASTERDATA_SearchByText(this, TypeOfMasterDataSearch.SEARCHType_Employee, ref txtDepartment, ref txt, m_drRoomList.RoomMobileID);
                if (txt == txtEmployee)
                {
                    txtEmployee2.Value_Text = txtEmployee.Value_Text;
                    txtEmployee2.Value_ID = txtEmployee.Value_ID;
                }
                else
                {
                    txtEmployee.Value_Text = txtEmployee2.Value_Text;
                    txtEmployee.Value_ID = txtEmployee2.Value_ID;
                }
                // Focus moves to Next only when an employee was found. An unresolved name leaves
                // the user in the field, where LostFocus then clears it.
                if ((int)txtEmployee.Value_ID != 0)
                {
                    btnNext.Focus();
                }
            }
        }

        /// <summary>
        /// Both copies select their text, whichever of them took focus.
        /// </summary>
        private void txtEmployee_GotFocus(object sender, System.EventArgs e)
        {
            txtEmployee2.SelectAll();
            txtEmployee.SelectAll();
        }

        private void txtEmployee_LostFocus(object sender, System.EventArgs e)
        {
            // An employee without a resolved ID is cleared from both fields, so they never differ.
            if ((int)txtEmployee.Value_ID == 0)
            {
                txtEmployee.DoClear();
                txtEmployee2.DoClear();
            }
        }

        #endregion


        #region Button events
        /// <summary>
        /// Saves the current device and, on success, resets the form for the next scan. If the save
        /// fails, the fields stay as they are so the user can correct them.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            bool bSaved = false;
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                // Next saves without a question. Validation failures, duplicates or the demo limit
                // return false and leave everything as entered.
                bSaved = SaveDevice();

                if (bSaved == true)
                {
                    // The row reference is dropped before OnBind, which then clears the lookups
                    // and shows the PC layout.
                    m_drDeviceMobile = null;
                    OnBind();
                    // A fresh list makes each tab register its controls with the base form again
                    // when it is next shown.
                    m_aLoadedTabPages = new ArrayList();
                    // Selecting the General tab raises SelectedIndexChanged only if another tab
                    // was shown. Because the list is new, General is then registered again.
                    tabControl.SelectedIndex = 0;
                    EnableGeneralControls(false);
                    // The text fields are cleared here because OnBind's empty branch clears only
                    // the lookups.
                    txtSerialNo.Text = "";
                    txtSerialNoChassis.Text = "";
                    txtModel.Text = "";
                    txtHostName.Text = "";
                    txtNotice.Text = "";
                    // The inventory number opens again for the next scan. The earlier
                    // EnableGeneralControls(false) call has already done the same.
                    txtInventoryNo.EditAllowed = true;
                    txtInventoryNo.Text = "";
                    txtInventoryNo.Focus();

                    // With no device loaded, an empty host name must be allowed again, or
                    // validation would block the next scan.
                    txtHostName.ValidationAllowNull = true;
                    txtHostName.BindData();
                    // Set last, after all the clearing above, which counts as changes for the base
                    // form.
                    base.IsChanged = false;
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "btnNext_Click", "ERROR: " + Ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
                // Runs only after a successful save. A failed save leaves Next enabled, so the
                // user can correct the fields and retry.
                if (bSaved == true)
                {
                    // Deactivate Next buttons
                    btnNext.EnableByBaseForm = false;
                    // Next stays disabled until the next inventory number is scanned.
                    btnNext.DisableYou();
                    txtInventoryNo.EnableYou();
                    txtInventoryNo.Focus();
                }
            }
        }
        /// <summary>
        /// Cancels the room count after an optional save. It closes with the Break result, which
        /// the caller reads from m_oFormClose.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts true, so the cancel question follows at once when there is nothing to
                // save.
                bool bSaved = true;
                ControlFunct.SetMouseEventHour(this, true);
                // The save question appears only when something changed and a device is loaded.
                // Otherwise the cancel question comes straight away.
                if (base.IsChanged && (m_drDeviceMobile != null))
                {
                    // A No answer to the save question also returns true. The cancel question then
                    // follows, and the edits are dropped if the user confirms.
                    bSaved = SaveDevice(true);
                }
                if (bSaved == true)
                {
                    DialogResult dlgresult = DialogResult.None;
                    // The room name replaces XXX in the question. Answering No leaves the form
                    // open with its current state.
                    dlgresult = MessageBox.Show(VelsaNia.MsgBoxResetInventory.Replace("XXX", m_drRoomList.RoomName), Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dlgresult == DialogResult.Yes)
                    {
                        m_oFormClose = TypeOfFormDetailsClose.Break;
                        GC.Collect();
                        base.Close();
                    }
                }
                else
                {
                    // A failed save keeps the form open with the fields as they were.
                    ControlFunct.SetMouseEventHour(this, false);
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "btnReset_Click", "ERROR: " + Ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        /// <summary>
        /// Finishes the room count and closes with the Ready result after an optional save and a
        /// confirmation.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            try
            {
                bool bSaved = true;
                ControlFunct.SetMouseEventHour(this, true);
                // Same guard as Reset: the save question appears only when the base form reports a
                // change and a device row exists.
                if (base.IsChanged && (m_drDeviceMobile != null))
                {
                    bSaved = SaveDevice(true);
                }
                if (bSaved == true)
                {
                    DialogResult dlgresult = DialogResult.None;
                    // Confirmation for finishing the room, with the room name in place of XXX.
                    dlgresult = MessageBox.Show(VelsaNia.MsgBoxCloseInventory.Replace("XXX", m_drRoomList.RoomName), Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dlgresult == DialogResult.Yes)
                    {
                        // Ready reports the room count as finished. Reset leaves Break, and Back
                        // sets Progress.
                        m_oFormClose = TypeOfFormDetailsClose.Ready;
                        GC.Collect();
                        base.Close();
                    }
                    else
                    {
                        ControlFunct.SetMouseEventHour(this, false);
                    }
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "btnComplete_Click", "ERROR: " + Ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        #endregion

        #region Common events
        /// <summary>
        /// Back suspends the count and closes with the Progress result, so the room can be taken up
        /// again later.
        /// </summary>
        protected override void OnBack()
        {
            try
            {
                bool bSaved = true;
                ControlFunct.SetMouseEventHour(this, true);
                // Same save guard as Reset and Complete, so unsaved edits are offered before the
                // count is suspended.
                if (base.IsChanged && (m_drDeviceMobile != null))
                {
                    bSaved = SaveDevice(true);
                }
                if (bSaved == true)
                {
                    DialogResult dlgresult = DialogResult.None;
                    dlgresult = MessageBox.Show(VelsaNia.MsgBoxSuspendInventory.Replace("XXX", m_drRoomList.RoomName), Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dlgresult == DialogResult.Yes)
                    {
                        // Progress lets the caller treat the room as started but not finished.
                        m_oFormClose = TypeOfFormDetailsClose.Progress;
                        GC.Collect();
                        base.Close();
                    } else 
                    {
                        ControlFunct.SetMouseEventHour(this, false);
                    }
                }
                else
                {
                    ControlFunct.SetMouseEventHour(this, false);
                }
            }
            catch (System.Exception Ex)
            {
                LOGFILE._LogToFile("frmStockCheckDetail", "OnBack", "ERROR: " + Ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        #endregion

        #region Disposed
        /// <summary>
        /// The components container is disposed only when disposing from code and when it exists.
        /// The base form then disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockCheckDetail));
            this.btnNext = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.btnReset = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.txtEmployee2 = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.lblRoomBeforeInfoPage1 = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtSerialNoChassis = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.lblSerialNoChassis = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtObjectType = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtInventoryNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.txtSerialNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.txtModel = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.txtHostName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.lblModel = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblSerialNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblHostname = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblInventoryNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblObjectType = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblEmployee2 = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.tabLocalisation = new System.Windows.Forms.TabPage();
            this.lblRoomBeforeInfoPage2 = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtRoomBefore = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.lblRoomBefore = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtBuilding = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtEmployee = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtDepartment = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtRoom = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtFloor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.lblLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblRoom = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblEmployee = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblBuilding = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblDepartment = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblFloor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.tabNotice = new System.Windows.Forms.TabPage();
            this.txtNotice = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.btnComplete = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.pnlFillBottom = new System.Windows.Forms.Panel();
            this.pnlFill.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabLocalisation.SuspendLayout();
            this.tabNotice.SuspendLayout();
            this.pnlFillBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.tabControl);
            this.pnlFill.Controls.Add(this.pnlFillBottom);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnNext);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.SetChildIndex(this.btnNext, 0);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Silver;
            this.btnNext.DisableByBaseForm = true;
            this.btnNext.EnableByBaseForm = true;
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.BackColor = System.Drawing.Color.Silver;
            this.btnReset.DisableByBaseForm = true;
            this.btnReset.EnableByBaseForm = true;
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneral);
            this.tabControl.Controls.Add(this.tabLocalisation);
            this.tabControl.Controls.Add(this.tabNotice);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabGeneral
            // 
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabGeneral.Controls.Add(this.txtEmployee2);
            this.tabGeneral.Controls.Add(this.lblRoomBeforeInfoPage1);
            this.tabGeneral.Controls.Add(this.txtSerialNoChassis);
            this.tabGeneral.Controls.Add(this.lblSerialNoChassis);
            this.tabGeneral.Controls.Add(this.txtObjectType);
            this.tabGeneral.Controls.Add(this.txtInventoryNo);
            this.tabGeneral.Controls.Add(this.txtSerialNo);
            this.tabGeneral.Controls.Add(this.txtModel);
            this.tabGeneral.Controls.Add(this.txtHostName);
            this.tabGeneral.Controls.Add(this.lblModel);
            this.tabGeneral.Controls.Add(this.lblSerialNo);
            this.tabGeneral.Controls.Add(this.lblHostname);
            this.tabGeneral.Controls.Add(this.lblInventoryNo);
            this.tabGeneral.Controls.Add(this.lblObjectType);
            this.tabGeneral.Controls.Add(this.lblEmployee2);
            this.tabGeneral.Name = "tabGeneral";
            // 
            // txtEmployee2
            // 
            this.txtEmployee2.AllowNew = true;
            this.txtEmployee2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtEmployee2.BindingRow = null;
            this.txtEmployee2.ButtonsAllowed = true;
            this.txtEmployee2.DataMember = null;
            this.txtEmployee2.DisableByBaseForm = true;
            this.txtEmployee2.EditAllowed = true;
            this.txtEmployee2.EnableByBaseForm = true;
            resources.ApplyResources(this.txtEmployee2, "txtEmployee2");
            this.txtEmployee2.FormatText = null;
            this.txtEmployee2.Name = "txtEmployee2";
            this.txtEmployee2.RelevantForChanges = true;
            this.txtEmployee2.ShowClear = true;
            this.txtEmployee2.ShowNew = false;
            this.txtEmployee2.ShowSearch = true;
            this.txtEmployee2.ValidationAllowNull = true;
            this.txtEmployee2.ValidationDescription = null;
            this.txtEmployee2.ValidationDisabled = true;
            this.txtEmployee2.ValidationLabel = null;
            this.txtEmployee2.Value_ID = 0;
            this.txtEmployee2.Value_Text = "";
            this.txtEmployee2.Value_TextObj = null;
            this.txtEmployee2.Clear += new System.EventHandler(this.txtEmployeeClear_Click);
            this.txtEmployee2.GotFocus += new System.EventHandler(this.txtEmployee_GotFocus);
            this.txtEmployee2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEmployee_KeyUp);
            this.txtEmployee2.LostFocus += new System.EventHandler(this.txtEmployee_LostFocus);
            this.txtEmployee2.Search += new System.EventHandler(this.txtEmployeeSearch_Click);
            // 
            // lblRoomBeforeInfoPage1
            // 
            this.lblRoomBeforeInfoPage1.BindingRow = null;
            this.lblRoomBeforeInfoPage1.DataMember = null;
            this.lblRoomBeforeInfoPage1.DisableByBaseForm = false;
            this.lblRoomBeforeInfoPage1.EnableByBaseForm = false;
            resources.ApplyResources(this.lblRoomBeforeInfoPage1, "lblRoomBeforeInfoPage1");
            this.lblRoomBeforeInfoPage1.ForeColor = System.Drawing.Color.Red;
            this.lblRoomBeforeInfoPage1.Name = "lblRoomBeforeInfoPage1";
            this.lblRoomBeforeInfoPage1.RequiredField = false;
            // 
            // txtSerialNoChassis
            // 
            this.txtSerialNoChassis.BindingRow = "";
            this.txtSerialNoChassis.DataMember = "";
            this.txtSerialNoChassis.DisableByBaseForm = true;
            this.txtSerialNoChassis.EditAllowed = true;
            this.txtSerialNoChassis.EditReadOnly = false;
            this.txtSerialNoChassis.EnableByBaseForm = true;
            resources.ApplyResources(this.txtSerialNoChassis, "txtSerialNoChassis");
            this.txtSerialNoChassis.Name = "txtSerialNoChassis";
            this.txtSerialNoChassis.RelevantForChanges = true;
            this.txtSerialNoChassis.ValidationAllowNull = true;
            this.txtSerialNoChassis.ValidationDescription = null;
            this.txtSerialNoChassis.ValidationDisabled = false;
            this.txtSerialNoChassis.ValidationLabel = null;
            this.txtSerialNoChassis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSerialNoChassis_KeyUp);
            // 
            // lblSerialNoChassis
            // 
            this.lblSerialNoChassis.BindingRow = null;
            this.lblSerialNoChassis.DataMember = null;
            this.lblSerialNoChassis.DisableByBaseForm = false;
            this.lblSerialNoChassis.EnableByBaseForm = false;
            resources.ApplyResources(this.lblSerialNoChassis, "lblSerialNoChassis");
            this.lblSerialNoChassis.Name = "lblSerialNoChassis";
            this.lblSerialNoChassis.RequiredField = false;
            // 
            // txtObjectType
            // 
            this.txtObjectType.AllowNew = true;
            this.txtObjectType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtObjectType.BindingRow = null;
            this.txtObjectType.ButtonsAllowed = true;
            this.txtObjectType.DataMember = null;
            this.txtObjectType.DisableByBaseForm = true;
            this.txtObjectType.EditAllowed = true;
            this.txtObjectType.EnableByBaseForm = true;
            resources.ApplyResources(this.txtObjectType, "txtObjectType");
            this.txtObjectType.FormatText = null;
            this.txtObjectType.Name = "txtObjectType";
            this.txtObjectType.RelevantForChanges = true;
            this.txtObjectType.ShowClear = false;
            this.txtObjectType.ShowNew = true;
            this.txtObjectType.ShowSearch = true;
            this.txtObjectType.ValidationAllowNull = false;
            this.txtObjectType.ValidationDescription = null;
            this.txtObjectType.ValidationDisabled = false;
            this.txtObjectType.ValidationLabel = null;
            this.txtObjectType.Value_ID = 0;
            this.txtObjectType.Value_Text = "";
            this.txtObjectType.Value_TextObj = null;
            this.txtObjectType.New += new System.EventHandler(this.txtObjectType_New);
            this.txtObjectType.Clear += new System.EventHandler(this.txtObjectType_Clear);
            this.txtObjectType.GotFocus += new System.EventHandler(this.txtObjectType_GotFocus);
            this.txtObjectType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtObjectType_KeyUp);
            this.txtObjectType.LostFocus += new System.EventHandler(this.txtObjectType_LostFocus);
            this.txtObjectType.Search += new System.EventHandler(this.txtObjectType_Search);
            // 
            // txtInventoryNo
            // 
            this.txtInventoryNo.BindingRow = "";
            this.txtInventoryNo.DataMember = "";
            this.txtInventoryNo.DisableByBaseForm = true;
            this.txtInventoryNo.EditAllowed = true;
            this.txtInventoryNo.EditReadOnly = false;
            this.txtInventoryNo.EnableByBaseForm = true;
            resources.ApplyResources(this.txtInventoryNo, "txtInventoryNo");
            this.txtInventoryNo.Name = "txtInventoryNo";
            this.txtInventoryNo.RelevantForChanges = true;
            this.txtInventoryNo.ValidationAllowNull = false;
            this.txtInventoryNo.ValidationDescription = null;
            this.txtInventoryNo.ValidationDisabled = false;
            this.txtInventoryNo.ValidationLabel = null;
            this.txtInventoryNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInventoryNo_KeyUp);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BindingRow = "";
            this.txtSerialNo.DataMember = "";
            this.txtSerialNo.DisableByBaseForm = true;
            this.txtSerialNo.EditAllowed = true;
            this.txtSerialNo.EditReadOnly = false;
            this.txtSerialNo.EnableByBaseForm = true;
            resources.ApplyResources(this.txtSerialNo, "txtSerialNo");
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.RelevantForChanges = true;
            this.txtSerialNo.ValidationAllowNull = true;
            this.txtSerialNo.ValidationDescription = null;
            this.txtSerialNo.ValidationDisabled = false;
            this.txtSerialNo.ValidationLabel = null;
            this.txtSerialNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSerialNo_KeyUp);
            // 
            // txtModel
            // 
            this.txtModel.BindingRow = "";
            this.txtModel.DataMember = "";
            this.txtModel.DisableByBaseForm = true;
            this.txtModel.EditAllowed = true;
            this.txtModel.EditReadOnly = false;
            this.txtModel.EnableByBaseForm = true;
            resources.ApplyResources(this.txtModel, "txtModel");
            this.txtModel.Name = "txtModel";
            this.txtModel.RelevantForChanges = true;
            this.txtModel.ValidationAllowNull = true;
            this.txtModel.ValidationDescription = null;
            this.txtModel.ValidationDisabled = false;
            this.txtModel.ValidationLabel = null;
            this.txtModel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtModel_KeyUp);
            // 
            // txtHostName
            // 
            this.txtHostName.BindingRow = "";
            this.txtHostName.DataMember = "";
            this.txtHostName.DisableByBaseForm = true;
            this.txtHostName.EditAllowed = true;
            this.txtHostName.EditReadOnly = false;
            this.txtHostName.EnableByBaseForm = true;
            resources.ApplyResources(this.txtHostName, "txtHostName");
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.RelevantForChanges = true;
            this.txtHostName.ValidationAllowNull = false;
            this.txtHostName.ValidationDescription = null;
            this.txtHostName.ValidationDisabled = false;
            this.txtHostName.ValidationLabel = null;
            this.txtHostName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHostName_KeyUp);
            // 
            // lblModel
            // 
            this.lblModel.BindingRow = null;
            this.lblModel.DataMember = null;
            this.lblModel.DisableByBaseForm = false;
            this.lblModel.EnableByBaseForm = false;
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.Name = "lblModel";
            this.lblModel.RequiredField = false;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.BindingRow = null;
            this.lblSerialNo.DataMember = null;
            this.lblSerialNo.DisableByBaseForm = false;
            this.lblSerialNo.EnableByBaseForm = false;
            resources.ApplyResources(this.lblSerialNo, "lblSerialNo");
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.RequiredField = false;
            // 
            // lblHostname
            // 
            this.lblHostname.BindingRow = null;
            this.lblHostname.DataMember = null;
            this.lblHostname.DisableByBaseForm = false;
            this.lblHostname.EnableByBaseForm = false;
            resources.ApplyResources(this.lblHostname, "lblHostname");
            this.lblHostname.Name = "lblHostname";
            this.lblHostname.RequiredField = false;
            // 
            // lblInventoryNo
            // 
            this.lblInventoryNo.BindingRow = null;
            this.lblInventoryNo.DataMember = null;
            this.lblInventoryNo.DisableByBaseForm = false;
            this.lblInventoryNo.EnableByBaseForm = false;
            resources.ApplyResources(this.lblInventoryNo, "lblInventoryNo");
            this.lblInventoryNo.Name = "lblInventoryNo";
            this.lblInventoryNo.RequiredField = false;
            // 
            // lblObjectType
            // 
            this.lblObjectType.BindingRow = null;
            this.lblObjectType.DataMember = null;
            this.lblObjectType.DisableByBaseForm = false;
            this.lblObjectType.EnableByBaseForm = false;
            resources.ApplyResources(this.lblObjectType, "lblObjectType");
            this.lblObjectType.Name = "lblObjectType";
            this.lblObjectType.RequiredField = false;
            // 
            // lblEmployee2
            // 
            this.lblEmployee2.BindingRow = null;
            this.lblEmployee2.DataMember = null;
            this.lblEmployee2.DisableByBaseForm = false;
            this.lblEmployee2.EnableByBaseForm = false;
            resources.ApplyResources(this.lblEmployee2, "lblEmployee2");
            this.lblEmployee2.Name = "lblEmployee2";
            this.lblEmployee2.RequiredField = false;
            // 
            // tabLocalisation
            // 
            resources.ApplyResources(this.tabLocalisation, "tabLocalisation");
            this.tabLocalisation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabLocalisation.Controls.Add(this.lblRoomBeforeInfoPage2);
            this.tabLocalisation.Controls.Add(this.txtRoomBefore);
            this.tabLocalisation.Controls.Add(this.lblRoomBefore);
            this.tabLocalisation.Controls.Add(this.txtBuilding);
            this.tabLocalisation.Controls.Add(this.txtLocation);
            this.tabLocalisation.Controls.Add(this.txtEmployee);
            this.tabLocalisation.Controls.Add(this.txtDepartment);
            this.tabLocalisation.Controls.Add(this.txtRoom);
            this.tabLocalisation.Controls.Add(this.txtFloor);
            this.tabLocalisation.Controls.Add(this.lblLocation);
            this.tabLocalisation.Controls.Add(this.lblRoom);
            this.tabLocalisation.Controls.Add(this.lblEmployee);
            this.tabLocalisation.Controls.Add(this.lblBuilding);
            this.tabLocalisation.Controls.Add(this.lblDepartment);
            this.tabLocalisation.Controls.Add(this.lblFloor);
            this.tabLocalisation.Name = "tabLocalisation";
            // 
            // lblRoomBeforeInfoPage2
            // 
            this.lblRoomBeforeInfoPage2.BindingRow = null;
            this.lblRoomBeforeInfoPage2.DataMember = null;
            this.lblRoomBeforeInfoPage2.DisableByBaseForm = false;
            this.lblRoomBeforeInfoPage2.EnableByBaseForm = false;
            resources.ApplyResources(this.lblRoomBeforeInfoPage2, "lblRoomBeforeInfoPage2");
            this.lblRoomBeforeInfoPage2.ForeColor = System.Drawing.Color.Red;
            this.lblRoomBeforeInfoPage2.Name = "lblRoomBeforeInfoPage2";
            this.lblRoomBeforeInfoPage2.RequiredField = false;
            // 
            // txtRoomBefore
            // 
            this.txtRoomBefore.AllowNew = false;
            this.txtRoomBefore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtRoomBefore.BindingRow = null;
            this.txtRoomBefore.ButtonsAllowed = false;
            this.txtRoomBefore.DataMember = null;
            this.txtRoomBefore.DisableByBaseForm = true;
            this.txtRoomBefore.EditAllowed = false;
            this.txtRoomBefore.EnableByBaseForm = true;
            resources.ApplyResources(this.txtRoomBefore, "txtRoomBefore");
            this.txtRoomBefore.FormatText = null;
            this.txtRoomBefore.Name = "txtRoomBefore";
            this.txtRoomBefore.RelevantForChanges = false;
            this.txtRoomBefore.ShowClear = false;
            this.txtRoomBefore.ShowNew = false;
            this.txtRoomBefore.ShowSearch = false;
            this.txtRoomBefore.ValidationAllowNull = true;
            this.txtRoomBefore.ValidationDescription = null;
            this.txtRoomBefore.ValidationDisabled = true;
            this.txtRoomBefore.ValidationLabel = null;
            this.txtRoomBefore.Value_ID = 0;
            this.txtRoomBefore.Value_Text = "";
            this.txtRoomBefore.Value_TextObj = null;
            // 
            // lblRoomBefore
            // 
            this.lblRoomBefore.BindingRow = null;
            this.lblRoomBefore.DataMember = null;
            this.lblRoomBefore.DisableByBaseForm = false;
            this.lblRoomBefore.EnableByBaseForm = false;
            resources.ApplyResources(this.lblRoomBefore, "lblRoomBefore");
            this.lblRoomBefore.Name = "lblRoomBefore";
            this.lblRoomBefore.RequiredField = false;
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
            this.txtBuilding.RelevantForChanges = false;
            this.txtBuilding.ShowClear = false;
            this.txtBuilding.ShowNew = false;
            this.txtBuilding.ShowSearch = false;
            this.txtBuilding.ValidationAllowNull = true;
            this.txtBuilding.ValidationDescription = null;
            this.txtBuilding.ValidationDisabled = true;
            this.txtBuilding.ValidationLabel = null;
            this.txtBuilding.Value_ID = 0;
            this.txtBuilding.Value_Text = "";
            this.txtBuilding.Value_TextObj = null;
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
            this.txtLocation.RelevantForChanges = false;
            this.txtLocation.ShowClear = false;
            this.txtLocation.ShowNew = false;
            this.txtLocation.ShowSearch = false;
            this.txtLocation.ValidationAllowNull = true;
            this.txtLocation.ValidationDescription = null;
            this.txtLocation.ValidationDisabled = true;
            this.txtLocation.ValidationLabel = null;
            this.txtLocation.Value_ID = 0;
            this.txtLocation.Value_Text = "";
            this.txtLocation.Value_TextObj = null;
            // 
            // txtEmployee
            // 
            this.txtEmployee.AllowNew = true;
            this.txtEmployee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtEmployee.BindingRow = null;
            this.txtEmployee.ButtonsAllowed = true;
            this.txtEmployee.DataMember = null;
            this.txtEmployee.DisableByBaseForm = true;
            this.txtEmployee.EditAllowed = true;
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
            this.txtEmployee.Clear += new System.EventHandler(this.txtEmployeeClear_Click);
            this.txtEmployee.GotFocus += new System.EventHandler(this.txtEmployee_GotFocus);
            this.txtEmployee.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEmployee_KeyUp);
            this.txtEmployee.LostFocus += new System.EventHandler(this.txtEmployee_LostFocus);
            this.txtEmployee.Search += new System.EventHandler(this.txtEmployeeSearch_Click);
            // 
            // txtDepartment
            // 
            this.txtDepartment.AllowNew = true;
            this.txtDepartment.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDepartment.BindingRow = null;
            this.txtDepartment.ButtonsAllowed = true;
            this.txtDepartment.DataMember = null;
            this.txtDepartment.DisableByBaseForm = true;
            this.txtDepartment.EditAllowed = true;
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
            this.txtDepartment.GotFocus += new System.EventHandler(this.txtDepartment_GotFocus);
            this.txtDepartment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDepartment_KeyUp);
            this.txtDepartment.LostFocus += new System.EventHandler(this.txtDepartment_LostFocus);
            this.txtDepartment.Search += new System.EventHandler(this.txtDepartmentSearch_Click);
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
            this.txtRoom.RelevantForChanges = false;
            this.txtRoom.ShowClear = false;
            this.txtRoom.ShowNew = false;
            this.txtRoom.ShowSearch = false;
            this.txtRoom.ValidationAllowNull = true;
            this.txtRoom.ValidationDescription = null;
            this.txtRoom.ValidationDisabled = true;
            this.txtRoom.ValidationLabel = null;
            this.txtRoom.Value_ID = 0;
            this.txtRoom.Value_Text = "";
            this.txtRoom.Value_TextObj = null;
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
            this.txtFloor.RelevantForChanges = false;
            this.txtFloor.ShowClear = false;
            this.txtFloor.ShowNew = false;
            this.txtFloor.ShowSearch = false;
            this.txtFloor.ValidationAllowNull = true;
            this.txtFloor.ValidationDescription = null;
            this.txtFloor.ValidationDisabled = true;
            this.txtFloor.ValidationLabel = null;
            this.txtFloor.Value_ID = 0;
            this.txtFloor.Value_Text = "";
            this.txtFloor.Value_TextObj = null;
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
            // lblEmployee
            // 
            this.lblEmployee.BindingRow = null;
            this.lblEmployee.DataMember = null;
            this.lblEmployee.DisableByBaseForm = false;
            this.lblEmployee.EnableByBaseForm = false;
            resources.ApplyResources(this.lblEmployee, "lblEmployee");
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.RequiredField = false;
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
            // tabNotice
            // 
            this.tabNotice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabNotice.Controls.Add(this.txtNotice);
            resources.ApplyResources(this.tabNotice, "tabNotice");
            this.tabNotice.Name = "tabNotice";
            // 
            // txtNotice
            // 
            this.txtNotice.BindingRow = "";
            this.txtNotice.DataMember = "";
            this.txtNotice.DisableByBaseForm = true;
            resources.ApplyResources(this.txtNotice, "txtNotice");
            this.txtNotice.EditAllowed = true;
            this.txtNotice.EditReadOnly = false;
            this.txtNotice.EnableByBaseForm = true;
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.RelevantForChanges = true;
            this.txtNotice.ValidationAllowNull = true;
            this.txtNotice.ValidationDescription = null;
            this.txtNotice.ValidationDisabled = true;
            this.txtNotice.ValidationLabel = null;
            // 
            // btnComplete
            // 
            resources.ApplyResources(this.btnComplete, "btnComplete");
            this.btnComplete.BackColor = System.Drawing.Color.Silver;
            this.btnComplete.DisableByBaseForm = true;
            this.btnComplete.EnableByBaseForm = true;
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // pnlFillBottom
            // 
            this.pnlFillBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlFillBottom.Controls.Add(this.btnComplete);
            this.pnlFillBottom.Controls.Add(this.btnReset);
            resources.ApplyResources(this.pnlFillBottom, "pnlFillBottom");
            this.pnlFillBottom.Name = "pnlFillBottom";
            // 
            // frmStockCheckDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStockCheckDetail";
            this.pnlFill.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabLocalisation.ResumeLayout(false);
            this.tabNotice.ResumeLayout(false);
            this.pnlFillBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Designer container, checked for null in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Placed in pnlBottom. It is disabled from construction until the first Return in the
        /// inventory field, and again after each successful Next.
        /// </summary>
        private DRARIRAButton btnNext;
        /// <summary>
        /// Its width also sizes the base form's Back button, set in the constructor.
        /// </summary>
        private DRARIRAButton btnReset;
        /// <summary>
        /// Holds three tabs in this order: General, Localisation, Notice. txtHostName_KeyUp depends
        /// on Localisation being at index 1.
        /// </summary>
        private TabControl tabControl;
        private TabPage tabGeneral;
        private DRARIRALabel lblModel;
        private DRARIRALabel lblSerialNo;
        private DRARIRALabel lblInventoryNo;
        /// <summary>
        /// The scan field. Its Return handler is the only place a device gets loaded or created.
        /// </summary>
        private DRARIRATextBox txtInventoryNo;
        private DRARIRATextBox txtSerialNo;
        private DRARIRATextBox txtModel;
        /// <summary>
        /// Whether an empty value passes validation changes at runtime. It is allowed while no
        /// device is loaded and required once one is.
        /// </summary>
        private DRARIRATextBox txtHostName;
        private DRARIRALabel lblObjectType;
        private DRARIRALabel lblHostname;
        private TabPage tabLocalisation;
        private DRARIRALabel lblFloor;
        private DRARIRALabel lblDepartment;
        private DRARIRALabel lblBuilding;
        private DRARIRALabel lblEmployee;
        private DRARIRALabel lblRoom;
        private DRARIRALabel lblLocation;
        /// <summary>
        /// Registered with the base form together with General, never on its own.
        /// </summary>
        private TabPage tabNotice;
        private DRARIRATextBox txtNotice;
        /// <summary>
        /// Lookup for the device type, whose group decides the serial layout. Its Clear, New,
        /// Search, KeyUp, GotFocus and LostFocus events all have handlers in this form.
        /// </summary>
        private DRARIRALookupTextBox txtObjectType;
        /// <summary>
        /// Localisation tab employee, mirrored by txtEmployee2 on the General tab. Every handler
        /// keeps the two copies equal.
        /// </summary>
        private DRARIRALookupTextBox txtEmployee;
        private DRARIRALookupTextBox txtDepartment;
        /// <summary>
        /// Room, floor, building and location are filled from the counted room. They cannot be
        /// edited, show no search buttons and are excluded from change tracking.
        /// </summary>
        private DRARIRALookupTextBox txtRoom;
        private DRARIRALookupTextBox txtFloor;
        private DRARIRALookupTextBox txtBuilding;
        private DRARIRALookupTextBox txtLocation;
        private DRARIRAButton btnComplete;
        private System.Windows.Forms.Panel pnlFillBottom;
        private DRARIRALabel lblRoomBeforeInfoPage2;
        /// <summary>
        /// Read-only display of the room a moved device came from. It has no buttons and is not
        /// relevant for changes.
        /// </summary>
        private DRARIRALookupTextBox txtRoomBefore;
        private DRARIRALabel lblRoomBefore;
        /// <summary>
        /// Shown for group 1 and when no type is set, hidden for other groups. Its visibility
        /// decides what SaveDevice writes as chassis serial.
        /// </summary>
        private DRARIRATextBox txtSerialNoChassis;
        private DRARIRALabel lblSerialNoChassis;
        /// <summary>
        /// Red note on the General tab, shown only for a device scanned from another room.
        /// </summary>
        private DRARIRALabel lblRoomBeforeInfoPage1;
        /// <summary>
        /// General tab copy of the employee. It uses the same Clear, GotFocus, KeyUp, LostFocus and
        /// Search handlers as txtEmployee.
        /// </summary>
        private DRARIRALookupTextBox txtEmployee2;
        private DRARIRALabel lblEmployee2;

        #endregion
    }
}
