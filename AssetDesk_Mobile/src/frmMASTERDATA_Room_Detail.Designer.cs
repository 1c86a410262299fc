namespace AssetDesk_Mobile
{
    partial class frmMASTERDATA_Room_Detail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMASTERDATA_Room_Detail));
            this.lblDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.lblRoomName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtRoomName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.cbRoomType = new DRARIRA.VelsaNia.Controls.Common.DRARIRAComboBox();
            this.lblRoomType = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblFloor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblBuilding = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.btnCreate = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.txtLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtBuilding = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.txtFloor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
            this.pnlFill.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.txtFloor);
            this.pnlFill.Controls.Add(this.txtBuilding);
            this.pnlFill.Controls.Add(this.txtLocation);
            this.pnlFill.Controls.Add(this.txtDescription);
            this.pnlFill.Controls.Add(this.txtRoomName);
            this.pnlFill.Controls.Add(this.cbRoomType);
            this.pnlFill.Controls.Add(this.lblDescription);
            this.pnlFill.Controls.Add(this.lblRoomName);
            this.pnlFill.Controls.Add(this.lblLocation);
            this.pnlFill.Controls.Add(this.lblBuilding);
            this.pnlFill.Controls.Add(this.lblFloor);
            this.pnlFill.Controls.Add(this.lblRoomType);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCreate);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.SetChildIndex(this.btnCreate, 0);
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
            // lblRoomName
            // 
            this.lblRoomName.BindingRow = null;
            this.lblRoomName.DataMember = null;
            this.lblRoomName.DisableByBaseForm = false;
            this.lblRoomName.EnableByBaseForm = false;
            resources.ApplyResources(this.lblRoomName, "lblRoomName");
            this.lblRoomName.Name = "lblRoomName";
            this.lblRoomName.RequiredField = false;
            // 
            // txtRoomName
            // 
            this.txtRoomName.BindingRow = "";
            this.txtRoomName.DataMember = "";
            this.txtRoomName.DisableByBaseForm = true;
            this.txtRoomName.EditAllowed = true;
            this.txtRoomName.EditReadOnly = false;
            this.txtRoomName.EnableByBaseForm = true;
            resources.ApplyResources(this.txtRoomName, "txtRoomName");
            this.txtRoomName.Name = "txtRoomName";
            this.txtRoomName.RelevantForChanges = true;
            this.txtRoomName.ValidationAllowNull = false;
            this.txtRoomName.ValidationDescription = null;
            this.txtRoomName.ValidationDisabled = false;
            this.txtRoomName.ValidationLabel = null;
            // 
            // cbRoomType
            // 
            this.cbRoomType.BindingRow = null;
            this.cbRoomType.BindToProperty = DRARIRA.VelsaNia.Controls.Common.DRARIRAComboBox.PropertyNameEnum.None;
            this.cbRoomType.DataMember = null;
            this.cbRoomType.DisableByBaseForm = true;
            this.cbRoomType.EditAllowed = true;
            this.cbRoomType.EnableByBaseForm = true;
            resources.ApplyResources(this.cbRoomType, "cbRoomType");
            this.cbRoomType.Name = "cbRoomType";
            this.cbRoomType.RelevantForChanges = true;
            this.cbRoomType.ValidationDescription = null;
            this.cbRoomType.ValidationDisabled = false;
            this.cbRoomType.ValidationLabel = null;
            this.cbRoomType.ValidationMustSelected = false;
            // 
            // lblRoomType
            // 
            this.lblRoomType.BindingRow = null;
            this.lblRoomType.DataMember = null;
            this.lblRoomType.DisableByBaseForm = false;
            this.lblRoomType.EnableByBaseForm = false;
            resources.ApplyResources(this.lblRoomType, "lblRoomType");
            this.lblRoomType.Name = "lblRoomType";
            this.lblRoomType.RequiredField = false;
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
            this.txtFloor.RelevantForChanges = true;
            this.txtFloor.ShowClear = true;
            this.txtFloor.ShowNew = true;
            this.txtFloor.ShowSearch = true;
            this.txtFloor.ValidationAllowNull = true;
            this.txtFloor.ValidationDescription = null;
            this.txtFloor.ValidationDisabled = true;
            this.txtFloor.ValidationLabel = null;
            this.txtFloor.Value_ID = 0;
            this.txtFloor.Value_Text = "";
            this.txtFloor.Value_TextObj = null;
            this.txtFloor.New += new System.EventHandler(this.txtFloor_New);
            this.txtFloor.Search += new System.EventHandler(this.txtFloor_Search);
            // 
            // frmMASTERDATA_Room_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMASTERDATA_Room_Detail";
            this.pnlFill.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblFloor;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblBuilding;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblLocation;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnCreate;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAComboBox cbRoomType;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblRoomType;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDescription;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDescription;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblRoomName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtRoomName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtFloor;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtBuilding;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtLocation;
    }
}
