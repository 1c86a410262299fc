namespace AssetDesk_Mobile
{
    partial class frmMASTERDATA_SELECTRoom
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMASTERDATA_SELECTRoom));
            this.chRoomName = new System.Windows.Forms.ColumnHeader();
            this.chBuildingName = new System.Windows.Forms.ColumnHeader();
            this.chFloorName = new System.Windows.Forms.ColumnHeader();
            this.chLocationName = new System.Windows.Forms.ColumnHeader();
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
            this.lvSearch.Columns.Add(this.chRoomName);
            this.lvSearch.Columns.Add(this.chFloorName);
            this.lvSearch.Columns.Add(this.chBuildingName);
            this.lvSearch.Columns.Add(this.chLocationName);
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
            // chRoomName
            // 
            resources.ApplyResources(this.chRoomName, "chRoomName");
            // 
            // chBuildingName
            // 
            resources.ApplyResources(this.chBuildingName, "chBuildingName");
            // 
            // chFloorName
            // 
            resources.ApplyResources(this.chFloorName, "chFloorName");
            // 
            // chLocationName
            // 
            resources.ApplyResources(this.chLocationName, "chLocationName");
            // 
            // frmMASTERDATA_SELECTRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMASTERDATA_SELECTRoom";
            this.pnlFill.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ColumnHeader chRoomName;
        private System.Windows.Forms.ColumnHeader chBuildingName;
        private System.Windows.Forms.ColumnHeader chFloorName;
        private System.Windows.Forms.ColumnHeader chLocationName;

    }
}
