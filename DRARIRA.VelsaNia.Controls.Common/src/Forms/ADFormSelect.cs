namespace DRARIRA.VelsaNia.Controls.Common.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the pick-list dialogs: a search line (caption, text, search button) above the
    /// result list in pnlFill, and an OK button in pnlBottom. Subclasses fill the list in OnSearch
    /// and take the focused item in OnApply. Enter in the text box is left to the subclasses,
    /// which all handle txtSearchText.KeyUp themselves.
    /// </summary>
    public class ADFormSelect : ADFormDesign
    {
        protected Panel pnlSearch;
        protected DRARIRATextBox txtSearchText;
        protected ListView lvSearch;
        private Label lblSearch;
        private DRARIRAButton btnSearch;
        private DRARIRAButton btnApply;

        /// <summary>
        /// Set by the subclasses: search the inventory database instead of the mobile tables.
        /// </summary>
        protected bool m_bIsInventoryDB;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearchText = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.btnSearch = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.lvSearch = new System.Windows.Forms.ListView();
            this.btnApply = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.pnlFill.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.lvSearch);
            this.pnlFill.Controls.Add(this.pnlSearch);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnApply);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.txtSearchText);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(240, 24);
            // 
            // lblSearch
            // 
            this.lblSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(60, 24);
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearchText
            // 
            this.txtSearchText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchText.Name = "txtSearchText";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Silver;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(50, 24);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lvSearch
            // 
            this.lvSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSearch.FullRowSelect = true;
            this.lvSearch.Name = "lvSearch";
            this.lvSearch.View = System.Windows.Forms.View.Details;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.Silver;
            this.btnApply.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(72, 30);
            this.btnApply.Text = "OK";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // ADFormSelect
            // 
            this.Name = "ADFormSelect";
            this.pnlFill.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public ADFormSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caption in front of the search text, e.g. "Floor".
        /// </summary>
        protected string lblSearchCaption
        {
            get { return this.lblSearch.Text; }
            set { this.lblSearch.Text = value; }
        }

        /// <summary>
        /// Closes the dialog with OK when an item is focused. Overrides store the focused item's
        /// row first and then call this.
        /// </summary>
        protected virtual void OnApply()
        {
            if (this.lvSearch.FocusedItem != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Fills lvSearch from txtSearchText; done by the overrides.
        /// </summary>
        protected virtual void OnSearch()
        {
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            this.OnApply();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.OnSearch();
        }
    }
}
