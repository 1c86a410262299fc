/*
 * Dialog that creates one department record. The constructor prepares a single new row with an
 * empty name and description in a private dataset. Pressing Create validates the inputs, checks
 * the store for a department with the same name, copies the text boxes into the row and stores the
 * dataset through the adapter. On success the form sets DialogResult.OK and exposes the stored
 * row's ID in m_iNewDepartmentMobileID, which the caller reads after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AssetDesk_Mobile
{
    public class frmMASTERDATA_Department_Detail : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormDesign
    {
        #region Designer Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnCreate;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDescription;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDescription;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDepatmentName;
        private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDepartmentName;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMASTERDATA_Department_Detail));
            this.btnCreate = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.lblDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.txtDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.txtDepartmentName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.lblDepatmentName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.pnlFill.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.txtDescription);
            this.pnlFill.Controls.Add(this.txtDepartmentName);
            this.pnlFill.Controls.Add(this.lblDepatmentName);
            this.pnlFill.Controls.Add(this.lblDescription);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCreate);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.SetChildIndex(this.btnCreate, 0);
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
            this.txtDescription.ValidationDisabled = false;
            this.txtDescription.ValidationLabel = null;
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.BindingRow = "";
            this.txtDepartmentName.DataMember = "";
            this.txtDepartmentName.DisableByBaseForm = true;
            this.txtDepartmentName.EditAllowed = true;
            this.txtDepartmentName.EditReadOnly = false;
            this.txtDepartmentName.EnableByBaseForm = true;
            resources.ApplyResources(this.txtDepartmentName, "txtDepartmentName");
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.RelevantForChanges = true;
            this.txtDepartmentName.ValidationAllowNull = false;
            this.txtDepartmentName.ValidationDescription = null;
            this.txtDepartmentName.ValidationDisabled = false;
            this.txtDepartmentName.ValidationLabel = null;
            // 
            // lblDepatmentName
            // 
            this.lblDepatmentName.BindingRow = null;
            this.lblDepatmentName.DataMember = null;
            this.lblDepatmentName.DisableByBaseForm = false;
            this.lblDepatmentName.EnableByBaseForm = false;
            resources.ApplyResources(this.lblDepatmentName, "lblDepatmentName");
            this.lblDepatmentName.Name = "lblDepatmentName";
            this.lblDepatmentName.RequiredField = false;
            // 
            // frmMASTERDATA_Department_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMASTERDATA_Department_Detail";
            this.pnlFill.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        DRARIRA.VelsaNia.Business.DepartmentMobileDataAdapter m_daDepartmentMobile = new DRARIRA.VelsaNia.Business.DepartmentMobileDataAdapter();
        DRARIRA.VelsaNia.Business.Dataset.DepartmentMobileDataset m_dsDepartmentMobile = new DRARIRA.VelsaNia.Business.Dataset.DepartmentMobileDataset();
        /// <summary>
        /// This field is public so the opener can read the new ID; it stays 0 unless a save
        /// succeeds.
        /// </summary>
        public int m_iNewDepartmentMobileID;
        public DRARIRA.VelsaNia.Business.Dataset.DepartmentMobileDataset.DepartmentMobileRow m_drDepartmentMobile;

        #region Constructors

        public frmMASTERDATA_Department_Detail()
        {
            InitializeComponent();
            try
            {
                // The keyboard handler is attached only to controls inside pnlFill, which holds
                // both text boxes.
                ControlFunct.SetKeyBoardEvents(pnlFill);
                // The name box gets its label as ValidationLabel; the designer sets
                // ValidationAllowNull false for the name and true for the description.
                this.txtDepartmentName.ValidationLabel = this.lblDepatmentName;
                this.txtDepartmentName.Focus();

                m_drDepartmentMobile = m_dsDepartmentMobile.DepartmentMobile.NewDepartmentMobileRow();
                // The row is added once here, and every save attempt reuses it rather than
                // building a new one.
                m_drDepartmentMobile.IsNew = true;
                m_drDepartmentMobile.DepartmentName = "";
                m_drDepartmentMobile.Description = "";
                m_dsDepartmentMobile.DepartmentMobile.AddDepartmentMobileRow(m_drDepartmentMobile);
            }
            catch (System.Exception ex)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataDepartmentDetail", "frmMasterDataDepartmentDetail", "ERROR: " + ex.ToString());
            }
        }

        #endregion

        private void SaveNewDepartment()
        {
            try
            {
                // The finally block also runs on these early returns, so SetMouseEventHour(false)
                // is called even though the controls were never disabled.
                if (!this.DoValidate()) return;

                // The duplicate check runs before the controls are disabled, so its message box
                // appears over an active form.
                if (AlreadyExistDepartment(this.txtDepartmentName.Text))
                    return;

                ControlFunct.SetMouseEventHour(this, true);

                m_drDepartmentMobile.DepartmentName = this.txtDepartmentName.Text;
                m_drDepartmentMobile.Description = this.txtDescription.Text;
                m_daDepartmentMobile.Store(m_dsDepartmentMobile);

                // The ID is read back from the row after Store, so it reflects whatever value
                // Store left in that column.
                m_iNewDepartmentMobileID = m_drDepartmentMobile.DepartmentMobileID;

                this.DialogResult = DialogResult.OK;
                System.GC.Collect();
                this.Close();
            }
            catch (System.Exception ex)
            {
                // On failure the form stays open and the row keeps the copied text, so another
                // Create click stores the same dataset again.
                MessageBox.Show("ERROR: " + ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataDepartmentDetail", "SaveNewDepartment", "ERROR: " + ex.ToString());
            }
            finally 
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        private bool AlreadyExistDepartment(string strDepartmentName)
        {
            bool bResult = false;
            try
            {
                // The search fills a fresh dataset, so the form's own dataset, which holds the new
                // row, gets no search results.
                DRARIRA.VelsaNia.Business.Dataset.DepartmentMobileDataset dsDepartmentMobile = new DRARIRA.VelsaNia.Business.Dataset.DepartmentMobileDataset();
                DRARIRA.VelsaNia.Business.DepartmentMobileFilter DepartmentMobileFilter = new DRARIRA.VelsaNia.Business.DepartmentMobileFilter();
                DepartmentMobileFilter.DepartmentName = strDepartmentName;
                m_daDepartmentMobile.Search(dsDepartmentMobile, DepartmentMobileFilter);
                if (dsDepartmentMobile.DepartmentMobile.Count > 0)
                {
                    bResult = true;
                    // "XXX" in the message template is replaced by the entered name; for "Sales",
                    // the message shows Sales where the template had XXX.
                    MessageBox.Show(VelsaNia.MsgBoxDepartmentAlreadyExists.Replace("XXX", strDepartmentName), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            catch (System.Exception ex)
            {
                // A failed search is logged and reported as not existing, so the save goes ahead.
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("frmMasterDataDepartmentDetail", "AlreadyExistDepartment", "ERROR: " + ex.ToString());
            }
            return bResult;
        }

        #region Controlevents

        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            SaveNewDepartment();
        }

        #endregion


    }
}
