/*
 * Shows a dialog that searches employee master data and keeps the row the user picks in a public
 * field for the caller to read. The constructors run an initial search. OnSearch and the Enter key
 * in the search box then query through a BasicSelectDataAdapter, choosing one of three SQL files
 * from the inventory flag and the room id. Enter in the search box closes the form with OK as soon
 * as a single row can be settled on. Otherwise the results fill the list, and OnApply, or Enter in
 * the list, takes the focused row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Controls.Common.Forms;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.DatasetView;
using System.ComponentModel;
using System.Drawing;

namespace AssetDesk_Mobile
{
    public class frmMASTERDATA_SELECTEmployee : ADFormSelect
    {
        /// <summary>
        /// Selected row. It is reset to null at the start of every search and set by OnApply or by
        /// the Enter handler of the search box.
        /// </summary>
        public MasterDataDataSet.MasterDataRow m_drMasterDataEmployee;
        /// <summary>
        /// Room filter for the non-inventory queries. The value 0, left by the first constructor,
        /// means no room filter.
        /// </summary>
        private int m_iRoomMobileID;
        private IContainer components;
        private ColumnHeader chEmployeeName;
        private ColumnHeader chRoomName;
        private ColumnHeader chDepartmentName;

        /// <summary>
        /// With no room id, a non-inventory search uses the unfiltered mobile query. The first
        /// search runs with empty search text.
        /// </summary>
        public frmMASTERDATA_SELECTEmployee(bool bIsInventoryDB)
        {
            InitializeComponent();
            m_bIsInventoryDB = bIsInventoryDB;
            lblSearchCaption = VelsaNia.CaptionEmployee;
            ControlFunct.SetKeyBoardEvents(pnlSearch);
            ControlFunct.SetKeyBoardEvents(pnlFill);
            OnSearch();
            this.txtSearchText.Focus();
        }

        public frmMASTERDATA_SELECTEmployee(bool bIsInventoryDB, int iRoomMobileID)
        {
            InitializeComponent();
            m_iRoomMobileID = iRoomMobileID;
            m_bIsInventoryDB = bIsInventoryDB;
            lblSearchCaption = VelsaNia.CaptionEmployee;
            ControlFunct.SetKeyBoardEvents(pnlSearch);
            ControlFunct.SetKeyBoardEvents(pnlFill);
            OnSearch();
        }

        /// <summary>
        /// The name is put into the text box before OnSearch, so the first search is already
        /// filtered by it.
        /// </summary>
        public frmMASTERDATA_SELECTEmployee(bool bIsInventoryDB, int iRoomMobileID, string strEmployeeName)
        {
            InitializeComponent();
            m_iRoomMobileID = iRoomMobileID;
            m_bIsInventoryDB = bIsInventoryDB;
            lblSearchCaption = VelsaNia.CaptionEmployee;
            ControlFunct.SetKeyBoardEvents(pnlSearch);
            ControlFunct.SetKeyBoardEvents(pnlFill);
            this.txtSearchText.Text = strEmployeeName;
            this.txtSearchText.Focus();
            OnSearch();
        }

        protected override void OnApply()
        {
            try
            {
                // Nothing is applied when no item has focus or the focused item carries no row.
                if (lvSearch.FocusedItem != null && lvSearch.FocusedItem.Tag != null)
                {
                    ControlFunct.SetMouseEventHour(this, true);

                    m_drMasterDataEmployee = (MasterDataDataSet.MasterDataRow)lvSearch.FocusedItem.Tag;
                    base.OnApply();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the list from a fresh query on every call and never closes the form by itself.
        /// </summary>
        protected override void OnSearch()
        {
            try
            {
                // Paired with the false call in finally, so the reset happens even when the search
                // throws.
                ControlFunct.SetMouseEventHour(this, true);
                lvSearch.Items.Clear();
                // Cleared so that a row from an earlier search cannot survive a new one.
                m_drMasterDataEmployee = null;
                BasicSelectDataAdapter da = new BasicSelectDataAdapter();
                MasterDataDataSet ds = new MasterDataDataSet();
                REPORT_Filter filter = new REPORT_Filter();

                filter.EmployeeName = txtSearchText.Text;

                // An inventory database always uses SELECTEmployee.sql and ignores the room.
                // Otherwise a nonzero room id sets RoomMobileID and uses the ByRoomMobile query,
                // and 0 uses the plain mobile query.
                if (!m_bIsInventoryDB)
                {
                    if (m_iRoomMobileID != 0)
                    {
                        filter.RoomMobileID = m_iRoomMobileID;
                        da.Search(ds, filter, @"MasterData_SELECTEmployeeMobileByRoomMobile.sql");
                    }
                    else
                    {
                        da.Search(ds, filter, @"MasterData_SELECTEmployeeMobile.sql");
                    }
                }
                else
                    da.Search(ds, filter, @"MasterData_SELECTEmployee.sql");

                ListViewItem lvi;
                // Each row is kept in its item's Tag, which is where OnApply reads it back from.
                foreach (MasterDataDataSet.MasterDataRow dr in ds.MasterData)
                {
                    lvi = new ListViewItem();
                    lvi.Tag = dr;
                    lvi.Text = dr.EmployeeName;
                    lvi.SubItems.Add(dr.RoomName);
                    lvi.SubItems.Add(dr.DepartmentName);
                    lvSearch.Items.Add(lvi);
                }
            }
            catch (Exception err)
            {
                // Errors are only logged, so the list keeps whatever items were added before the
                // failure.
                LOGFILE._LogToFile("frmMASTERDATA_SELECTEmployee", "OnSearch", "ERROR: " + err.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        /// <summary>
        /// Enter in the list applies the focused item, the same as the apply action.
        /// </summary>
        private void lvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnApply();
                return;
            }
        }

        private void txtSearchText_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter acts. It repeats the query of OnSearch and then tries to pick a row
                // without asking the user.
                if (e.KeyCode == Keys.Return)
                {
                    ControlFunct.SetMouseEventHour(this, true);
                    lvSearch.Items.Clear();
                    m_drMasterDataEmployee = null;
                    BasicSelectDataAdapter da = new BasicSelectDataAdapter();
                    MasterDataDataSet ds = new MasterDataDataSet();
                    REPORT_Filter filter = new REPORT_Filter();

                    filter.EmployeeName = txtSearchText.Text;

                    if (!m_bIsInventoryDB)
                    {
                        if (m_iRoomMobileID != 0)
                        {
                            filter.RoomMobileID = m_iRoomMobileID;
                            da.Search(ds, filter, @"MasterData_SELECTEmployeeMobileByRoomMobile.sql");
                        }
                        else
                        {
                            da.Search(ds, filter, @"MasterData_SELECTEmployeeMobile.sql");
                        }
                    }
                    else
                        da.Search(ds, filter, @"MasterData_SELECTEmployee.sql");

                    // A single result is taken directly, whatever the search text was.
                    if (ds.MasterData.Count == 1)
                    {
                        m_drMasterDataEmployee = ds.MasterData[0];
                    }
                    else
                    {
                        // Quotes are doubled so the text stays a valid DataTable filter literal,
                        // for example O'Neil becomes 'O''Neil'. If the text "Ann" returns "Ann"
                        // and "Anna", this exact match finds one row and picks "Ann".
                        DataRow[] rows = ds.MasterData.Select("EmployeeName = '" + this.txtSearchText.Text.Replace("'", "''") + "'");
                        if (rows.Length == 1)
                        {
                            m_drMasterDataEmployee = (MasterDataDataSet.MasterDataRow)rows[0];
                        }
                        else
                        {
                            // No exact match, or several of them, falls back to showing every
                            // result for a manual choice.
                            ListViewItem lvi;
                            foreach (MasterDataDataSet.MasterDataRow dr in ds.MasterData)
                            {
                                lvi = new ListViewItem();
                                lvi.Tag = dr;
                                lvi.Text = dr.EmployeeName;
                                lvi.SubItems.Add(dr.RoomName);
                                lvi.SubItems.Add(dr.DepartmentName);
                                lvSearch.Items.Add(lvi);
                            }
                        }
                    }
                    // This path sets OK and closes the form itself rather than going through
                    // OnApply.
                    if (m_drMasterDataEmployee != null)
                    {
                        DialogResult = DialogResult.OK;
                        GC.Collect();
                        Close();
                        return;
                    }
                }
            }
            catch (Exception err)
            {
                LOGFILE._LogToFile("frmMASTERDATA_SELECTEmployee", "txtSearchText_KeyUp", "ERROR: " + err.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three columns, employee, room and department, follow the same order as the text and
        /// SubItems filled by both search paths. The KeyDown and KeyUp handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMASTERDATA_SELECTEmployee));
            this.chEmployeeName = new System.Windows.Forms.ColumnHeader();
            this.chRoomName = new System.Windows.Forms.ColumnHeader();
            this.chDepartmentName = new System.Windows.Forms.ColumnHeader();
            this.pnlFill.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // pnlFill
            // 
            resources.ApplyResources(this.pnlFill, "pnlFill");
            // 
            // lvSearch
            // 
            this.lvSearch.Columns.Add(this.chEmployeeName);
            this.lvSearch.Columns.Add(this.chRoomName);
            this.lvSearch.Columns.Add(this.chDepartmentName);
            resources.ApplyResources(this.lvSearch, "lvSearch");
            this.lvSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSearch_KeyDown);
            // 
            // txtSearchText
            // 
            resources.ApplyResources(this.txtSearchText, "txtSearchText");
            this.txtSearchText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyUp);
            // 
            // pnlSearch
            // 
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            // 
            // chEmployeeName
            // 
            resources.ApplyResources(this.chEmployeeName, "chEmployeeName");
            // 
            // chRoomName
            // 
            resources.ApplyResources(this.chRoomName, "chRoomName");
            // 
            // chDepartmentName
            // 
            resources.ApplyResources(this.chDepartmentName, "chDepartmentName");
            // 
            // frmMASTERDATA_SELECTEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMASTERDATA_SELECTEmployee";
            this.pnlFill.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
