namespace AssetDesk_Mobile
{
    partial class frmInventoryDBSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryDBSearch));
            this.lblHostName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblSerialNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblInventoryNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.btnExportRearranged = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.btnSearchHostName = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.txtHostName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.txtSerialNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.txtInventoryNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.btnSearchSerialNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.btnSearchInventoryNo = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.lblSearch = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.pnlFill.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            resources.ApplyResources(this.pnlFill, "pnlFill");
            this.pnlFill.Controls.Add(this.lblSearch);
            this.pnlFill.Controls.Add(this.btnSearchInventoryNo);
            this.pnlFill.Controls.Add(this.btnSearchSerialNo);
            this.pnlFill.Controls.Add(this.txtInventoryNo);
            this.pnlFill.Controls.Add(this.txtSerialNo);
            this.pnlFill.Controls.Add(this.txtHostName);
            this.pnlFill.Controls.Add(this.btnSearchHostName);
            this.pnlFill.Controls.Add(this.lblInventoryNo);
            this.pnlFill.Controls.Add(this.lblHostName);
            this.pnlFill.Controls.Add(this.lblSerialNo);
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.Add(this.btnExportRearranged);
            this.pnlBottom.Controls.SetChildIndex(this.btnExportRearranged, 0);
            // 
            // lblHostName
            // 
            resources.ApplyResources(this.lblHostName, "lblHostName");
            this.lblHostName.BindingRow = null;
            this.lblHostName.DataMember = null;
            this.lblHostName.DisableByBaseForm = false;
            this.lblHostName.EnableByBaseForm = false;
            this.lblHostName.Name = "lblHostName";
            this.lblHostName.RequiredField = false;
            // 
            // lblSerialNo
            // 
            resources.ApplyResources(this.lblSerialNo, "lblSerialNo");
            this.lblSerialNo.BindingRow = null;
            this.lblSerialNo.DataMember = null;
            this.lblSerialNo.DisableByBaseForm = false;
            this.lblSerialNo.EnableByBaseForm = false;
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.RequiredField = false;
            // 
            // lblInventoryNo
            // 
            resources.ApplyResources(this.lblInventoryNo, "lblInventoryNo");
            this.lblInventoryNo.BindingRow = null;
            this.lblInventoryNo.DataMember = null;
            this.lblInventoryNo.DisableByBaseForm = false;
            this.lblInventoryNo.EnableByBaseForm = false;
            this.lblInventoryNo.Name = "lblInventoryNo";
            this.lblInventoryNo.RequiredField = false;
            // 
            // btnExportRearranged
            // 
            resources.ApplyResources(this.btnExportRearranged, "btnExportRearranged");
            this.btnExportRearranged.BackColor = System.Drawing.Color.Silver;
            this.btnExportRearranged.DisableByBaseForm = true;
            this.btnExportRearranged.EnableByBaseForm = true;
            this.btnExportRearranged.Name = "btnExportRearranged";
            this.btnExportRearranged.Click += new System.EventHandler(this.btnExportRearranged_Click);
            // 
            // btnSearchHostName
            // 
            resources.ApplyResources(this.btnSearchHostName, "btnSearchHostName");
            this.btnSearchHostName.BackColor = System.Drawing.Color.Silver;
            this.btnSearchHostName.DisableByBaseForm = true;
            this.btnSearchHostName.EnableByBaseForm = true;
            this.btnSearchHostName.Name = "btnSearchHostName";
            this.btnSearchHostName.Click += new System.EventHandler(this.btnSearchHostName_Click);
            // 
            // txtHostName
            // 
            resources.ApplyResources(this.txtHostName, "txtHostName");
            this.txtHostName.BindingRow = null;
            this.txtHostName.DataMember = null;
            this.txtHostName.DisableByBaseForm = true;
            this.txtHostName.EditAllowed = true;
            this.txtHostName.EditReadOnly = false;
            this.txtHostName.EnableByBaseForm = true;
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.RelevantForChanges = true;
            this.txtHostName.ValidationAllowNull = true;
            this.txtHostName.ValidationDescription = null;
            this.txtHostName.ValidationDisabled = true;
            this.txtHostName.ValidationLabel = null;
            this.txtHostName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHostName_KeyPress);
            // 
            // txtSerialNo
            // 
            resources.ApplyResources(this.txtSerialNo, "txtSerialNo");
            this.txtSerialNo.BindingRow = null;
            this.txtSerialNo.DataMember = null;
            this.txtSerialNo.DisableByBaseForm = true;
            this.txtSerialNo.EditAllowed = true;
            this.txtSerialNo.EditReadOnly = false;
            this.txtSerialNo.EnableByBaseForm = true;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.RelevantForChanges = true;
            this.txtSerialNo.ValidationAllowNull = true;
            this.txtSerialNo.ValidationDescription = null;
            this.txtSerialNo.ValidationDisabled = true;
            this.txtSerialNo.ValidationLabel = null;
            this.txtSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialNo_KeyPress);
            // 
            // txtInventoryNo
            // 
            resources.ApplyResources(this.txtInventoryNo, "txtInventoryNo");
            this.txtInventoryNo.BindingRow = null;
            this.txtInventoryNo.DataMember = null;
            this.txtInventoryNo.DisableByBaseForm = true;
            this.txtInventoryNo.EditAllowed = true;
            this.txtInventoryNo.EditReadOnly = false;
            this.txtInventoryNo.EnableByBaseForm = true;
            this.txtInventoryNo.Name = "txtInventoryNo";
            this.txtInventoryNo.RelevantForChanges = true;
            this.txtInventoryNo.ValidationAllowNull = true;
            this.txtInventoryNo.ValidationDescription = null;
            this.txtInventoryNo.ValidationDisabled = true;
            this.txtInventoryNo.ValidationLabel = null;
            this.txtInventoryNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInventoryNo_KeyPress);
            // 
            // btnSearchSerialNo
            // 
            resources.ApplyResources(this.btnSearchSerialNo, "btnSearchSerialNo");
            this.btnSearchSerialNo.BackColor = System.Drawing.Color.Silver;
            this.btnSearchSerialNo.DisableByBaseForm = true;
            this.btnSearchSerialNo.EnableByBaseForm = true;
            this.btnSearchSerialNo.Name = "btnSearchSerialNo";
            this.btnSearchSerialNo.Click += new System.EventHandler(this.btnSearchSerialNo_Click);
            // 
            // btnSearchInventoryNo
            // 
            resources.ApplyResources(this.btnSearchInventoryNo, "btnSearchInventoryNo");
            this.btnSearchInventoryNo.BackColor = System.Drawing.Color.Silver;
            this.btnSearchInventoryNo.DisableByBaseForm = true;
            this.btnSearchInventoryNo.EnableByBaseForm = true;
            this.btnSearchInventoryNo.Name = "btnSearchInventoryNo";
            this.btnSearchInventoryNo.Click += new System.EventHandler(this.btnSearchInventoryNo_Click);
            // 
            // lblSearch
            // 
            resources.ApplyResources(this.lblSearch, "lblSearch");
            this.lblSearch.BindingRow = null;
            this.lblSearch.DataMember = null;
            this.lblSearch.DisableByBaseForm = false;
            this.lblSearch.EnableByBaseForm = false;
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.RequiredField = false;
            // 
            // frmInventoryDBSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInventoryDBSearch";
            this.pnlFill.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblHostName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSerialNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblInventoryNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnExportRearranged;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnSearchHostName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtHostName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtInventoryNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtSerialNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnSearchInventoryNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnSearchSerialNo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblSearch;
    }
}
