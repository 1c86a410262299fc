/*
 * Dialog that creates one location record, described only by its short name. The constructor puts
 * a single new row with an empty ShortName into a private dataset. Pressing Create validates,
 * rejects a name that the store already has, writes the text into the row and stores the dataset.
 * On success the form closes with DialogResult.OK, and m_iNewLocationMobileID holds the stored
 * row's ID for the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AssetDesk_Mobile
{
    public class frmMASTERDATA_Location_Detail : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormDesign
    {
        #region Designer Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnCreate;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblLocationName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtLocationName;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMASTERDATA_Location_Detail));
            this.lblLocationName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtLocationName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.btnCreate = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.pnlFill.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.txtLocationName);
            this.pnlFill.Controls.Add(this.lblLocationName);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCreate);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.SetChildIndex(this.btnCreate, 0);
            // 
            // lblLocationName
            // 
            this.lblLocationName.BindingRow = null;
            this.lblLocationName.DataMember = null;
            this.lblLocationName.DisableByBaseForm = false;
            this.lblLocationName.EnableByBaseForm = false;
            resources.ApplyResources(this.lblLocationName, "lblLocationName");
            this.lblLocationName.Name = "lblLocationName";
            this.lblLocationName.RequiredField = false;
            // 
            // txtLocationName
            // 
            this.txtLocationName.BindingRow = "m_drLocationMobile";
            this.txtLocationName.DataMember = "ShortName";
            this.txtLocationName.DisableByBaseForm = true;
            this.txtLocationName.EditAllowed = true;
            this.txtLocationName.EditReadOnly = false;
            this.txtLocationName.EnableByBaseForm = true;
            resources.ApplyResources(this.txtLocationName, "txtLocationName");
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.RelevantForChanges = true;
            this.txtLocationName.ValidationAllowNull = false;
            this.txtLocationName.ValidationDescription = null;
            this.txtLocationName.ValidationDisabled = false;
            this.txtLocationName.ValidationLabel = null;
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
            // frmMASTERDATA_Location_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMASTERDATA_Location_Detail";
            this.pnlFill.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        DRARIRA.VelsaNia.Business.LocationMobileDataAdapter m_daLocationMobile = new DRARIRA.VelsaNia.Business.LocationMobileDataAdapter();
        DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset m_dsLocationMobile = new DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset();
        /// <summary>
        /// This field is public so the opener can read the new ID; it is 0 until a save succeeds.
        /// </summary>
        public int m_iNewLocationMobileID;
        public DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset.LocationMobileRow m_drLocationMobile;

        #region Constructors

        public frmMASTERDATA_Location_Detail()
        {
            InitializeComponent();
            try
            {
                // The keyboard handler is attached only to controls inside pnlFill, where the name
                // box sits.
                ControlFunct.SetKeyBoardEvents(pnlFill);
                // The designer sets ValidationAllowNull false on this box, so an empty name can be
                // rejected by DoValidate.
                this.txtLocationName.ValidationLabel = this.lblLocationName;
                this.txtLocationName.Focus();

                m_drLocationMobile = m_dsLocationMobile.LocationMobile.NewLocationMobileRow();
                // The row is added once here, and later saves update this same row instead of
                // creating another.
                m_drLocationMobile.IsNew = true;
                m_drLocationMobile.ShortName = "";
                m_dsLocationMobile.LocationMobile.AddLocationMobileRow(m_drLocationMobile);
            }
            catch (System.Exception ex)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataLocationDetail", "frmMasterDataLocationDetail", "ERROR: " + ex.ToString());
            }
        }

        #endregion

        private void SaveNewLocation()
        {
            try
            {
                // The finally block runs on these early returns too, calling
                // SetMouseEventHour(false) even though nothing was disabled.
                if (!this.DoValidate()) return;

                // The duplicate check comes before disabling the controls, so its message shows
                // over an active form.
                if (AlreadyExistLocation(this.txtLocationName.Text))
                    return;

                ControlFunct.SetMouseEventHour(this, true);

                m_drLocationMobile.ShortName = this.txtLocationName.Text;
                m_daLocationMobile.Store(m_dsLocationMobile);
                
                // The ID is taken from the row after Store, so it reflects the value Store left in
                // that column.
                m_iNewLocationMobileID = m_drLocationMobile.LocationMobileID;

                this.DialogResult = DialogResult.OK;
                System.GC.Collect();
                this.Close();
            }
            catch (System.Exception ex)
            {
                // The error is shown and logged, and the form stays open with the row still
                // holding the copied name.
                MessageBox.Show("ERROR: " + ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataLocationDetail", "SaveNewLocation", "ERROR: " + ex.ToString());
            }
            finally 
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        private bool AlreadyExistLocation(string strShortName)
        {
            bool bResult = false;
            try
            {
                // The search goes into a separate dataset, so the form's dataset with its pending
                // new row is not mixed with search results.
                DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset dsLocationMobile = new DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset();
                DRARIRA.VelsaNia.Business.LocationMobileFilter LocationMobileFilter = new DRARIRA.VelsaNia.Business.LocationMobileFilter();
                LocationMobileFilter.ShortName = strShortName;
                m_daLocationMobile.Search(dsLocationMobile, LocationMobileFilter);
                if (dsLocationMobile.LocationMobile.Count > 0)
                {
                    bResult = true;
                    // The template's "XXX" is replaced with the entered short name before the
                    // warning is shown.
                    MessageBox.Show(VelsaNia.MsgBoxLocationAlreadyExists.Replace("XXX", strShortName), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            catch (System.Exception ex)
            {
                // A search failure is logged and treated as no duplicate, so the save continues.
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataLocationDetail", "AlreadyExistLocation", "ERROR: " + ex.ToString());
            }
            return bResult;
        }

        #region Controlevents

        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            SaveNewLocation();
        }

        #endregion


    }
}
