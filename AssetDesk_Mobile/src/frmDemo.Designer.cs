namespace AssetDesk_Mobile
{
    partial class frmDemo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDemo));
            this.lblDemoValid = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblDemoStockCheck = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblDemoExpirationValue = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblDemo = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblDemoFirstCollection = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.pnlFillDemo = new System.Windows.Forms.Panel();
            this.pnlFillDemoRight = new System.Windows.Forms.Panel();
            this.pnlFillDemoLeft = new System.Windows.Forms.Panel();
            this.pnlFill.SuspendLayout();
            this.pnlFillDemo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.pnlFillDemo);
            this.pnlFill.Controls.Add(this.lblDemo);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // lblDemoValid
            // 
            this.lblDemoValid.BindingRow = null;
            this.lblDemoValid.DataMember = null;
            this.lblDemoValid.DisableByBaseForm = false;
            resources.ApplyResources(this.lblDemoValid, "lblDemoValid");
            this.lblDemoValid.EnableByBaseForm = false;
            this.lblDemoValid.Name = "lblDemoValid";
            this.lblDemoValid.RequiredField = false;
            // 
            // lblDemoStockCheck
            // 
            this.lblDemoStockCheck.BindingRow = null;
            this.lblDemoStockCheck.DataMember = null;
            this.lblDemoStockCheck.DisableByBaseForm = false;
            resources.ApplyResources(this.lblDemoStockCheck, "lblDemoStockCheck");
            this.lblDemoStockCheck.EnableByBaseForm = false;
            this.lblDemoStockCheck.Name = "lblDemoStockCheck";
            this.lblDemoStockCheck.RequiredField = false;
            // 
            // lblDemoExpirationValue
            // 
            this.lblDemoExpirationValue.BindingRow = null;
            this.lblDemoExpirationValue.DataMember = null;
            this.lblDemoExpirationValue.DisableByBaseForm = false;
            resources.ApplyResources(this.lblDemoExpirationValue, "lblDemoExpirationValue");
            this.lblDemoExpirationValue.EnableByBaseForm = false;
            this.lblDemoExpirationValue.Name = "lblDemoExpirationValue";
            this.lblDemoExpirationValue.RequiredField = false;
            // 
            // lblDemo
            // 
            this.lblDemo.BindingRow = null;
            this.lblDemo.DataMember = null;
            this.lblDemo.DisableByBaseForm = false;
            resources.ApplyResources(this.lblDemo, "lblDemo");
            this.lblDemo.EnableByBaseForm = false;
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.RequiredField = false;
            // 
            // lblDemoFirstCollection
            // 
            this.lblDemoFirstCollection.BindingRow = null;
            this.lblDemoFirstCollection.DataMember = null;
            this.lblDemoFirstCollection.DisableByBaseForm = false;
            resources.ApplyResources(this.lblDemoFirstCollection, "lblDemoFirstCollection");
            this.lblDemoFirstCollection.EnableByBaseForm = false;
            this.lblDemoFirstCollection.Name = "lblDemoFirstCollection";
            this.lblDemoFirstCollection.RequiredField = false;
            // 
            // pnlFillDemo
            // 
            this.pnlFillDemo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFillDemo.Controls.Add(this.lblDemoExpirationValue);
            this.pnlFillDemo.Controls.Add(this.lblDemoValid);
            this.pnlFillDemo.Controls.Add(this.lblDemoStockCheck);
            this.pnlFillDemo.Controls.Add(this.lblDemoFirstCollection);
            this.pnlFillDemo.Controls.Add(this.pnlFillDemoRight);
            this.pnlFillDemo.Controls.Add(this.pnlFillDemoLeft);
            resources.ApplyResources(this.pnlFillDemo, "pnlFillDemo");
            this.pnlFillDemo.Name = "pnlFillDemo";
            // 
            // pnlFillDemoRight
            // 
            this.pnlFillDemoRight.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnlFillDemoRight, "pnlFillDemoRight");
            this.pnlFillDemoRight.Name = "pnlFillDemoRight";
            // 
            // pnlFillDemoLeft
            // 
            this.pnlFillDemoLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnlFillDemoLeft, "pnlFillDemoLeft");
            this.pnlFillDemoLeft.Name = "pnlFillDemoLeft";
            // 
            // frmDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDemo";
            this.Load += new System.EventHandler(this.frmDemo_Load);
            this.pnlFill.ResumeLayout(false);
            this.pnlFillDemo.ResumeLayout(false);
            this.ResumeLayout(false);            
        }

        #endregion
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDemoValid;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDemoStockCheck;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDemoExpirationValue;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDemo;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDemoFirstCollection;
        private System.Windows.Forms.Panel pnlFillDemo;
        private System.Windows.Forms.Panel pnlFillDemoLeft;
        private System.Windows.Forms.Panel pnlFillDemoRight;
    }
}
