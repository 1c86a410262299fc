namespace AssetDesk_Mobile
{
    partial class frmMASTERDATA_Floor_Detail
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMASTERDATA_Floor_Detail));
            this.txtDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.lblDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblFloorName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtFloorName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.lblBuilding = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.btnCreate = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.txtLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtBuilding = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.pnlFill.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.txtBuilding);
            this.pnlFill.Controls.Add(this.txtLocation);
            this.pnlFill.Controls.Add(this.txtDescription);
            this.pnlFill.Controls.Add(this.txtFloorName);
            this.pnlFill.Controls.Add(this.lblDescription);
            this.pnlFill.Controls.Add(this.lblFloorName);
            this.pnlFill.Controls.Add(this.lblLocation);
            this.pnlFill.Controls.Add(this.lblBuilding);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCreate);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.SetChildIndex(this.btnCreate, 0);
            // 
            // txtDescription
            // 
            this.txtDescription.BindingRow = "";
            this.txtDescription.DataMember = "";
            this.txtDescription.DisableByBaseForm = true;
            this.txtDescription.EditAllowed = true;
            this.txtDescription.EditReadOnly = false;
            this.txtDescription.EnableByBaseForm = true;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RelevantForChanges = true;
            this.txtDescription.ValidationAllowNull = true;
            this.txtDescription.ValidationDescription = null;
            this.txtDescription.ValidationDisabled = true;
            this.txtDescription.ValidationLabel = null;
            //
            // lblDescription
            // 
            this.lblDescription.BindingRow = null;
            this.lblDescription.DataMember = null;
            this.lblDescription.DisableByBaseForm = false;
            this.lblDescription.EnableByBaseForm = false;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.RequiredField = false;
            // 
            // lblFloorName
            // 
            this.lblFloorName.BindingRow = null;
            this.lblFloorName.DataMember = null;
            this.lblFloorName.DisableByBaseForm = false;
            this.lblFloorName.EnableByBaseForm = false;
            resources.ApplyResources(this.lblFloorName, "lblFloorName");
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.RequiredField = false;
            // 
            // txtFloorName
            // 
            this.txtFloorName.BindingRow = "";
            this.txtFloorName.DataMember = "";
            this.txtFloorName.DisableByBaseForm = true;
            this.txtFloorName.EditAllowed = true;
            this.txtFloorName.EditReadOnly = false;
            this.txtFloorName.EnableByBaseForm = true;
            resources.ApplyResources(this.txtFloorName, "txtFloorName");
            this.txtFloorName.Name = "txtFloorName";
            this.txtFloorName.RelevantForChanges = true;
            this.txtFloorName.ValidationAllowNull = false;
            this.txtFloorName.ValidationDescription = null;
            this.txtFloorName.ValidationDisabled = false;
            this.txtFloorName.ValidationLabel = null;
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
            // btnCreate
            // 
            this.btnCreate.BackColor = System.Drawing.Color.Silver;
            this.btnCreate.DisableByBaseForm = true;
            this.btnCreate.EnableByBaseForm = true;
            resources.ApplyResources(this.btnCreate, "btnCreate");
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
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
            this.txtLocation.RelevantForChanges = true;
            this.txtLocation.ShowClear = true;
            this.txtLocation.ShowNew = true;
            this.txtLocation.ShowSearch = true;
            this.txtLocation.ValidationAllowNull = true;
            this.txtLocation.ValidationDescription = null;
            this.txtLocation.ValidationDisabled = true;
            this.txtLocation.ValidationLabel = null;
            this.txtLocation.Value_ID = 0;
            this.txtLocation.Value_Text = "";
            this.txtLocation.Value_TextObj = null;
            this.txtLocation.New += new System.EventHandler(this.txtLocation_New);
            this.txtLocation.Clear += new System.EventHandler(this.txtLocation_OnClear);
            this.txtLocation.Search += new System.EventHandler(this.txtLocation_Search);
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
            this.txtBuilding.RelevantForChanges = true;
            this.txtBuilding.ShowClear = true;
            this.txtBuilding.ShowNew = true;
            this.txtBuilding.ShowSearch = true;
            this.txtBuilding.ValidationAllowNull = true;
            this.txtBuilding.ValidationDescription = null;
            this.txtBuilding.ValidationDisabled = true;
            this.txtBuilding.ValidationLabel = null;
            this.txtBuilding.Value_ID = 0;
            this.txtBuilding.Value_Text = "";
            this.txtBuilding.Value_TextObj = null;
            this.txtBuilding.New += new System.EventHandler(this.txtBuilding_New);
            this.txtBuilding.Search += new System.EventHandler(this.txtBuilding_Search);
            // 
            // frmMASTERDATA_Floor_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMASTERDATA_Floor_Detail";
            this.pnlFill.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblLocation;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnCreate;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblBuilding;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtFloorName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDescription;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDescription;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblFloorName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtLocation;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtBuilding;

    }
}
