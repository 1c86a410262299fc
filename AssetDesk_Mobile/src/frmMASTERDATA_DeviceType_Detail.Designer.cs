namespace AssetDesk_Mobile
{
	partial class frmMASTERDATA_DeviceType_Detail
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMASTERDATA_DeviceType_Detail));
			this.lblDeviceTypeName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDeviceTypeName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.cbDeviceGroup = new DRARIRA.VelsaNia.Controls.Common.DRARIRAComboBox();
			this.lblDeviceGroup = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.btnCreate = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
			this.pnlFill.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlFill
			// 
			this.pnlFill.Controls.Add(this.txtDeviceTypeName);
			this.pnlFill.Controls.Add(this.cbDeviceGroup);
			this.pnlFill.Controls.Add(this.lblDeviceTypeName);
			this.pnlFill.Controls.Add(this.lblDeviceGroup);
			resources.ApplyResources(this.pnlFill, "pnlFill");
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnCreate);
			resources.ApplyResources(this.pnlBottom, "pnlBottom");
			this.pnlBottom.Controls.SetChildIndex(this.btnCreate, 0);
			// 
			// lblDeviceTypeName
			// 
			this.lblDeviceTypeName.BindingRow = null;
			this.lblDeviceTypeName.DataMember = null;
			this.lblDeviceTypeName.DisableByBaseForm = false;
			this.lblDeviceTypeName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceTypeName, "lblDeviceTypeName");
			this.lblDeviceTypeName.Name = "lblDeviceTypeName";
			this.lblDeviceTypeName.RequiredField = false;
			// 
			// txtDeviceTypeName
			// 
			this.txtDeviceTypeName.BindingRow = "";
			this.txtDeviceTypeName.DataMember = "";
			this.txtDeviceTypeName.DisableByBaseForm = true;
			this.txtDeviceTypeName.EditAllowed = true;
			this.txtDeviceTypeName.EditReadOnly = false;
			this.txtDeviceTypeName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDeviceTypeName, "txtDeviceTypeName");
			this.txtDeviceTypeName.Name = "txtDeviceTypeName";
			this.txtDeviceTypeName.RelevantForChanges = true;
			this.txtDeviceTypeName.ValidationAllowNull = false;
			this.txtDeviceTypeName.ValidationDescription = null;
			this.txtDeviceTypeName.ValidationDisabled = false;
			this.txtDeviceTypeName.ValidationLabel = null;
			// 
			// cbDeviceGroup
			// 
			this.cbDeviceGroup.BindingRow = null;
			this.cbDeviceGroup.BindToProperty = DRARIRA.VelsaNia.Controls.Common.DRARIRAComboBox.PropertyNameEnum.Text;
			this.cbDeviceGroup.DataMember = null;
			this.cbDeviceGroup.DisableByBaseForm = true;
			this.cbDeviceGroup.EditAllowed = true;
			this.cbDeviceGroup.EnableByBaseForm = true;
			resources.ApplyResources(this.cbDeviceGroup, "cbDeviceGroup");
			this.cbDeviceGroup.Name = "cbDeviceGroup";
			this.cbDeviceGroup.RelevantForChanges = true;
			this.cbDeviceGroup.ValidationDescription = null;
			this.cbDeviceGroup.ValidationDisabled = false;
			this.cbDeviceGroup.ValidationLabel = null;
			this.cbDeviceGroup.ValidationMustSelected = false;
			// 
			// lblDeviceGroup
			// 
			this.lblDeviceGroup.BindingRow = null;
			this.lblDeviceGroup.DataMember = null;
			this.lblDeviceGroup.DisableByBaseForm = false;
			this.lblDeviceGroup.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDeviceGroup, "lblDeviceGroup");
			this.lblDeviceGroup.Name = "lblDeviceGroup";
			this.lblDeviceGroup.RequiredField = false;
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
			// frmMASTERDATA_DeviceType_Detail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this, "$this");
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmMASTERDATA_DeviceType_Detail";
			this.pnlFill.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DRARIRA.VelsaNia.Controls.Common.DRARIRAComboBox cbDeviceGroup;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceGroup;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnCreate;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDeviceTypeName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDeviceTypeName;
	}
}
