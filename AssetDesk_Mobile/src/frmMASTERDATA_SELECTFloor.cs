/*
 * Floor picker dialog that searches master data by floor name and hands the chosen row back
 * through the public m_drMasterDataFloor field. The text in txtSearchText goes into a
 * REPORT_Filter, and BasicSelectDataAdapter runs one of two SQL scripts, picked by
 * m_bIsInventoryDB. OnSearch lists every result in lvSearch with the row kept in each item's Tag,
 * and OnApply takes the focused item's row. Pressing Enter in the search box searches again and
 * closes the dialog with OK at once when it can settle on a single row. Both search paths clear
 * the list and the selected row before querying.
 */
namespace AssetDesk_Mobile
{
    using DRARIRA.VelsaNia.Controls.Common;
    using DRARIRA.VelsaNia.Controls.Common.Forms;
    using DRARIRA.VelsaNia.Business;
    using DRARIRA.VelsaNia.Business.DatasetView;
    using DRARIRA.VelsaNia.Common;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class frmMASTERDATA_SELECTFloor : ADFormSelect
    {
        private IContainer components;
        private ColumnHeader chFloorName;
        private ColumnHeader chBuildingName;
        private ColumnHeader chLocationName;
        /// <summary>
        /// Result of the dialog: null until a row is chosen, so callers should read it only after
        /// an OK result.
        /// </summary>
        public MasterDataDataSet.MasterDataRow m_drMasterDataFloor;

        #region "Generated code"
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Adds the three columns to lvSearch in floor, building, location order, which is the
        /// order OnSearch fills the sub-items in. It also hooks the two key handlers and applies
        /// the layout from resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMASTERDATA_SELECTFloor));
            this.chFloorName = new ColumnHeader();
            this.chBuildingName = new ColumnHeader();
            this.chLocationName = new ColumnHeader();
            this.pnlFill.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            resources.ApplyResources(this.pnlFill, "pnlFill");
            this.lvSearch.Columns.Add(this.chFloorName);
            this.lvSearch.Columns.Add(this.chBuildingName);
            this.lvSearch.Columns.Add(this.chLocationName);
            resources.ApplyResources(this.lvSearch, "lvSearch");
            this.lvSearch.KeyDown += new KeyEventHandler(this.lvSearch_KeyDown);
            resources.ApplyResources(this.txtSearchText, "txtSearchText");
            this.txtSearchText.KeyUp += new KeyEventHandler(this.txtSearchText_KeyUp);
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            resources.ApplyResources(this.chFloorName, "chFloorName");
            resources.ApplyResources(this.chBuildingName, "chBuildingName");
            resources.ApplyResources(this.chLocationName, "chLocationName");
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmMASTERDATA_SELECTFloor";
            this.pnlFill.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            base.ResumeLayout(false);
        }
        #endregion

        #region "Constructor"
        public frmMASTERDATA_SELECTFloor(bool bIsInventoryDB)
        {
            this.InitializeComponent();
            // Must be set before OnSearch runs, because it selects which SQL script the search
            // uses.
            this.m_bIsInventoryDB = bIsInventoryDB;
            base.lblSearchCaption = VelsaNia.CaptionFloor;			
            ControlFunct.SetKeyBoardEvents(this.pnlSearch);
            ControlFunct.SetKeyBoardEvents(this.pnlFill);			
            this.OnSearch();
            this.txtSearchText.Focus();		
        }


        /// <summary>
        /// Puts the given name into the search box before the first search, so the list opens
        /// already filtered by that name.
        /// </summary>
        public frmMASTERDATA_SELECTFloor(bool bIsInventoryDB, string strFloorName)
        {
            this.InitializeComponent();
            this.m_bIsInventoryDB = bIsInventoryDB;
            base.lblSearchCaption = VelsaNia.CaptionFloor;	
            ControlFunct.SetKeyBoardEvents(this.pnlSearch);
            ControlFunct.SetKeyBoardEvents(this.pnlFill);
            this.txtSearchText.Text = strFloorName;
            this.txtSearchText.Focus();
            this.OnSearch();	
        }
        #endregion


        protected override void OnApply()
        {
            try
            { 
                // Does nothing if no item is focused or the focused item carries no row. Any
                // exception here is swallowed.
                if (this.lvSearch.FocusedItem != null && this.lvSearch.FocusedItem.Tag != null)
                {
                    ControlFunct.SetMouseEventHour(this, true);
                    this.m_drMasterDataFloor = (MasterDataDataSet.MasterDataRow)this.lvSearch.FocusedItem.Tag;
                    base.OnApply();
                }
            }
            catch
            {
            }
        }


        protected override void OnSearch()
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                this.lvSearch.Items.Clear();
                // Cleared first so that a failed or empty search leaves no stale selection behind.
                this.m_drMasterDataFloor = null;
                BasicSelectDataAdapter adapter = new BasicSelectDataAdapter();
                MasterDataDataSet dataSet = new MasterDataDataSet();
                REPORT_Filter filter = new REPORT_Filter();
                filter.FloorName = this.txtSearchText.Text;
                // False runs the Mobile script and true runs the other one. txtSearchText_KeyUp
                // makes the same choice.
                if (!m_bIsInventoryDB)
                {
                    adapter.Search(dataSet, filter, "MasterData_SELECTFloorMobile.sql");
                }
                else
                {
                    adapter.Search(dataSet, filter, "MasterData_SELECTFloor.sql");
                }
                foreach (MasterDataDataSet.MasterDataRow row in dataSet.MasterData)
                {
                    ListViewItem item = new ListViewItem();
                    // The row is kept in Tag so OnApply can return it without another lookup.
                    item.Tag = row;
                    item.Text = row.FloorName;
                    item.SubItems.Add(row.BuildingName);
                    item.SubItems.Add(row.LocationName);
                    lvSearch.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmMASTERDATA_SELECTFloor", "OnSearch", "ERROR: " + ex.ToString());
            }
            finally
            {
                // Runs after a success and after a logged failure alike.
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        private void lvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the list applies the focused row, just as OnApply does.
            if (e.KeyCode == Keys.Return)
            {
                this.OnApply();
            }
        }


        private void txtSearchText_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter starts a search. Other keys leave the list as it is.
                if (e.KeyCode == Keys.Return)
                {
                    ControlFunct.SetMouseEventHour(this, true);
                    this.lvSearch.Items.Clear();
                    this.m_drMasterDataFloor = null;
                    BasicSelectDataAdapter adapter = new BasicSelectDataAdapter();
                    MasterDataDataSet dataSet = new MasterDataDataSet();
                    REPORT_Filter filter = new REPORT_Filter();
                    filter.FloorName = this.txtSearchText.Text;
                    if (!m_bIsInventoryDB)
                    {
                        adapter.Search(dataSet, filter, "MasterData_SELECTFloorMobile.sql");
                    }
                    else
                    {
                        adapter.Search(dataSet, filter, "MasterData_SELECTFloor.sql");
                    }
                    // A single result is taken straight away, without showing the list.
                    if (dataSet.MasterData.Count == 1)
                    {
                        this.m_drMasterDataFloor = dataSet.MasterData[0];
                    }
                    else
                    {
                        // Single quotes are doubled so that a name like A'B forms the filter
                        // expression FloorName = 'A''B'. Suppose three rows come back and exactly
                        // one has a FloorName equal to the typed text: that row is chosen. With no
                        // exact match, or with two, the list is filled so the user can pick.
                        DataRow[] dr = dataSet.MasterData.Select("FloorName = '" + this.txtSearchText.Text.Replace("'", "''") + "'");
                        if (dr.Length == 1)
                        {
                            this.m_drMasterDataFloor = (MasterDataDataSet.MasterDataRow)dr[0];
                        }
                        else
                        {
                            foreach (MasterDataDataSet.MasterDataRow row in dataSet.MasterData)
                            {
                                ListViewItem item = new ListViewItem();
                                item.Tag = row;
                                item.Text = row.FloorName;
                                item.SubItems.Add(row.BuildingName);
                                item.SubItems.Add(row.LocationName);
                                lvSearch.Items.Add(item);
                            }
                        }
                    }
                    // The dialog closes with OK only when a row was chosen. Otherwise it stays
                    // open and shows the list.
                    if (this.m_drMasterDataFloor != null)
                    {
                        base.DialogResult = DialogResult.OK;

                        GC.Collect();
                        base.Close();
                    }

                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmMASTERDATA_SELECTFloor", "txtSearchText_KeyUp", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }


    }
}
