/*
 * Lets the user pick one room from a MasterData result and hands it back in m_drMasterDataRoom.
 * The same REPORT_Filter, with RoomName taken from the search box, is run through
 * BasicSelectDataAdapter with one of two SQL file names chosen by m_bIsInventoryDB. Each row is
 * listed with room, floor, building and location and kept in its item's Tag. Enter in the list
 * applies the focused row through OnApply, while Enter in the search box searches again and closes
 * with DialogResult.OK as soon as a single row can be picked.
 */
using System;
using System.Windows.Forms;

using DRARIRADataSet = DRARIRA.VelsaNia.Business.DatasetView.MasterDataDataSet;

using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Controls.Common.Forms;
using DRARIRALogFile     = DRARIRA.VelsaNia.Common.LOGFILE;


namespace AssetDesk_Mobile
{
    /// <summary>
    /// Raum
    /// </summary>
    public partial class frmMASTERDATA_SELECTRoom : ADFormSelect
    {
        #region Vars
        /// <summary>
        /// Attribut fuer Klasse DRARIRA.VelsaNia.Business.DatasetView.MasterDataDataSet.MasterDataRow.
        /// </summary>
        public DRARIRADataSet.MasterDataRow m_drMasterDataRoom;
        #endregion

        #region constructor
        /// <summary>
        /// Lists rooms for an empty search text straight away and focuses the box.
        /// </summary>
        public frmMASTERDATA_SELECTRoom(bool bIsInventoryDB)
        {
            InitializeComponent();
            m_bIsInventoryDB = bIsInventoryDB;
            lblSearchCaption = VelsaNia.CaptionRoom;

            ControlFunct.SetKeyBoardEvents(pnlSearch);
            ControlFunct.SetKeyBoardEvents(pnlFill);

            OnSearch();

            this.txtSearchText.Focus();
        }

        /// <summary>
        /// strRoomName is placed in the box before OnSearch so the first list is filtered by it.
        /// </summary>
        public frmMASTERDATA_SELECTRoom(bool bIsInventoryDB, string strRoomName)
        {
            InitializeComponent();
            m_bIsInventoryDB = bIsInventoryDB;
            lblSearchCaption = VelsaNia.CaptionRoom;

            ControlFunct.SetKeyBoardEvents(pnlSearch);
            ControlFunct.SetKeyBoardEvents(pnlFill);

            this.txtSearchText.Text = strRoomName;
            this.txtSearchText.Focus();

            OnSearch();
        }
        #endregion

        #region Button Methods
        /// <summary>
        /// Copies the focused item's Tag into m_drMasterDataRoom and calls base.OnApply. With no
        /// focused item or a null Tag nothing happens, and an exception, such as a Tag of another
        /// type, ends the method without reaching base.OnApply.
        /// </summary>
        protected override void OnApply()
        {
            try
            {
                if ( ( lvSearch.FocusedItem != null ) && ( lvSearch.FocusedItem.Tag != null ) )
                {
                  ControlFunct.SetMouseEventHour(this, true);
                  m_drMasterDataRoom = (DRARIRADataSet.MasterDataRow)lvSearch.FocusedItem.Tag;
                  base.OnApply();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region DataAdapter-Methods
        /// <summary>
        /// Clears the list and the picked row, then lists every row the chosen SQL file returns;
        /// errors are logged and the cursor is reset in finally.
        /// </summary>
        protected override void OnSearch()
        {

            try
            {
                #region InitControl
                ControlFunct.SetMouseEventHour(this, true);
                lvSearch.Items.Clear();
                // Reset first so a failed search leaves no row from an earlier call.
                m_drMasterDataRoom = null;
                #endregion

                #region Roomname
                    BasicSelectDataAdapter basicSelect  = new BasicSelectDataAdapter();

                    DRARIRADataSet  masterdataset           = new DRARIRADataSet();
                    // Unlike the location form, RoomName is assigned even when the text is empty.
                    REPORT_Filter filter                  = new REPORT_Filter();

                    // Inventory-Database
                    filter.RoomName                     = this.txtSearchText.Text;
                    // Only the SQL file name depends on the mode; dataset, filter and row type
                    // stay the same, so OnApply needs no mode check.
                    if (m_bIsInventoryDB == false)
                    {
                        basicSelect.Search(masterdataset, filter, "MasterData_SELECTRoomMobile.sql");
                    }
                    else
                    {
                        basicSelect.Search(masterdataset, filter, "MasterData_SELECTRoom.sql");
                    }

                    foreach (DRARIRADataSet.MasterDataRow row in masterdataset.MasterData)
                    {
                        ListViewItem lv     = new ListViewItem();
                        lv.Tag              = row;
                        // Text and sub-items follow the column order the designer gives lvSearch:
                        // room, floor, building, location.
                        lv.Text             = row.RoomName;

                        lv.SubItems.Add(row.FloorName);
                        lv.SubItems.Add(row.BuildingName);
                        lv.SubItems.Add(row.LocationName);

                        lvSearch.Items.Add(lv);
                    }

                #endregion      

            }
            catch (Exception ex)
            {
                DRARIRALogFile._LogToFile("frmMASTERDATA_SELECTRoom", "OnSearch", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        #endregion

        #region Control related Methods
        private void lvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnApply();
            }
        }

        /// <summary>
        /// Acts only on Enter: searches as OnSearch does, then picks one row directly or lists all
        /// rows. Text R1 finding R1 and R10 picks R1 by exact match; text R finding R10 and R11
        /// lists both.
        /// </summary>
        private void txtSearchText_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    #region InitControl
                    ControlFunct.SetMouseEventHour(this, true);
                    lvSearch.Items.Clear();
                    // Cleared before the search, so the check at the end only sees a row picked in
                    // this call.
                    m_drMasterDataRoom = null;
                    #endregion

                    #region Barcode
                        BasicSelectDataAdapter basicSelect  = new BasicSelectDataAdapter();
                        DRARIRADataSet  masterdataset           = new DRARIRADataSet();
                        REPORT_Filter filter                  = new REPORT_Filter();

                        // Inventory-Database
                        filter.RoomName                     = this.txtSearchText.Text;
                        if (m_bIsInventoryDB == false)
                        {
                            basicSelect.Search(masterdataset, filter, "MasterData_SELECTRoomMobile.sql");
                        }
                        else
                        {
                            basicSelect.Search(masterdataset, filter, "MasterData_SELECTRoom.sql");
                        }


                        // One result is picked even when its RoomName is not the text.
                        if ( masterdataset.MasterData.Count == 1 )
                        {
                            m_drMasterDataRoom = masterdataset.MasterData[0];
                        }
                        else
                        {
                            // Doubled single quotes keep the text inside the quoted literal of the
                            // Select expression, e.g. R'1 becomes 'R''1'.
                            System.Data.DataRow[] newRow = masterdataset.MasterData.Select("RoomName" + " = '" + txtSearchText.Text.Replace("'", "''") + "'");
                            if (newRow.Length == 1) // take first Inventory object
                            {
                                m_drMasterDataRoom = (DRARIRADataSet.MasterDataRow)newRow[0];
                            }
                            else
                            {
                                foreach (DRARIRADataSet.MasterDataRow row in masterdataset.MasterData)
                                {
                                    ListViewItem lv     = new ListViewItem();
                                    lv.Tag              = row;
                                    lv.Text             = row.RoomName;
                                    lv.SubItems.Add(row.FloorName);
                                    lv.SubItems.Add(row.BuildingName);
                                    lv.SubItems.Add(row.LocationName);

                                    lvSearch.Items.Add(lv);
                                }
                            }
                        }

                        // A picked row closes the form with OK; otherwise it stays open showing
                        // the list.
                        if (m_drMasterDataRoom != null)
                        {
                            this.DialogResult = DialogResult.OK;
                            GC.Collect();
                            this.Close();
                        }

                    #endregion      
                }
            }
            catch (Exception ex)
            {
                DRARIRALogFile._LogToFile("frmMASTERDATA_SELECTRoom", "txtSearchText_KeyUp", "ERROR: " + ex.ToString());
            }
            finally
            {
                // Reached for every key and after Close as well, resetting the cursor.
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        #endregion        
    }   // clax 
}
