namespace AssetDesk_Mobile
{
    partial class frmFirstCollectionList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirstCollectionList));
            this.btnNew = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.btnDelete = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.btnDetails = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.lvCollection = new System.Windows.Forms.ListView();
            this.chHostName = new System.Windows.Forms.ColumnHeader();
            this.chDeviceType = new System.Windows.Forms.ColumnHeader();
            this.chSerialNo = new System.Windows.Forms.ColumnHeader();
            this.pnlFillBottom = new System.Windows.Forms.Panel();
            this.pnlFill.SuspendLayout();
            this.pnlFillBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            resources.ApplyResources(this.pnlFill, "pnlFill");
            this.pnlFill.Controls.Add(this.lvCollection);
            this.pnlFill.Controls.Add(this.pnlFillBottom);
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.BackColor = System.Drawing.Color.Silver;
            this.btnNew.DisableByBaseForm = true;
            this.btnNew.EnableByBaseForm = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.BackColor = System.Drawing.Color.Silver;
            this.btnDelete.DisableByBaseForm = true;
            this.btnDelete.EnableByBaseForm = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDetails
            // 
            resources.ApplyResources(this.btnDetails, "btnDetails");
            this.btnDetails.BackColor = System.Drawing.Color.Silver;
            this.btnDetails.DisableByBaseForm = true;
            this.btnDetails.EnableByBaseForm = true;
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // lvCollection
            // 
            resources.ApplyResources(this.lvCollection, "lvCollection");
            this.lvCollection.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lvCollection.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chHostName,
            this.chDeviceType,
            this.chSerialNo});
            this.lvCollection.FullRowSelect = true;
            this.lvCollection.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCollection.Name = "lvCollection";
            this.lvCollection.View = System.Windows.Forms.View.Details;
            // 
            // chHostName
            // 
            resources.ApplyResources(this.chHostName, "chHostName");
            // 
            // chDeviceType
            // 
            resources.ApplyResources(this.chDeviceType, "chDeviceType");
            // 
            // chSerialNo
            // 
            resources.ApplyResources(this.chSerialNo, "chSerialNo");
            // 
            // pnlFillBottom
            // 
            resources.ApplyResources(this.pnlFillBottom, "pnlFillBottom");
            this.pnlFillBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlFillBottom.Controls.Add(this.btnDelete);
            this.pnlFillBottom.Controls.Add(this.btnNew);
            this.pnlFillBottom.Controls.Add(this.btnDetails);
            this.pnlFillBottom.Name = "pnlFillBottom";
            // 
            // frmFirstCollectionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmFirstCollectionList";
            this.Load += new System.EventHandler(this.frmFirstCollect_Load);
            this.pnlFill.ResumeLayout(false);
            this.pnlFillBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvCollection;
        private System.Windows.Forms.ColumnHeader chHostName;
        private System.Windows.Forms.ColumnHeader chDeviceType;
        private System.Windows.Forms.ColumnHeader chSerialNo;
        private System.Windows.Forms.Panel pnlFillBottom;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnNew;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnDetails;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnDelete;
    }
}
