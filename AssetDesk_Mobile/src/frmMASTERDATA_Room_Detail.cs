/*
 * Dialog that creates one new room record. Either constructor runs OnNeu, which fills the
 * room-type list, adds a blank row to a private dataset and optionally presets the location,
 * building and floor lookups. Those lookups can open nested create dialogs or a shared master-data
 * search, and clearing the location also clears building and floor. The create button runs
 * SaveNewRoom, which validates, rejects a duplicate name, copies the control values into the row,
 * stores it through the adapter, then exposes the new id and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using DRARIRA.VelsaNia.Controls.Common;
using DRARIRA.VelsaNia.Controls.Common.Forms;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Common;

namespace AssetDesk_Mobile
{
    public partial class frmMASTERDATA_Room_Detail : ADFormDesign
    {
        /// <summary>
        /// One adapter serves both the duplicate search and the final store.
        /// </summary>
        private RoomMobileDataAdapter m_daRoomMobile = new RoomMobileDataAdapter();
        /// <summary>
        /// Holds only the single row created in OnNeu; Store is called on this whole dataset.
        /// </summary>
        private RoomMobileDataset m_dsRoomMobile = new RoomMobileDataset();
        /// <summary>
        /// Set only after a successful store; a caller should read it only when ShowDialog returned
        /// OK.
        /// </summary>
        public int m_iNewRoomMobileID;
        /// <summary>
        /// Stays null if OnNeu throws before the row is created, and SaveNewRoom would then fail
        /// and show the error.
        /// </summary>
        public RoomMobileDataset.RoomMobileRow m_drRoomMobile;

        #region INITIALIZE
        /// <summary>
        /// Passing zeros leaves all three lookups at their designer defaults (Value_ID 0, empty
        /// text).
        /// </summary>
        public frmMASTERDATA_Room_Detail()
        {
            InitializeComponent();

            OnNeu(0, 0, 0);
        }

        /// <summary>
        /// An id of 0 means that level is not preset; any other value is shown with its looked-up
        /// name.
        /// </summary>
        public frmMASTERDATA_Room_Detail(int iLocationMobileID, int iBuildingMobileID, int iFloorMobileID)
        {
            InitializeComponent();

            OnNeu(iLocationMobileID, iBuildingMobileID, iFloorMobileID);
        }

        /// <summary>
        /// Steps run in order inside one try, so an exception stops the rest; for example, a
        /// failure while filling the room-type list skips creating the row.
        /// </summary>
        private void OnNeu(int iLocationMobileID, int iBuildingMobileID, int iFloorMobileID)
        {
            try
            {
                ControlFunct.SetKeyBoardEvents(pnlFill);

                MasterDataFunct.FillcbRoomType(cbRoomType);
                // Picks the first room type as the default; SaveNewRoom later resolves the type id
                // from the combo's displayed text.
                cbRoomType.SelectedIndex = 0;

                // format the controls for validate
                txtRoomName.ValidationLabel = lblRoomName;

                txtRoomName.Focus();

                // initialize row and load data
                m_drRoomMobile = m_dsRoomMobile.RoomMobile.NewRoomMobileRow();

                // Defaults keep the row's name and description non-empty strings and its type at 1
                // until SaveNewRoom overwrites them.
                m_drRoomMobile.IsNew = true;
                m_drRoomMobile.RoomName = "";
                m_drRoomMobile.Description = "";
                m_drRoomMobile.RoomTypeMobileID = 1;

                // The row must be in the table before Store so the adapter sees it as part of
                // m_dsRoomMobile.
                m_dsRoomMobile.RoomMobile.AddRoomMobileRow(m_drRoomMobile);

                //
                // check has location, building or floor available and set values
                //
                if (iLocationMobileID != 0)
                {
                    // Id and display text are set together, so the lookup shows a name for a
                    // preset id.
                    this.txtLocation.Value_ID = iLocationMobileID;
                    this.txtLocation.Value_Text = MasterDataFunct.GetLocationNameByLocationMobileID(iLocationMobileID);
                }
                if (iBuildingMobileID != 0)
                {
                    this.txtBuilding.Value_ID = iBuildingMobileID;
                    this.txtBuilding.Value_Text = MasterDataFunct.GetBuildingNameByBuildingMobileID(iBuildingMobileID);
                }
                if (iFloorMobileID != 0)
                {
                    this.txtFloor.Value_ID = iFloorMobileID;
                    this.txtFloor.Value_Text = MasterDataFunct.GetFloorNameByFloorMobileID(iFloorMobileID);
                }

            } catch (Exception ex) {

                // Errors are only logged; the form still opens, possibly without a row.
                LOGFILE._LogToFile("frmMasterDataRoomDetail", "frmMasterDataRoomDetail", "ERROR: " + ex.ToString());
            }
        }
        #endregion

        #region ROOM SAVE
        /// <summary>
        /// Requires m_drRoomMobile from OnNeu. On validation failure or a duplicate, nothing is
        /// stored and the form stays open.
        /// </summary>
        private void SaveNewRoom()
        {
            try
            {
                // The designer marks txtRoomName as required (ValidationAllowNull false,
                // validation enabled), and OnNeu ties it to lblRoomName.
                if (DoValidate())
                {
                    // Lookup ids are cast to int both here and when filling the row; 0 means no
                    // level selected.
                    if (!AlreadyExistRoom(txtRoomName.Text,
                                          (int)txtLocation.Value_ID,
                                          (int)txtBuilding.Value_ID,
                                          (int)txtFloor.Value_ID))
                    {
                        // get values in row
                        //
                        m_drRoomMobile.LocationMobileID = (int)txtLocation.Value_ID;
                        m_drRoomMobile.BuildingMobileID = (int)txtBuilding.Value_ID;
                        m_drRoomMobile.FloorMobileID = (int)txtFloor.Value_ID;
                        m_drRoomMobile.RoomTypeMobileID = MasterDataFunct.GetRoomTypeID(cbRoomType.Text);
                        m_drRoomMobile.RoomName = txtRoomName.Text;
                        m_drRoomMobile.Description = txtDescription.Text;

                        // store data
                        //
                        m_daRoomMobile.Store(m_dsRoomMobile);

                        // room ID
                        m_iNewRoomMobileID = m_drRoomMobile.RoomMobileID;

                        // all is ok, so set dialog result
                        DialogResult = DialogResult.OK;

                        GC.Collect();
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is both shown and logged; DialogResult is not set, so the dialog stays
                // open for another try.
                MessageBox.Show("ERROR: " + ex.ToString(),
                      Settings.VelsaNiaCaption,
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1);

                LOGFILE._LogToFile("frmMasterDataRoomDetail", "SaveNewRoom", "ERROR: " + ex.ToString());
            }
        }

        /// <summary>
        /// Returns true and warns the user when a matching room is found; returns false when none
        /// is found or when the search throws.
        /// </summary>
        private bool AlreadyExistRoom(string strRoomName, int iLocationMobileID, int iBuildingMobileID, int iFloorMobileID)
        {
            // return value
            // false = row doesn't exists
            // true = room already exists, so set error
            bool functionval = false;

            try
            {
                RoomMobileDataset ds = new RoomMobileDataset();
                RoomMobileFilter filter = new RoomMobileFilter();

                // The name is always filtered. Each id is added only when non-zero, so an unset
                // level widens the match: name "A" with location 5 and building and floor 0
                // matches any room "A" at location 5.
                filter.RoomName = strRoomName;

                if (iLocationMobileID != 0)
                {
                    filter.LocationMobileID = iLocationMobileID;
                }
                if (iBuildingMobileID != 0)
                {
                    filter.BuildingMobileID = iBuildingMobileID;
                }
                if (iFloorMobileID != 0)
                {
                    filter.FloorMobileID = iFloorMobileID;
                }

                m_daRoomMobile.Search(ds, filter);

                if (ds.RoomMobile.Count > 0)
                {
                    functionval = true;

                    // The message text has its "XXX" placeholder replaced by the room name.
                    MessageBox.Show(VelsaNia.MsgBoxRoomAlreadyExists.Replace("XXX", strRoomName),
                     Settings.VelsaNiaCaption,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning,
                     MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmMasterDataRoomDetail", "AlreadyExistRoom", "ERROR: " + ex.ToString());
            }

            // set return value
            return functionval;
        }
        #endregion

        #region LOCATION
        /// <summary>
        /// Opens the location create dialog modally; the lookup is filled only on OK with a
        /// non-null row.
        /// </summary>
        private void txtLocation_New(object sender, EventArgs e)
        {
            try
            {
                // MOUSE: hour glass on
                ControlFunct.SetMouseEventHour(this, true);

                // The finally block turns the hourglass off even if the dialog throws.
                frmMASTERDATA_Location_Detail frm = new frmMASTERDATA_Location_Detail();

                if (frm.ShowDialog() == DialogResult.OK && frm.m_drLocationMobile != null)
                {
                    txtLocation.Value_Text = frm.m_drLocationMobile.ShortName;
                    txtLocation.Value_ID = frm.m_drLocationMobile.LocationMobileID;
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmMasterDataRoomDetail", "txtLocation_New", "ERROR: " + ex.ToString());
            }
            finally
            {
                // MOUSE: hour glass off
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        private void txtLocation_Search(object sender, EventArgs e)
        {
            try
            {
                // MOUSE: hour glass on
                ControlFunct.SetMouseEventHour(this, true);

                // The search takes four lookup references; this form has only three, so null fills
                // the fourth slot.
                DRARIRALookupTextBox empty = null;

                // Location level is searched, and all three lookups go by ref so the search can
                // set any of them.
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Location, ref txtLocation, ref txtBuilding, ref txtFloor, ref empty);
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmMasterDataRoomDetail", "txtLocation_Search", "ERROR: " + ex.ToString());
            }
            finally
            {
                // MOUSE: hour glass off
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        #endregion

        #region BUILDING
        /// <summary>
        /// Same flow as txtLocation_New, using the building dialog's BuildingName and
        /// BuildingMobileID.
        /// </summary>
        private void txtBuilding_New(object sender, EventArgs e)
        {
            try
            {
                // MOUSE: hour glass on
                ControlFunct.SetMouseEventHour(this, true);

                frmMASTERDATA_Building_Detail frm = new frmMASTERDATA_Building_Detail();

                if (frm.ShowDialog() == DialogResult.OK && frm.m_drBuildingMobile != null)
                {
                    txtBuilding.Value_Text = frm.m_drBuildingMobile.BuildingName;
                    txtBuilding.Value_ID = frm.m_drBuildingMobile.BuildingMobileID;
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmMasterDataRoomDetail", "txtBuilding_New", "ERROR: " + ex.ToString());
            }
            finally
            {
                // MOUSE: hour glass off
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        private void txtBuilding_Search(object sender, EventArgs e)
        {
            try
            {
                // MOUSE: hour glass on
                ControlFunct.SetMouseEventHour(this, true);

                DRARIRALookupTextBox empty = null;

                // Same call as the location search, with the Building level selected.
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Building, ref txtLocation, ref txtBuilding, ref txtFloor, ref empty);
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmMasterDataRoomDetail", "txtBuilding_Search", "ERROR: " + ex.ToString());
            }
            finally
            {
                // MOUSE: hour glass off
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        #endregion

        #region FLOOR
        /// <summary>
        /// Same flow as txtLocation_New, using the floor dialog's FloorName and FloorMobileID.
        /// </summary>
        private void txtFloor_New(object sender, EventArgs e)
        {
            try
            {
                // MOUSE: hour glass on
                ControlFunct.SetMouseEventHour(this, true);

                frmMASTERDATA_Floor_Detail frm = new frmMASTERDATA_Floor_Detail();

                if (frm.ShowDialog() == DialogResult.OK && frm.m_drFloorMobile != null)
                {
                    txtFloor.Value_Text = frm.m_drFloorMobile.FloorName;
                    txtFloor.Value_ID = frm.m_drFloorMobile.FloorMobileID;
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmMasterDataRoomDetail", "txtFloor_New", "ERROR: " + ex.ToString());
            }
            finally 
            {
                // MOUSE: hour glass off
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        private void txtFloor_Search(object sender, EventArgs e)
        {
            try
            {
                // MOUSE: hour glass on
                ControlFunct.SetMouseEventHour(this, true);

                DRARIRALookupTextBox empty = null;

                // Same call as the location search, with the Floor level selected.
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Floor, ref txtLocation, ref txtBuilding, ref txtFloor, ref empty);
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmMasterDataRoomDetail", "txtFloor_Search", "ERROR: " + ex.ToString());
            }
            finally 
            {
                // MOUSE: hour glass off
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        #endregion

        #region CLEAR
        /// <summary>
        /// Clearing the location also clears building and floor, so neither keeps a value picked
        /// under the old location.
        /// </summary>
        private void txtLocation_OnClear(object sender, EventArgs e)
        {
            txtBuilding.DoClear();
            txtFloor.DoClear();
        }

        private void txtBuilding_OnClear(object sender, EventArgs e)
        {
            txtFloor.DoClear();
        }
        #endregion

        #region BUTTON
        //
        // Create row
        //
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // All validation, the duplicate check, storing and closing happen in SaveNewRoom.
            SaveNewRoom();
        }
        #endregion
    }
}
