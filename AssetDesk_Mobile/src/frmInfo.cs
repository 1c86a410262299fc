/*
 * Builds a borderless about screen whose labels are filled once, in the constructor, from the
 * static licence state in ADLicense, the calling assembly's version and
 * DBVersion.oNewestDBVersion. InitializeComponent must run first because it creates every label
 * and applies its resources; the constructor then overwrites the value texts and, for a licence
 * without an end date, hides the expiration row. Load only resets the cursor, and Dispose releases
 * the designer container.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Controls.Common;
using DRARIRA.VelsaNia.Controls.Common.Forms;

namespace AssetDesk_Mobile
{
    /// <summary>
    /// The about screen that shows the program and database versions, the licensee, and the demo or
    /// licence expiry.
    /// </summary>
    public class frmInfo : ADFormDesign
    {
        /// <summary>
        /// Designer container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblNameValue;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblExpirationDateValue;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblExpirationDate;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCompanyValue;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCompany;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblVersionValue;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblManufacturerValue;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblVersion;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblManufacturer;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblRegisteredFor;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblCaption;

        public frmInfo()
        {
            InitializeComponent();
            // Joins the version of the assembly that called this constructor with the newest
            // database version, separated by the literal " DBVersion ".
            this.lblVersionValue.Text = Assembly.GetCallingAssembly().GetName().Version.ToString() + " DBVersion " + DBVersion.oNewestDBVersion.ToString();
            // Both expiration labels start visible. Only the licensed branch with no expiration
            // date hides them.
            this.lblExpirationDate.Visible = true;
            this.lblExpirationDateValue.Visible = true;

            // Demo mode fills the name, company and expiration rows with demo texts instead of
            // licensee data.
            if (ADLicense.Programtype == TypeOfProgram.Demo)
            {
                this.lblNameValue.Text = "DEMO VERSION";
                // Demo mode has no licensee, so the company line is left blank.
                this.lblCompanyValue.Text = "";
                this.lblExpirationDate.Text = VelsaNia.CaptionExpirationDateDemo + ":";
                // The demo days left are 20 minus the days already used. For example, 5 used days
                // shows "15 days".
                int iDaysLeft = 20 - ADLicense.DemoDays;
                this.lblExpirationDateValue.Text = iDaysLeft.ToString() + " " + VelsaNia.CaptionDays;
            }
            else
            {
                // Licensed mode copies the licensee name and company unchanged from ADLicense.
                this.lblNameValue.Text = ADLicense.Name;
                this.lblCompanyValue.Text = ADLicense.Company;

                // An empty expiration date means the licence has no end date, so the expiration
                // row is hidden instead of filled.
                if (ADLicense.ExpirationDate != "")
                {
                    this.lblExpirationDate.Text = VelsaNia.CaptionExpirationDateLicense + ":";
                    this.lblExpirationDateValue.Text = ADLicense.ExpirationDate;
                }
                else
                {
                    this.lblExpirationDate.Visible = false;
                    this.lblExpirationDateValue.Visible = false;

                    // Moves the manufacturer row up into the row freed by the hidden expiration
                    // labels, so the screen shows no gap. This reads the hidden labels' positions,
                    // so it must stay in this branch and run after InitializeComponent.
                    this.lblManufacturer.Location = new System.Drawing.Point(this.lblManufacturer.Location.X, this.lblExpirationDate.Location.Y);
                    this.lblManufacturerValue.Location = new System.Drawing.Point(this.lblManufacturerValue.Location.X, this.lblExpirationDateValue.Location.Y);
                }

            }
            // Runs last, after every label has its final text, visibility and position.
            ControlFunct.SetKeyBoardEvents(pnlFill);
        }

        private void frmInfo_Load(object sender, EventArgs e)
        {
            // Restores the default cursor once the form has loaded.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then always lets the base
        /// form dispose its own resources.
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
        /// Layout is suspended on the panel and the form while labels are created, added and given
        /// their resources, then resumed without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
            this.lblNameValue = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblExpirationDateValue = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblExpirationDate = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblCompanyValue = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblCompany = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblVersionValue = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblManufacturerValue = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblVersion = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblManufacturer = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblRegisteredFor = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.lblCaption = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.pnlFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            resources.ApplyResources(this.pnlFill, "pnlFill");
            this.pnlFill.Controls.Add(this.lblNameValue);
            this.pnlFill.Controls.Add(this.lblExpirationDateValue);
            this.pnlFill.Controls.Add(this.lblVersion);
            this.pnlFill.Controls.Add(this.lblExpirationDate);
            this.pnlFill.Controls.Add(this.lblRegisteredFor);
            this.pnlFill.Controls.Add(this.lblCompanyValue);
            this.pnlFill.Controls.Add(this.lblManufacturer);
            this.pnlFill.Controls.Add(this.lblCompany);
            this.pnlFill.Controls.Add(this.lblManufacturerValue);
            this.pnlFill.Controls.Add(this.lblName);
            this.pnlFill.Controls.Add(this.lblVersionValue);
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // lblNameValue
            // 
            resources.ApplyResources(this.lblNameValue, "lblNameValue");
            this.lblNameValue.BindingRow = null;
            this.lblNameValue.DataMember = null;
            this.lblNameValue.DisableByBaseForm = false;
            this.lblNameValue.EnableByBaseForm = false;
            this.lblNameValue.Name = "lblNameValue";
            this.lblNameValue.RequiredField = false;
            // 
            // lblExpirationDateValue
            // 
            resources.ApplyResources(this.lblExpirationDateValue, "lblExpirationDateValue");
            this.lblExpirationDateValue.BindingRow = null;
            this.lblExpirationDateValue.DataMember = null;
            this.lblExpirationDateValue.DisableByBaseForm = false;
            this.lblExpirationDateValue.EnableByBaseForm = false;
            this.lblExpirationDateValue.Name = "lblExpirationDateValue";
            this.lblExpirationDateValue.RequiredField = false;
            // 
            // lblExpirationDate
            // 
            resources.ApplyResources(this.lblExpirationDate, "lblExpirationDate");
            this.lblExpirationDate.BindingRow = null;
            this.lblExpirationDate.DataMember = null;
            this.lblExpirationDate.DisableByBaseForm = false;
            this.lblExpirationDate.EnableByBaseForm = false;
            this.lblExpirationDate.Name = "lblExpirationDate";
            this.lblExpirationDate.RequiredField = false;
            // 
            // lblCompanyValue
            // 
            resources.ApplyResources(this.lblCompanyValue, "lblCompanyValue");
            this.lblCompanyValue.BindingRow = null;
            this.lblCompanyValue.DataMember = null;
            this.lblCompanyValue.DisableByBaseForm = false;
            this.lblCompanyValue.EnableByBaseForm = false;
            this.lblCompanyValue.Name = "lblCompanyValue";
            this.lblCompanyValue.RequiredField = false;
            // 
            // lblCompany
            // 
            resources.ApplyResources(this.lblCompany, "lblCompany");
            this.lblCompany.BindingRow = null;
            this.lblCompany.DataMember = null;
            this.lblCompany.DisableByBaseForm = false;
            this.lblCompany.EnableByBaseForm = false;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.RequiredField = false;
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.BindingRow = null;
            this.lblName.DataMember = null;
            this.lblName.DisableByBaseForm = false;
            this.lblName.EnableByBaseForm = false;
            this.lblName.Name = "lblName";
            this.lblName.RequiredField = false;
            // 
            // lblVersionValue
            // 
            resources.ApplyResources(this.lblVersionValue, "lblVersionValue");
            this.lblVersionValue.BindingRow = null;
            this.lblVersionValue.DataMember = null;
            this.lblVersionValue.DisableByBaseForm = false;
            this.lblVersionValue.EnableByBaseForm = false;
            this.lblVersionValue.Name = "lblVersionValue";
            this.lblVersionValue.RequiredField = false;
            // 
            // lblManufacturerValue
            // 
            resources.ApplyResources(this.lblManufacturerValue, "lblManufacturerValue");
            this.lblManufacturerValue.BindingRow = null;
            this.lblManufacturerValue.DataMember = null;
            this.lblManufacturerValue.DisableByBaseForm = false;
            this.lblManufacturerValue.EnableByBaseForm = false;
            this.lblManufacturerValue.Name = "lblManufacturerValue";
            this.lblManufacturerValue.RequiredField = false;
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.BindingRow = null;
            this.lblVersion.DataMember = null;
            this.lblVersion.DisableByBaseForm = false;
            this.lblVersion.EnableByBaseForm = false;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.RequiredField = false;
            // 
            // lblManufacturer
            // 
            resources.ApplyResources(this.lblManufacturer, "lblManufacturer");
            this.lblManufacturer.BindingRow = null;
            this.lblManufacturer.DataMember = null;
            this.lblManufacturer.DisableByBaseForm = false;
            this.lblManufacturer.EnableByBaseForm = false;
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.RequiredField = false;
            // 
            // lblRegisteredFor
            // 
            resources.ApplyResources(this.lblRegisteredFor, "lblRegisteredFor");
            this.lblRegisteredFor.BindingRow = null;
            this.lblRegisteredFor.DataMember = null;
            this.lblRegisteredFor.DisableByBaseForm = false;
            this.lblRegisteredFor.EnableByBaseForm = false;
            this.lblRegisteredFor.Name = "lblRegisteredFor";
            this.lblRegisteredFor.RequiredField = false;
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.BindingRow = null;
            this.lblCaption.DataMember = null;
            this.lblCaption.DisableByBaseForm = false;
            this.lblCaption.EnableByBaseForm = false;
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.RequiredField = false;
            // 
            // frmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInfo";
            this.Load += new System.EventHandler(this.frmInfo_Load);
            this.pnlFill.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
