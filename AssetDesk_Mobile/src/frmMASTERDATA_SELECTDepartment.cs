/*
 * Lets the user pick one department from a searchable list, drawing either on the mobile
 * department table or on the inventory department table according to the Boolean given to the
 * constructor. OnSearch fills lvSearch with the rows the adapter returns and stores each row in
 * its item's Tag. OnApply copies the focused item's Tag into the public field that matches the
 * flag. Pressing Enter in the search box reruns the query, and when it settles on exactly one row
 * it stores that row and closes the form with OK without the user touching the list. The flag must
 * be set before any query runs, since every search branches on it.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Common;

namespace AssetDesk_Mobile
{
    /// <summary>
    /// Selection dialog built on the shared ADFormSelect base, whose search panel, list and apply
    /// flow it fills in for departments.
    /// </summary>
    public class frmMASTERDATA_SELECTDepartment : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormSelect
    {
        #region Constructors

        /// <summary>
        /// Opens with an empty search box, so the first OnSearch runs with no name filter set.
        /// </summary>
        public frmMASTERDATA_SELECTDepartment(
            Boolean bIsInventoryDB)
        {
            InitializeComponent();

            m_bIsInventoryDB = bIsInventoryDB;

            this.lblSearchCaption = VelsaNia.CaptionDepartment;
            ControlFunct.SetKeyBoardEvents(pnlSearch);
            ControlFunct.SetKeyBoardEvents(pnlFill);
            OnSearch();
            txtSearchText.Focus();
        }

        /// <summary>
        /// Like the first constructor, but pre-fills the search box before OnSearch runs, so the
        /// first list is already narrowed by strDepartmentName.
        /// </summary>
        public frmMASTERDATA_SELECTDepartment(
            Boolean bIsInventoryDB,
            string strDepartmentName)
        {
            InitializeComponent();

            m_bIsInventoryDB = bIsInventoryDB;

            this.lblSearchCaption = VelsaNia.CaptionDepartment;
            ControlFunct.SetKeyBoardEvents(pnlSearch);
            ControlFunct.SetKeyBoardEvents(pnlFill);

            // Must precede OnSearch, which reads txtSearchText.Text to build the filter.
            txtSearchText.Text = strDepartmentName;
            txtSearchText.Focus();
            OnSearch();
            txtSearchText.Focus();
        }

        #endregion

        /// <summary>
        /// Result row when the flag is false. It is set by OnApply or by the Enter search, and the
        /// caller reads it after the form closes.
        /// </summary>
        public DRARIRA.VelsaNia.Business.Dataset.DepartmentMobileDataset.DepartmentMobileRow m_drDepartmentMobile;
        /// <summary>
        /// Result row when the flag is true. It is filled by the same two paths as
        /// m_drDepartmentMobile, from the inventory table instead.
        /// </summary>
        public DRARIRA.VelsaNia.Business.Dataset.DepartmentDataset.DepartmentRow m_drDepartment;

        #region OnApply, OnSearch, Dispose

        /// <summary>
        /// Takes the row behind the focused list item as the selection, casting the Tag to the row
        /// type that OnSearch or the Enter search stored for the current flag.
        /// </summary>
        protected override void OnApply()
        {
            // The empty catch swallows any exception raised here, so the form simply stays open
            // and nothing is logged.
            try
            {
                if (m_bIsInventoryDB == false)
                {
                    if (lvSearch.FocusedItem != null
                        && lvSearch.FocusedItem.Tag != null)
                    {
                        ControlFunct.SetMouseEventHour(this, true);
                        m_drDepartmentMobile = (DepartmentMobileDataset.DepartmentMobileRow)lvSearch.FocusedItem.Tag;
                    }
                }
                else
                {
                    if (lvSearch.FocusedItem != null
                        && lvSearch.FocusedItem.Tag != null)
                    {
                        ControlFunct.SetMouseEventHour(this, true);
                        m_drDepartment = (DepartmentDataset.DepartmentRow)lvSearch.FocusedItem.Tag;
                    }
                }

                // Passes on to the base form's apply handling only when the focused item carries a
                // row.
                if (lvSearch.FocusedItem.Tag != null)
                    base.OnApply();
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the list from a fresh adapter query. The flag picks the mobile or the inventory
        /// adapter, dataset and filter, and every returned row becomes one list item.
        /// </summary>
        protected override void OnSearch()
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                
                // Clearing first keeps rows from a previous search out of the new result.
                lvSearch.Items.Clear();
                m_drDepartmentMobile = null;

                if (m_bIsInventoryDB == false)
                {
                    DepartmentMobileDataAdapter adapter = new DepartmentMobileDataAdapter();
                    DepartmentMobileDataset ds = new DepartmentMobileDataset();
                    DepartmentMobileFilter filter = new DepartmentMobileFilter();

                    // An empty box leaves the filter untouched. Otherwise the name is set with
                    // UseExactSearch false, so the mobile search asks for a non-exact match on the
                    // typed text.
                    if (txtSearchText.Text != "")
                    {
                        filter.DepartmentName = txtSearchText.Text;
                        filter.UseExactSearch = false;
                    }
                    adapter.Search(ds, filter);

                    foreach (DepartmentMobileDataset.DepartmentMobileRow dr in ds.DepartmentMobile)
                    {
                        ListViewItem item = new ListViewItem();
                        // The row is kept in Tag so that OnApply can return it without querying
                        // again.
                        item.Tag = dr;
                        item.Text = dr.DepartmentName;
                        lvSearch.Items.Add(item);
                    }
                }
                else
                {
                    DepartmentDataAdapter adapter = new DepartmentDataAdapter();
                    DepartmentDataset ds = new DepartmentDataset();
                    DepartmentFilter filter = new DepartmentFilter();

                    // The inventory filter gets only the name, since no exact-search option is set
                    // on this branch.
                    if (txtSearchText.Text != "")
                    {
                        filter.DepartmentName = txtSearchText.Text;
                    }
                    adapter.Search(ds, filter);

                    foreach (DepartmentDataset.DepartmentRow dr in ds.Department)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Tag = dr;
                        item.Text = dr.DepartmentName;
                        lvSearch.Items.Add(item);
                    }
                }
            }
            catch (Exception esearch)
            {
                // Errors are written to the log and not shown, so a failed query leaves an empty
                // list.
                LOGFILE._LogToFile("frmMASTERDATA_SELECTDepartment",
                               "OnSearch", "ERROR: " + esearch.ToString());
            }
            finally
            {
                // Runs on both success and failure so the wait cursor set at the start is always
                // turned off.
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Enter in the list confirms the focused item through OnApply.
        /// </summary>
        private void lvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnApply();
            }
        }

        /// <summary>
        /// Enter in the search box tries to pick a department directly and falls back to listing
        /// candidates when it cannot decide.
        /// </summary>
        private void txtSearchText_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ControlFunct.SetMouseEventHour(this, true);

                    // The list is cleared before the query, so it stays empty whenever a single
                    // row is chosen.
                    lvSearch.Items.Clear();
                    m_drDepartmentMobile = null;

                    if (m_bIsInventoryDB == false)
                    {
                        DepartmentMobileDataAdapter adapter = new DepartmentMobileDataAdapter();
                        DepartmentMobileDataset ds = new DepartmentMobileDataset();
                        DepartmentMobileFilter filter = new DepartmentMobileFilter();

                        if (txtSearchText.Text != "")
                        {
                            filter.DepartmentName = txtSearchText.Text;
                            filter.UseExactSearch = false;
                        }
                        adapter.Search(ds, filter);

                        // A single returned row is taken at once, whether or not its name matches
                        // the typed text exactly.
                        if (ds.DepartmentMobile.Count == 1)
                        {
                            m_drDepartmentMobile = ds.DepartmentMobile[0];
                        }
                        else
                        {
                            // Among several results, an exact name match decides. Single quotes
                            // are doubled so the DataTable.Select literal stays intact, for
                            // example O'Neil becomes 'O''Neil'. Typing Sales with results Sales
                            // and Sales East selects Sales.
                            DataRow[] rows = ds.DepartmentMobile.Select("DepartmentName = '" + txtSearchText.Text.Replace("'", "''") + "'");
                            // Zero or two or more exact matches fall through to showing every
                            // result in the list.
                            if (rows.Length == 1)
                            {
                                m_drDepartmentMobile = (DepartmentMobileDataset.DepartmentMobileRow)rows[0];
                            }
                            else
                            {
                                foreach (DepartmentMobileDataset.DepartmentMobileRow dr in ds.DepartmentMobile)
                                {
                                    ListViewItem item = new ListViewItem();
                                    item.Tag = dr;
                                    item.Text = dr.DepartmentName;
                                    lvSearch.Items.Add(item);
                                }
                            }
                        }
                    }
                    else
                    {
                        DepartmentDataAdapter adapter = new DepartmentDataAdapter();
                        DepartmentDataset ds = new DepartmentDataset();
                        DepartmentFilter filter = new DepartmentFilter();

                        if (txtSearchText.Text != "")
                        {
                            filter.DepartmentName = txtSearchText.Text;
                        }
                        adapter.Search(ds, filter);

                        if (ds.Department.Count == 1)
                        {
                            m_drDepartment = ds.Department[0];
                        }
                        else
                        {
                            // The same exact-name tie-break as the mobile branch, here on the
                            // inventory table.
                            DataRow[] rows = ds.Department.Select("DepartmentName = '" + txtSearchText.Text.Replace("'", "''") + "'");
                            if (rows.Length == 1)
                            {
                                m_drDepartment = (DepartmentDataset.DepartmentRow)rows[0];
                            }
                            else
                            {
                                foreach (DepartmentDataset.DepartmentRow dr in ds.Department)
                                {
                                    ListViewItem item = new ListViewItem();
                                    item.Tag = dr;
                                    item.Text = dr.DepartmentName;
                                    lvSearch.Items.Add(item);
                                }
                            }
                        }
                    }

                    // Either field being set means a single row was settled on, so the form closes
                    // with OK. Otherwise it stays open showing the candidate list.
                    if (m_drDepartment != null
                        || m_drDepartmentMobile != null)
                    {
                        this.DialogResult = DialogResult.OK;
                        System.GC.Collect();
                        Close();
                    }
                }
            }
            catch (Exception eSearchText)
            {
                LOGFILE._LogToFile("frmMASTERDATA_SELECTDepartment",
                                    "txtSearchText_KeyUp", "ERROR: " + eSearchText.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the designer-created components before the base form disposes itself.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The only list column, which shows each item's DepartmentName text.
        /// </summary>
        private ColumnHeader chDepartmentName;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMASTERDATA_SELECTDepartment));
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
            // chDepartmentName
            // 
            resources.ApplyResources(this.chDepartmentName, "chDepartmentName");
            // 
            // frmMASTERDATA_SELECTDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMASTERDATA_SELECTDepartment";
            this.pnlFill.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
