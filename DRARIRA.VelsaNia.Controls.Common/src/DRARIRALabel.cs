/*
 * Displays a value from a DataRow that is kept in a non-public instance field of the Form
 * containing the label. BindData takes the field name from BindingRow, finds the enclosing Form by
 * walking up the Parent chain, and reads that field through reflection. BindDataInternal then
 * binds Text to the DataMember column. When the field is null, the bindings are cleared and the
 * text is emptied. RequiredField switches the font between bold and regular, while the IControl
 * members only store flags, and EnableYou and DisableYou do nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace DRARIRA.VelsaNia.Controls.Common
{
    public class DRARIRALabel : System.Windows.Forms.Label, IControl, IBindableControl
    {
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.Container m_oComponents;
        bool m_RequiredField = false;
        bool m_blnDisableByBaseForm = false;
        bool m_blnEnableByBaseForm = false;

        #region public members
        public string m_sDataRow;
        public DataRow m_oDataRow;
        public string m_DataMember;
        #endregion

        #region Constructor/Destructor

        public DRARIRALabel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing && m_oComponents != null)
                m_oComponents.Dispose();

            base.Dispose(bDisposing);
        }

        #endregion Constructor/Destructor

        #region Properties

        [DefaultValue(false)]
        public bool RequiredField
        {
            set
            {
                m_RequiredField = value;
                // The setter builds a new Font in the generic sans-serif family at the current
                // size, so a family set earlier is replaced when this property is assigned.
                if (m_RequiredField == true)
                    this.Font = new Font(FontFamily.GenericSansSerif, this.Font.Size, FontStyle.Bold);
                else
                    this.Font = new Font(FontFamily.GenericSansSerif, this.Font.Size, FontStyle.Regular);
            }
            get
            {
                return m_RequiredField;
            }
        }

        #region IControl Members

        [DefaultValue(false)]
        public bool DisableByBaseForm
        {
            get
            {
                return m_blnDisableByBaseForm;
            }
            set
            {
                m_blnDisableByBaseForm = value;
            }
        }

        [DefaultValue(false)]
        public bool EnableByBaseForm
        {
            get
            {
                return m_blnEnableByBaseForm;
            }
            set
            {
                m_blnEnableByBaseForm = value;
            }
        }

        public void EnableYou()
        {
        }

        public void DisableYou()
        {
        }

        #endregion

        #endregion Properties

        private void InitializeComponent()
        {
            this.m_oComponents = new System.ComponentModel.Container();
        }

        #region IBindableControl Members

        /// <summary>
        /// Nothing happens while BindingRow is null or empty. The label must sit somewhere below a
        /// Form, because GetForm runs outside the try block.
        /// </summary>
        public void BindData()
        {
            // Forms daten binden
            if (m_sDataRow != null && m_sDataRow != "")
            {
                Type oType = GetForm(this).GetType();

                if (oType != null)
                {
                    // Only a non-public instance field of the form's runtime type is found, so a
                    // public field with the BindingRow name returns null and nothing is bound.
                    FieldInfo oFI = oType.GetField(m_sDataRow, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (oFI != null)
                    {
                        if (oFI.FieldType.BaseType != null)
                        {
                            Object oObject = GetForm(this);
                            try
                            {
                                // Exceptions raised here, including an invalid cast when the field
                                // holds something other than a DataRow, are swallowed, and any
                                // previous binding stays in place.
                                Object oDataRow = oFI.GetValue(oObject);

                                if (oDataRow != null)
                                {
                                    m_oDataRow = (DataRow)oDataRow;

                                    // Daten binden!
                                    BindDataInternal();
                                }
                                else
                                {
                                    // A null row leaves the label blank instead of showing the
                                    // last row's value.
                                    this.DataBindings.Clear();
                                    this.Text = string.Empty;
                                }
                            }
                            catch (Exception)
                            {
                                // Ignorieren
                            }

                        }
                    }
                }
            }
        }

        public void EndCurrentEdit()
        {
            // Leer!
        }

        public string BindingRow
        {
            set
            {
                m_sDataRow = value;
            }
            get
            {
                return m_sDataRow;
            }
        }

        public string DataMember
        {
            set
            {
                m_DataMember = value;
            }
            get
            {
                return m_DataMember;
            }
        }

        //
        // private methods for bindable control
        //
        private object GetForm(System.Windows.Forms.Control oInputControl)
        {
            // The control passed in is never tested itself. For a label in a Panel on a Form, the
            // Panel is not a Form, so the call recurses once and returns the Form.
            Control oControl = oInputControl.Parent;

            if (!(oControl is Form))
                oControl = (Control)GetForm(oControl);


            return oControl;
        }


        /// <summary>
        /// Rows in the Deleted state are skipped and keep whatever binding the label already had.
        /// Detached rows get BeginEdit before they are bound.
        /// </summary>
        private void BindDataInternal()
        {
            if (m_oDataRow != null)
            {
                if (m_oDataRow.RowState != DataRowState.Deleted)
                {
                    if (m_oDataRow.RowState == DataRowState.Detached)
                    {
                        m_oDataRow.BeginEdit();
                    }

                    // Clearing first is required because WinForms throws when a second binding is
                    // added for the same Text property, for example when BindData is called again.
                    this.DataBindings.Clear();
                    this.DataBindings.Add("Text", m_oDataRow, m_DataMember);
                }
            }
        }

        #endregion
    }
}
