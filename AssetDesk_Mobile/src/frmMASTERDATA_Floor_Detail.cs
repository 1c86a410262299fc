/*
 * Creates one new floor record. Construction adds a single new row to a dataset and can preselect
 * a location and building; pressing Create runs DoValidate, then a duplicate-name search, then
 * copies the screen values into that row and stores it. After a successful store the new ID is in
 * m_iNewFloorMobileID, the row stays in m_drFloorMobile, DialogResult is OK and the form closes.
 * The location and building lookups are filled either through MASTERDATA_Search or by opening a
 * detail form that creates a new entry. Clearing the location also clears the building.
 */
using System;
using System.Windows.Forms;

namespace AssetDesk_Mobile
{
    public partial class frmMASTERDATA_Floor_Detail : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormDesign
    {
        #region Var - Dataset/Dataadapter

        /// <summary>
        /// Set only after a successful store; otherwise it keeps its default of 0.
        /// </summary>
        public int m_iNewFloorMobileID;

        private DRARIRA.VelsaNia.Business.FloorMobileDataAdapter m_daFloorMobile = new DRARIRA.VelsaNia.Business.FloorMobileDataAdapter();
        private DRARIRA.VelsaNia.Business.Dataset.FloorMobileDataset m_dsFloorMobile = new DRARIRA.VelsaNia.Business.Dataset.FloorMobileDataset();
        /// <summary>
        /// Public so the caller can read the stored row after ShowDialog returns OK.
        /// </summary>
        public DRARIRA.VelsaNia.Business.Dataset.FloorMobileDataset.FloorMobileRow m_drFloorMobile;

        #endregion

        #region "Life Cycle ..."
        
        /// <summary>
        /// Constructor
        /// </summary>
        public frmMASTERDATA_Floor_Detail()
        {
            InitializeComponent();
            // Zero for both IDs means nothing is preselected.
            OnNeu(0, 0);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public frmMASTERDATA_Floor_Detail(int iLocationMobileID, int iBuildingMobileID)
        {
            InitializeComponent();
            OnNeu(iLocationMobileID, iBuildingMobileID);
        }
        /// <summary>
        /// Fill all data at first time
        /// </summary>
        private void OnNeu(int iLocationMobileID, int iBuildingMobileID)
        {
            try
            {
                ControlFunct.SetKeyBoardEvents(pnlFill);
                // Linking the label lets validation of the required floor name refer to it.
                txtFloorName.ValidationLabel = lblFloorName;
                txtFloorName.Focus();

                // The row is created and added to the table once, here; SaveNewFloor later fills
                // and stores this same row. Name and description start as empty strings.
                m_drFloorMobile = m_dsFloorMobile.FloorMobile.NewFloorMobileRow();
                m_drFloorMobile.IsNew = true;
                m_drFloorMobile.FloorName = "";
                m_drFloorMobile.Description = "";
                m_dsFloorMobile.FloorMobile.AddFloorMobileRow(m_drFloorMobile);

                // An ID of 0 is treated as no value; otherwise the lookup gets the ID and the name
                // found for it.
                if (iLocationMobileID != 0)
                {
                    txtLocation.Value_ID = iLocationMobileID;
                    txtLocation.Value_Text = MasterDataFunct.GetLocationNameByLocationMobileID(iLocationMobileID);
                }
                
                if (iBuildingMobileID != 0)
                {
                    txtBuilding.Value_ID = iBuildingMobileID;
                    txtBuilding.Value_Text = MasterDataFunct.GetBuildingNameByBuildingMobileID(iBuildingMobileID);
                }
            }
            catch (Exception ex)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataFloorDetail", "frmMasterDataFloorDetail", "ERROR: " + ex.ToString());
            }
        }

        /// <summary>
        /// Get Data from screen, validate screen and save data
        /// </summary>
        private void SaveNewFloor()
        {
            try
            {
                if (DoValidate())
                {
                    // The duplicate check runs only after DoValidate passes, and the row is filled
                    // only when no floor with this name matches.
                    if (!AlreadyExistFloor(txtFloorName.Text, (int)txtLocation.Value_ID, (int)txtBuilding.Value_ID))
                    {
                        ControlFunct.SetMouseEventHour(this, true);

                        // Screen values are copied into the row only at this point, so a failed
                        // check leaves the row with its initial values.
                        m_drFloorMobile.LocationMobileID = (int)txtLocation.Value_ID;
                        m_drFloorMobile.BuildingMobileID = (int)txtBuilding.Value_ID;
                        m_drFloorMobile.FloorName = txtFloorName.Text;
                        m_drFloorMobile.Description = txtDescription.Text;

                        m_daFloorMobile.Store(m_dsFloorMobile);

                        // The ID is read from the row only after Store has run.
                        m_iNewFloorMobileID = m_drFloorMobile.FloorMobileID;
                        // Setting DialogResult before Close makes the caller's ShowDialog return
                        // OK.
                        DialogResult = DialogResult.OK;

                        GC.Collect();
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers here, this shows the full exception text to the user
                // before logging it.
                MessageBox.Show("ERROR: " + ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataFloorDetail", "SaveNewFloor", "ERROR: " + ex.ToString());
            }
            finally
            {
                // This runs even when validation or the duplicate check stops the save, so the
                // call with false can happen without a matching call with true.
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        /// <summary>
        /// To validate to see if the floor already exists
        /// </summary>
        private bool AlreadyExistFloor(string strFloorName, int iLocationMobileID, int iBuildingMobileID)
        {
            bool bRetVal = false;
            try
            {
                DRARIRA.VelsaNia.Business.Dataset.FloorMobileDataset ds = new DRARIRA.VelsaNia.Business.Dataset.FloorMobileDataset();
                DRARIRA.VelsaNia.Business.FloorMobileFilter filter = new DRARIRA.VelsaNia.Business.FloorMobileFilter();
                filter.FloorName = strFloorName;
                // A zero ID leaves that field unset on the filter. For example, location 5 and
                // building 0 give a filter with FloorName and LocationMobileID = 5 only.
                if (iLocationMobileID != 0)
                    filter.LocationMobileID = iLocationMobileID;

                if (iBuildingMobileID != 0)
                    filter.BuildingMobileID = iBuildingMobileID;

                m_daFloorMobile.Search(ds, filter);

                // Any match counts as a duplicate, and the warning is shown here, so SaveNewFloor
                // shows nothing more.
                if (ds.FloorMobile.Count > 0)
                {
                    bRetVal = true;
                    MessageBox.Show(VelsaNia.MsgBoxFloorAlreadyExists.Replace("XXX", strFloorName), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // After an exception the method returns false, so SaveNewFloor goes on and tries
                // to store.
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataFloorDetail", "AlreadyExistFloor", "ERROR: " + ex.ToString());
            }

            return bRetVal;
        }

        #endregion

        #region "Controls-Events ..."

        /// <summary>
        /// btnCreate is pushed
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            SaveNewFloor();
        }


        /// <summary>
        /// Button New is pushed
        /// </summary>
        private void txtLocation_New(object sender, EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                frmMASTERDATA_Location_Detail frm = new frmMASTERDATA_Location_Detail();
                // The lookup is filled only if the dialog returned OK and exposed a row, taking
                // its ShortName and LocationMobileID.
                if (frm.ShowDialog() == DialogResult.OK && frm.m_drLocationMobile != null)
                {
                    txtLocation.Value_Text = frm.m_drLocationMobile.ShortName;
                    txtLocation.Value_ID = frm.m_drLocationMobile.LocationMobileID;
                }
            }
            catch (Exception ex)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataFloorDetail", "txtLocation_New", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        /// <summary>
        /// Button Search is pushed
        /// </summary>
        private void txtLocation_Search(object sender, EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                // The null locals fill the by-ref slots that this form has no lookup for, since
                // ref arguments need variables.
                DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox inLocation = null;
                DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox inRoom = null;
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Location, ref txtLocation, ref txtBuilding, ref inRoom, ref inLocation);
            }
            catch (Exception ex)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataFloorDetail", "txtLocation_Search", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        /// <summary>
        /// Button New is pushed
        /// </summary>
        private void txtBuilding_New(object sender, EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                frmMASTERDATA_Building_Detail frm = new frmMASTERDATA_Building_Detail();
                // As with the location, the lookup takes the new building's name and ID only after
                // an OK result with a row.
                if (frm.ShowDialog() == DialogResult.OK && frm.m_drBuildingMobile != null)
                {
                    txtBuilding.Value_Text = frm.m_drBuildingMobile.BuildingName;
                    txtBuilding.Value_ID = frm.m_drBuildingMobile.BuildingMobileID;
                }
            }
            catch (Exception ex)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataFloorDetail", "txtBuilding_New", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        /// <summary>
        /// Button Search is pushed
        /// </summary>
        private void txtBuilding_Search(object sender, EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox inLocation = null;
                DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox inRoom = null;
                // Same call as for the location, with SEARCHType_Building and the same location
                // and building lookups passed by ref.
                MasterDataFunct.MASTERDATA_Search(false, TypeOfMasterDataSearch.SEARCHType_Building, ref txtLocation, ref txtBuilding, ref inRoom, ref inLocation);
            }
            catch (Exception ex)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataFloorDetail", "txtBuilding_Search", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        /// <summary>
        /// Button Clear is pushed
        /// </summary>
        private void txtLocation_OnClear(object sender, EventArgs e)
        {
            // Clearing the location also clears the building; txtBuilding has no Clear handler of
            // its own.
            txtBuilding.DoClear();
        }

        #endregion
    }
}
