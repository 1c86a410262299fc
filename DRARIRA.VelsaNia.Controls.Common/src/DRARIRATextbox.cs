using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using DRARIRA.VelsaNia.Controls.Common.Validation;
using System.ComponentModel;

namespace DRARIRA.VelsaNia.Controls.Common
{
	// ########################################
	// DRARIRATextBox
	// ########################################
	public class DRARIRATextBox : TextBox, IValidationControl, IEditControl, IControl, IBindableControl
	{
		/// <summary>
		/// Held only so Dispose has a container to release; nothing in this class adds components
		/// to it.
		/// </summary>
		private System.ComponentModel.Container m_oComponents = null;

		public enum TextboxDataTypeEnum
		{
			String
			, Integer
			, Floatpoint
			, Boolean
			, DateTime
			, Other
		}

		/// <summary>
		/// Called with true when the control takes focus and is editable, and with false when it
		/// loses focus. The host form wires this up; when it is null, no keyboard is shown or
		/// hidden.
		/// </summary>
		public FORM_ShowKeyboardEventHandler OnShowKeyboard;

		private Label m_lblValidation;
		private string m_ValidationDescription;
		private bool m_ValidationAllowNull;

		private DataRow m_oDataRow;
		private string m_sDataRow;
		private string m_DataMember;
		private TextboxDataTypeEnum m_eBindingType;

		private bool m_blnValidationDisabled = false;
		private bool m_blnEditReadOnly = false;




		//Felder für den Change-Status der Felder
		public event ContentChangedHandler ContentChanged;
		private bool m_blnRelevantForChanges = true;
		private bool m_blnDisableByBaseForm = true;
		private bool m_blnEnableByBaseForm = true;
		private bool m_blnChangedState = false;
		private bool m_blnEditAllowed = true;


		#region Construcor
		public DRARIRATextBox()
		{
			InitializeComponent();
			// Start with an empty string so validation and change tracking see an empty value
			// rather than any text set at design time.
			this.Text = "";
		}
		#endregion

		#region Controlling Formular Navigation
		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			// In EditReadOnly mode the box stays enabled, so it can still be focused and its text
			// selected. Typed characters are swallowed here instead.
			if (this.m_blnEditReadOnly)
			{
				e.Handled = true;
				return;
			}

			base.OnKeyPress(e);
		}


		#endregion

		#region Change-Status

		/// <summary>
		/// Trap Event TextChanged
		/// </summary>
		private void DRARIRATextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Changes are only recorded while someone listens to ContentChanged. Without a
			// subscriber, IsChanged stays false.
			if (this.ContentChanged != null && this.RelevantForChanges)
			{
				this.ContentChanged(this, e);
				m_blnChangedState = true;
			}
		}




		///<summary>
		///Methode zum prüfen, ob ein Control geändert wurde
		///</summary>
		public bool IsChanged
		{
			get
			{
				return m_blnChangedState;
			}
		}


		///<summary>
		///Methode zum zurücksetzen des Change-Status
		///</summary>
		public void ResetChangedState()
		{
			m_blnChangedState = false;
		}


		#endregion

		#region Show and Hide InputPanel
		private void DRARIRATextBox_GotFocus(object sender, System.EventArgs e)
		{
			// The keyboard opens only when the user can actually type. A read-only or non-editable
			// box never requests it.
			if (this.EditAllowed && this.EditReadOnly == false)
			{
				if (OnShowKeyboard != null)
				{
					this.OnShowKeyboard(true);
				}
			}
		}

		private void DRARIRATextBox_LostFocus(object sender, System.EventArgs e)
		{
			// Hiding does not depend on edit state, so a keyboard opened by another control is
			// also closed.
			if (OnShowKeyboard != null)
			{
                this.OnShowKeyboard(false);
            }
		}
		#endregion

		#region Validation Interface

		[DefaultValue("")]
		public string ValidationDescription
		{
			set { m_ValidationDescription = value; }
			get { return m_ValidationDescription; }
		}

		public bool ValidationAllowNull
		{
			set { m_ValidationAllowNull = value; }
			get { return m_ValidationAllowNull; }
		}
		#endregion

		#region Implementation of IControl
		/// <summary>
		/// Relevant für Änderungen
		/// </summary>
		[DefaultValue(true)]
		public bool RelevantForChanges
		{
			get { return m_blnRelevantForChanges; }
			set { m_blnRelevantForChanges = value; }
		}

		/// <summary>
		/// Wird das Control durch das BaseForm disabled
		/// </summary>
		[DefaultValue(true)]
		public bool DisableByBaseForm
		{
			get { return m_blnDisableByBaseForm; }
			set { m_blnDisableByBaseForm = value; }
		}


		/// <summary>
		/// Wird das Control durch das BaseForm enabled
		/// </summary>
		[DefaultValue(true)]
		public bool EnableByBaseForm
		{
			get { return m_blnEnableByBaseForm; }
			set { m_blnEnableByBaseForm = value; }
		}

		#endregion

		#region Validation Interface
		public Label ValidationLabel
		{
			set { m_lblValidation = value; }
			get { return m_lblValidation; }
		}
		#endregion

		#region IBindableControl Interface

		/// <summary>
		/// Name der Variable (private) die den DataRow beinhaltet
		/// </summary>
		public string BindingRow
		{
			set { m_sDataRow = value; }
			get { return m_sDataRow; }
		}

		/// <summary>
		/// Spaltennname im DatenRow zu databinden
		/// </summary>
		public string DataMember
		{
			set { m_DataMember = value; }
			get { return m_DataMember; }
		}
		#endregion

		#region IEditControl Methods

		public virtual void EnableYou()
		{
			if (this.EnableByBaseForm)
			{
				// In EditReadOnly mode the form's edit state toggles ReadOnly and leaves the
				// control enabled. Otherwise Enabled is toggled.
				if (m_blnEditReadOnly)
                {
                    this.ReadOnly = !this.EditAllowed;
                }
				else
				{
					this.Enabled = this.EditAllowed;
				}
                
            }
			
            
		}

		public void DisableYou()
		{
			if (DisableByBaseForm)
			{
				if (m_blnEditReadOnly)
                {
                    this.ReadOnly = true;
                }
				else
				{
					this.Enabled = false;
				}

            }
		}

        public new bool ReadOnly
        {
            set { base.ReadOnly = value; }
            get { return base.ReadOnly ; }
        }

        /// <summary>
		/// Wenn  ValidationDisabled = true -> ValidateMe prüft nicht
		/// </summary>
		public bool ValidationDisabled
		{
			set { m_blnValidationDisabled = value; }
			get { return m_blnValidationDisabled; }
		}

		/// <summary>
		/// Wenn  EditAllowed = false -> dieses Control kann nicht bearbeitet werden
		/// </summary>
		[DefaultValue(true)]
		public bool EditAllowed
		{
			set { m_blnEditAllowed = value; }
			get { return m_blnEditAllowed; }
		}

		/// <summary>
		/// Wenn EditReadOnly = true -> Das Control kann nicht mehr verändert werden
		/// Wenn EditReadOnly = false -> Das Control kann verändert werden
		/// </summary>
		[DefaultValue(false)]
		public bool EditReadOnly
		{
			set { m_blnEditReadOnly = value; }
			get { return m_blnEditReadOnly; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// EndCurrentEdit is used when a
		/// field looses focus in an edit mode so that any bindings are instantly
		/// updated.
		/// </summary>
		public void EndCurrentEdit()
		{
			// Only a "Text" binding is pushed. Bindings on other properties are left as they are.
			if (this.DataBindings["Text"] != null
				&& this.DataBindings["Text"].BindingManagerBase != null)
			{
				this.DataBindings["Text"].BindingManagerBase.EndCurrentEdit();
			}
		}

		/// <summary>
		/// Two modes. If BindingRow names a private field of the host form, that field's DataRow is
		/// bound. Otherwise the caller is expected to have added bindings itself, and only the
		/// required-field marker on the label is synced.
		/// </summary>
		public void BindData()
		{
			//Datarow wurde interaktiv gebindet
			if (m_sDataRow != null && m_sDataRow != "")
			{
				Type oForm = GetForm(this).GetType();
				if (oForm != null)
				{
					// GetField with NonPublic|Instance searches only the concrete form type. A
					// private field declared in a base form class is not found, and the row is
					// then never bound.
					FieldInfo oFieldInfo = oForm.GetField(m_sDataRow, BindingFlags.NonPublic | BindingFlags.Instance);
					if (oFieldInfo != null && oFieldInfo.FieldType.BaseType != null)
					{
						object oObject = this.GetForm(this);
						try
						{
							object oV = oFieldInfo.GetValue(oObject);
							if (oV != null)
							{
								// If the field holds something other than a DataRow, the cast
								// throws. The catch below swallows it and the control stays
								// unbound.
								m_oDataRow = (DataRow)oV;

								this.BindDataInternal();
							}
							else
							{
								// An empty field means there is no row to show, so stale bindings
								// to an earlier row are dropped.
								this.DataBindings.Clear();
							}
						}
						catch
						{

						}
					}
				}

				
			}
			else
			{
				//Datarow wurde manuell gebindet
				try
				{
					// The label is marked required only while the field is editable and null is
					// disallowed. In every other case the marker is cleared.
					if (this.m_lblValidation is DRARIRALabel && this.EditAllowed == true)
					{
						if (this.ValidationAllowNull == false && (this.m_lblValidation as DRARIRALabel).RequiredField == false)
						{
							(this.m_lblValidation as DRARIRALabel).RequiredField = true;
						}
						else if (this.ValidationAllowNull == true && (this.m_lblValidation as DRARIRALabel).RequiredField == true)
						{
							(this.m_lblValidation as DRARIRALabel).RequiredField = false;
						}
					}
					else
					{
						(this.m_lblValidation as DRARIRALabel).RequiredField = false;
					}
				}
				catch { }
			}
		}


		/// <summary>
		/// Walks up the Parent chain until it reaches a Form. The control must sit inside a Form:
		/// at the top of a chain without one, Parent is null and the recursion throws.
		/// </summary>
		private object GetForm(Control oInputControl)
		{
			object Whoopie = oInputControl.Parent;

			//Leider geht nur so, da C# ein Kindcontrol nicht als 
			//"Typ" des Parent anzeigt - einfach so  
			if (!(Whoopie is Form))
			{
				//Nochnal als Control in der Methode neu übergeben
				Whoopie =
					(Control) GetForm((Control)Whoopie);
			}
			return Whoopie;
		}
		

		private void BindDataInternal()
		{
			// A deleted row's current values cannot be read, so it is not bound at all.
			if (this.m_oDataRow != null && this.m_oDataRow.RowState != DataRowState.Deleted)
			{

				// MaxLength is set before the binding is added, so text loaded from the row is
				// already limited to the column size.
				this.SetMaxLength();

				if (this.m_oDataRow.RowState == DataRowState.Detached)
				{
					// A detached row has not been added to its table yet. An edit is opened on it
					// so values written through the binding stay proposed until the edit is ended.
					this.m_oDataRow.BeginEdit();
				}

				try
				{
					// Column types are mapped to a binding type. Only string columns bind
					// directly; every other type goes through an object-typed member (see
					// GetDataMemberInternal).
					Type dataType = this.m_oDataRow.Table.Columns[m_DataMember].DataType;
					if (dataType == typeof(string))
					{ m_eBindingType = TextboxDataTypeEnum.String; }
					else if (dataType == typeof(Int32))
					{ m_eBindingType = TextboxDataTypeEnum.Integer; }
					else if (dataType == typeof(decimal))
					{ m_eBindingType = TextboxDataTypeEnum.Floatpoint; }
					else if (dataType == typeof(bool))
					{ m_eBindingType = TextboxDataTypeEnum.Boolean; }
					else if (dataType == typeof(DateTime))
					{ m_eBindingType = TextboxDataTypeEnum.DateTime; }
					else
					{ m_eBindingType = TextboxDataTypeEnum.Other; }
				}
				catch { }

				// Clearing first lets BindData run repeatedly without adding a second "Text"
				// binding, which would throw. Under Mono a removed binding still writes the text
				// into its old row, so it is set to write nothing first.
				foreach (Binding oOldBinding in this.DataBindings)
				{
					oOldBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
				}
				this.DataBindings.Clear();

				try
				{
					this.DataBindings.Add("Text", this.m_oDataRow, this.GetDataMemberInternal(m_eBindingType));
				}
				catch
				{
					// Used when the row does not expose the named member. The same column is then
					// bound through the DataSet path, for example "Orders.Amount" for table Orders
					// and column Amount.
					this.DataBindings.Add("Text", this.m_oDataRow.Table.DataSet, this.m_oDataRow.Table.ToString() + "." + m_DataMember);
				}


				try
				{
					// A column that rejects DBNull forces the field to be required. A column that
					// allows null never relaxes a required setting made on the control.
					if (this.m_oDataRow.Table.Columns[m_DataMember].AllowDBNull == false
						&& ValidationAllowNull == true)
					{
						ValidationAllowNull = this.m_oDataRow.Table.Columns[m_DataMember].AllowDBNull;
					}

					if (this.m_lblValidation is DRARIRALabel && this.EditAllowed == true)
					{
						if (this.ValidationAllowNull == false && (this.m_lblValidation as DRARIRALabel).RequiredField == false)
						{
							(this.m_lblValidation as DRARIRALabel).RequiredField = true;
						}
						else if (this.ValidationAllowNull == true && (this.m_lblValidation as DRARIRALabel).RequiredField == true)
						{
							(this.m_lblValidation as DRARIRALabel).RequiredField = false;
						}
					}
				}
				catch { }
			}
		}

		/// <summary>
		/// Returns the name of the data member bound to the textbox.
		/// </summary>
		private string GetDataMemberInternal(TextboxDataTypeEnum eBindingType)
		{
			//Wird benötigt, damit der Wert von Null auf DBNull gemapped wird

			switch (eBindingType)
			{
				case TextboxDataTypeEnum.String:
					return m_DataMember;
				default:
					// For non-string columns an empty box must become DBNull rather than a failed
					// conversion. That requires the row to offer a member with this suffix, e.g.
					// "Amount" -> "Amount_AS_OBJECT".
					return m_DataMember + "_AS_OBJECT"; //Dynamically Property in the DataRow
			}
		}

		private void SetMaxLength()
		{
			if (this.m_oDataRow != null && this.m_oDataRow.Table != null)
			{
				// The column indexer returns null for an unknown name, so a wrong DataMember
				// simply leaves MaxLength unchanged.
				DataColumn dataColumn = this.m_oDataRow.Table.Columns[m_DataMember];
				if (dataColumn != null)
				{
					try
					{
						// Non-string columns report MaxLength -1, which TextBox rejects as
						// negative. The exception is swallowed and the previous limit kept.
						this.MaxLength = dataColumn.MaxLength;
					}
					catch { }
				}
			}
		}


		#endregion

		#region Properties

		public override string Text
		{
			set
			{
				{
					base.Text = value;
				}
			}
			get
			{
				return base.Text;
			}
		}



		#endregion

		#region IValidationControl-Implementierung

		public ControlValidationError ValidateMe()
		{
			ControlValidationError validationError = null;

			//Prüfung und Erfassung des Fehlers
			if (m_ValidationAllowNull == false && m_blnValidationDisabled == false && m_blnEditAllowed == true)
			{
				//Wenn das Control gebindet wurde
				if (this.DataBindings.Count > 0 && this.DataBindings["Text"] != null)
				{
					object oX = null;
					// When the binding is not active, the value is read straight from the row;
					// when it is active, the displayed text is checked.
					if (this.DataBindings["Text"].IsBinding == false)
					{
						Binding binding = this.DataBindings["Text"];
						if (binding.DataSource is DataRow)
						{
							oX = (binding.DataSource as DataRow)[m_DataMember];
						}
					}
					else
					{ oX = this.Text; }


					// DBNull and whitespace-only text both count as no value, e.g. "   ".
					if (oX == null || oX == System.DBNull.Value || (oX is string && (oX as string).Trim() == string.Empty))
					{
						string strName;
						// The name in the message is chosen in order: ValidationDescription, then
						// the label text without colons ("Name:" -> "Name"), then the control's
						// Name.
						if (this.m_ValidationDescription != null && this.m_ValidationDescription != "")
						{
							strName = this.m_ValidationDescription;
						}
						else if (this.m_lblValidation != null)
						{
							strName = this.m_lblValidation.Text.Replace(":", "");
						}
						else
						{
							strName = this.Name;
						}


						validationError = new ControlValidationError(
							this
							, string.Format(VelsaNiaControlsCommon.ValidationNoValueEnter, strName)
							, this.m_lblValidation);
					}
				}
				else
				{
					//sonst

					if (this.Text == null || this.Text.Trim() == string.Empty)
					{
						string strName;
						if (this.m_ValidationDescription != null && this.m_ValidationDescription != "")
						{
							strName = this.m_ValidationDescription;
						}
						else if (this.m_lblValidation != null)
						{
							strName = this.m_lblValidation.Text.Replace(":", "");
						}
						else
						{
							strName = this.Name;
						}

						validationError = new ControlValidationError(
							this
							, string.Format(VelsaNiaControlsCommon.ValidationNoValueEnter, strName)
							, this.m_lblValidation);

					}
				}
			}

			return validationError;
		}

		public bool IsValid
		{
			get
			{
				// Derived from ValidateMe on every read, so each access runs the full check again.
				bool blnOK = false;
				if (this.ValidateMe() == null)
				{ blnOK = true; }
				return blnOK;
			}
		}


		public ControlValidationError ValidationError
		{
			get
			{ return this.ValidateMe(); }
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool bDisposing)
		{
			if (bDisposing)
			{
				if (m_oComponents != null)
				{
					m_oComponents.Dispose();
				}
			}
			base.Dispose(bDisposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			//
			// DRARIRATextBox
			//
			this.TextChanged += new System.EventHandler(this.DRARIRATextBox_TextChanged);
			this.GotFocus += new System.EventHandler(this.DRARIRATextBox_GotFocus);
			this.LostFocus += new System.EventHandler(this.DRARIRATextBox_LostFocus);
		}
		#endregion

	}
}
