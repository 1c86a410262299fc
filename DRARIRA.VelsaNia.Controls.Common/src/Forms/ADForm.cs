/*
 * Provides a base Windows Forms form that walks its own control tree recursively to bind data,
 * clear bindings, validate input and track edits. BindControls runs the OnDataBind hook first and
 * then binds each bindable control, children before parents. DoValidate re-enables validation on
 * every IValidationControl, collects the results in a fresh error collection, then marks the
 * errors, shows them and focuses the first one. MonitorControls subscribes to ContentChanged on
 * relevant edit controls so that any edit sets IsChanged, and m_blnControlsMonitored stops a
 * second call from subscribing twice until UnMonitorControls clears it.
 */
namespace DRARIRA.VelsaNia.Controls.Common.Forms
{
    using System;
    using System.Windows.Forms;

    using DRARIRA.VelsaNia.Controls.Common.Validation;
    using System.Drawing;
    using System.Collections;

    public class ADForm : Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Backs IsChanged; EditControl_ContentChanged only ever sets it to true, and only the
        /// IsChanged setter can reset it.
        /// </summary>
        private bool m_blnIsChanged;
        /// <summary>
        /// Becomes true only once MonitorControls finishes the recursion at an ADForm, and false
        /// again in UnMonitorControls, so subscriptions are neither doubled nor removed twice.
        /// </summary>
        private bool m_blnControlsMonitored;

        /// <summary>
        /// Replaced by a new empty table whenever MonitorControls or UnMonitorControls reaches an
        /// ADForm.
        /// </summary>
        private Hashtable m_oTabHashtable;
        /// <summary>
        /// Holds the errors of the last DoValidate so the next run can unmark them before the
        /// collection is replaced.
        /// </summary>
        public ControlValidationErrorCollection m_oErrorCollection;

        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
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
			this.SuspendLayout();
			// 
			// ADForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ADForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

        }
        #endregion

        public ADForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected virtual void OnDataBind()
        {
        }

        /// <summary>
        /// The hook runs before any control binds, so an override can prepare the data the controls
        /// bind to.
        /// </summary>
        protected void BindControls()
        {
            OnDataBind();
            BindControls(this);
        }

        protected void BindControls(Control oParentControl)
        {
            try
            {
                foreach (Control oControl in oParentControl.Controls)
                {
                    BindControls(oControl);
                }
                if (oParentControl is IBindableControl)
                {
                    // A bindable control whose DataMember and BindingRow are both empty is left
                    // unbound.
                    if (((IBindableControl)oParentControl).DataMember != string.Empty || ((IBindableControl)oParentControl).BindingRow != string.Empty)
                    {
                        ((IBindableControl)oParentControl).BindData();
                    }
                }
            }
            catch (Exception e)
            {
                // Each recursive call has its own catch, so a failing control is reported under
                // its own name and binding continues with its siblings.
                ErrorHandler.DisplayError("DataBindingFehler in Control " + oParentControl.Name + "\n" + e.ToString());
            }
        }

        public void ClearBindings()
        {
            ClearBindings(this);
        }

        private void ClearBindings(Control oParentControl)
        {
            foreach (Control oControl in oParentControl.Controls)
            {
                ClearBindings(oControl);
            }
            // Bindings are cleared bottom-up: all descendants first, then the control itself.
            oParentControl.DataBindings.Clear();
        }

        public bool DoValidate()
        {
            bool blnResult = true;

            // Markings from the previous run are removed while the old collection is still
            // reachable.
            if (this.m_oErrorCollection != null)
            {
                m_oErrorCollection.UnMarkErrors();
            }
            this.m_oErrorCollection = new ControlValidationErrorCollection();
            // Validation is forced back on across the whole tree, so controls that had
            // ValidationDisabled set are checked too.
            EnableTempValidation(this);
            ValidateControl(this);
            if (m_oErrorCollection.Count != 0)
            {
                blnResult = false;
                this.m_oErrorCollection.MarkErrors();
                ErrorHandler.DisplayError(m_oErrorCollection.CreateErrorDescription());
                // Errors are added in post-order, so index 0 is the deepest failing control found
                // first.
                this.m_oErrorCollection[0].Control.Focus();
            }
            return blnResult;
        }

        protected void EnableTempValidation(Control oParentControl)
        {
            foreach (Control oControl in oParentControl.Controls)
            {
                EnableTempValidation(oControl);
            }
            if (oParentControl is IValidationControl)
            {
                (oParentControl as IValidationControl).ValidationDisabled = false;
            }
        }

        public void ValidateControl(Control oParentControl)
        {
            // There is no catch: if ValidateMe throws, the finally block adds an entry for this
            // control and for each ancestor as the exception climbs, and the exception still
            // leaves DoValidate.
            bool blnError = true;

            try
            {
                foreach (Control oControl in oParentControl.Controls)
                {
                    ValidateControl(oControl);
                }
                if (oParentControl is IValidationControl)
                {
                    m_oErrorCollection.Add((oParentControl as IValidationControl).ValidateMe());
                }
                blnError = false;
            }
            finally
            {
                if (blnError)
                {
                    m_oErrorCollection.Add(new ControlValidationError(oParentControl, string.Format("Exception occured while validating control: '{0}'", oParentControl.Name)));
                }
            }
        }

        public void MonitorControls(Control oParentControl)
        {
            if (!(m_blnControlsMonitored))
            {
                if (oParentControl is ADForm)
                    m_oTabHashtable = new Hashtable();

                foreach (Control oChildControl in oParentControl.Controls)
                {
                    MonitorControls(oChildControl);
                }

                

                if (oParentControl is IEditControl)
                {
                    IEditControl oEditControl = (IEditControl)oParentControl;
                    // Only controls flagged RelevantForChanges can mark the form as changed.
                    if (oEditControl.RelevantForChanges)
                        oEditControl.ContentChanged += new ContentChangedHandler(EditControl_ContentChanged);
                }


                if (oParentControl is ADForm)
                {
                    m_blnControlsMonitored = true;
                }
            }
        }

        public void UnMonitorControls(Control oParentControl)
        {
            if (m_blnControlsMonitored)
            {
                if (oParentControl is ADForm)
                    m_oTabHashtable = new Hashtable();

                foreach (Control oChildControl in oParentControl.Controls)
                {
                    UnMonitorControls(oChildControl);
                }

                // The flag is cleared only after all children have been unsubscribed while it was
                // still true.
                if (oParentControl is ADForm)
                {
                    m_blnControlsMonitored = false;
                }

                if (oParentControl is IEditControl)
                {
                    IEditControl oEditControl = (IEditControl)oParentControl;

                    if (oEditControl.RelevantForChanges)
                        oEditControl.ContentChanged -= new ContentChangedHandler(EditControl_ContentChanged);
                }                
            }
        }

        private void EditControl_ContentChanged(object sender, EventArgs e)
        {
            this.IsChanged = true;
        }

        public bool IsChanged
        {
            get
            {
                return m_blnIsChanged;
            }
            set
            {
                m_blnIsChanged = value;
            }
        }

        protected void btnBack_Click(object sender, EventArgs e)
        {
            this.OnBack();
        }

        protected virtual void OnBack()
        {
            // Forces a full garbage collection before closing; an override that skips base does
            // neither.
            System.GC.Collect();
            this.Close();
        }
    }
}
