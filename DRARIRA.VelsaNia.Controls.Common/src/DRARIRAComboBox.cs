using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using DRARIRA.VelsaNia.Controls.Common.Validation;

namespace DRARIRA.VelsaNia.Controls.Common
{
	public class DRARIRAComboBox : ComboBox, IEditControl, IControl, IBindableControl, IValidationControl
	{
		private System.ComponentModel.Container m_oComponents = null;

		/// <summary>
		/// Selects which property is bound to the row column: SelectedValue or Text. None binds
		/// nothing.
		/// </summary>
		public enum PropertyNameEnum
		{SelectedValue, Text, None}

		/// <summary>
		/// Called with true on focus for editable DropDown-style boxes, and with false on focus
		/// loss. When null, no keyboard is shown.
		/// </summary>
		public FORM_ShowKeyboardEventHandler OnShowKeyboard;

		private Label m_ValidationLabel;
		private string m_ValidationDescription;
		private bool m_ValidationMustSelected;
		private DataRow m_oDataRow;
		private string m_sDataRow;
		private string m_DataMember;

		private bool m_blnValidationDisabled = false;

		//Felder für den Change-Status der Felder
		public event ContentChangedHandler ContentChanged;
		private bool m_blnRelevantForChanges = true;
		private bool m_blnDisableByBaseForm = true;
		private bool m_blnEnableByBaseForm = true;
		private bool m_blnChangedState = false;
		private bool m_blnEditAllowed = true;
		private PropertyNameEnum m_eBindToProperty;


		#region Construcor
		public DRARIRAComboBox()
		{
			InitializeComponent();
		}

		#endregion

		#region Change-Status

		/// <summary>
		/// Trap Event SelectedIndexChanged
		/// </summary>
		private void DRARIRAComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//Der Change-Status soll nur gesetzt werden, wenn der Anwender eine Änderung im Focus durchgeführt hat

			if (this.ContentChanged != null && this.RelevantForChanges && this.Focused
				&& this.m_eBindToProperty == PropertyNameEnum.SelectedValue)
			{
				try
				{
					// The new value is pushed into the row before listeners are told, so they read
					// the updated row. A failing push does not stop the notification.
					this.EndCurrentEdit();
				}
				catch { }

				this.ContentChanged(this, e);
				m_blnChangedState = true;
			}
		}

		private void DRARIRAComboBox_TextChanged(object sender, System.EventArgs e)
		{
			//Der Change-Status soll nur gesetzt werden, wenn der Anwender eine Änderung im Focus durchgeführt hat

			if (this.ContentChanged != null && this.RelevantForChanges && this.Focused
				&& this.m_eBindToProperty == PropertyNameEnum.Text)
			{
				try
				{
					this.EndCurrentEdit();
				}
				catch { }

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

		[DefaultValue(PropertyNameEnum.SelectedValue)]
		public PropertyNameEnum BindToProperty
		{
			get { return m_eBindToProperty; }
			set { m_eBindToProperty = value; }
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
			set { m_ValidationLabel = value; }
			get { return m_ValidationLabel; }
		}

		public string ValidationDescription
		{
			set { m_ValidationDescription = value; }
			get { return m_ValidationDescription; }
		}

		public bool ValidationMustSelected
		{
			set { m_ValidationMustSelected = value; }
			get { return m_ValidationMustSelected; }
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

		#region Validate

		/// <summary>
		/// Validiert ob ein Wert gewählt wurde
		/// Wir können nicht einfach fragen ob SelectedIndex != -1 sein muss -> da ein Text eingegeben worden kann
		/// </summary>
		/// <returns></returns>
		public ControlValidationError ValidateMe()
		{
			ControlValidationError validationError = null;

			if (this.m_ValidationMustSelected == true && this.m_blnValidationDisabled == false)
			{
				// Also selects which binding EndCurrentEdit pushes.
				string strPropertyName = (m_eBindToProperty == PropertyNameEnum.Text ? "Text" : "SelectedValue");

				if (this.DataBindings.Count > 0 && this.DataBindings[strPropertyName] != null)
				{
					//Wenn die Property via Binding-Manager gebindet wurde
					object oValue = null;
					if (this.DataBindings[strPropertyName].IsBinding == false)
					{
						//Control wurde manuell gebindet
						Binding binding = this.DataBindings[strPropertyName];
						if (binding.DataSource is DataRow)
						{
							oValue = (binding.DataSource as DataRow)[m_DataMember];
						}
					}
					else
					{
						//Control wurde through DataBinding -Property gebindet 
						switch (m_eBindToProperty)
						{
							case PropertyNameEnum.SelectedValue:
								{ oValue = this.SelectedValue; break; }
							case PropertyNameEnum.Text:
								{ oValue = this.Text; break; }
						}
					}

					validationError = this.ValidateBindingValue(oValue, this.Text);
				}
				else
				{
					//Datarow abholen und binden
					if (m_oDataRow == null)
					{
						// The row is looked up lazily and cached for later checks.
						m_oDataRow = GetDataRow();
					}

					if (this.m_oDataRow != null)
					{
						validationError = this.ValidateBindingValue(m_oDataRow[this.m_DataMember], this.Text);
					}
					else
					{
						//Nicht gebindet: z.B. nur mit einer DataSource gefüllt
						validationError = this.ValidateBindingValue(this.SelectedValue, this.Text);
					}
				}
			}

			return validationError;
		}

		/// <summary>
		/// Prüft die Werte in der Combobox
		/// </summary>
		/// <param name="oBindingValue"></param>
		/// <returns></returns>
		private ControlValidationError ValidateBindingValue(object oBindingValue, string strText)
		{
			ControlValidationError validationError = null;

			bool cond1; bool cond2;

			//Diese If-Else ist wie folgt zu lesen:
			//Wenn oBindingValue nicht null und kein DBNULL ist UND
			// oBindingValue KEIN string ist ODER dieser ungleich string.empty ist 
			//UND oBindingValue KEIN INT ist ODER ungleich 0 ist
			// UND oBindingValue KEIN DOUBLE ist oder ungleich 0 ist
			// UND oBindingValue KEIN DECIMAL ist oder ungleich 0 ist

			if (oBindingValue != null
			    && oBindingValue != System.DBNull.Value
				&& !((oBindingValue is string) && (oBindingValue as string == string.Empty))
				&& !((oBindingValue is Int32) && (Int32)oBindingValue == 0)
				&& !((oBindingValue is double) && (double)oBindingValue == 0)
				&& !((oBindingValue is decimal) && (decimal)oBindingValue == 0))
			{
				cond1 = false;
			}
			else
			{
				cond1 = true;
			}

			// Also fails when no value exists and the typed text is empty.
			if (oBindingValue == null && strText != null && strText == string.Empty)
			{
				cond2 = true;
			}
			else
			{
				cond2 = false;
			}


			if(cond1 || cond2)
			{
				//Grund des Fehlers - wir schauen ob ein Description 
				//mitgegeben wurde für die Fehlermeldung
				string strName;
				if (this.m_ValidationDescription != null && this.m_ValidationDescription != "")
				{
					strName = this.m_ValidationDescription;
				}
				else
				{
					strName = this.Name;
				}

				// Unlike the text box, the name falls back straight to the control's Name; the
				// label text is not used.
				validationError = ControlValidationError.NewSelectValueMessage(this, strName, m_ValidationLabel);

			}

			return validationError;
        }

		public bool IsValid
		{
            get
            {
                bool blnOK = false;
                if (this.ValidateMe() == null)
                { blnOK = true; }
                return blnOK;
            }
        }

        public ControlValidationError ValidationError
		{
			get{return this.ValidateMe();}
		}

		#endregion

		#region IEditControl Methods

		public void EnableYou()
		{
			if (this.EnableByBaseForm == true)
			{
				// Unlike the text box, there is no read-only mode. Edit state only toggles
				// Enabled.
				this.Enabled = this.EditAllowed;
			}
		}

		public void DisableYou()
		{
			if (this.DisableByBaseForm == true)
			{
				this.Enabled = false;
			}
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
		#endregion

		#region Methods


		

		/// <summary>
		/// EndCurrentEdit is used when a
		/// field looses focus in an edit mode so that any bindings are instantly
		/// updated.
		/// </summary>
		public void EndCurrentEdit()
		{
			string strPropertyName = (m_eBindToProperty == PropertyNameEnum.Text ? "Text" : "SelectedValue");

			if (this.DataBindings[strPropertyName] != null
				&& this.DataBindings[strPropertyName].BindingManagerBase != null)
			{
				this.DataBindings[strPropertyName].BindingManagerBase.EndCurrentEdit();
			}
		}


		public void BindData()
		{
			try
			{
				//Datarow wurde interaktiv gebindet
				this.m_oDataRow = this.GetDataRow();
				// With no row from the form, any existing bindings are kept and only the required
				// marker is set.
				if (this.m_oDataRow != null)
				{
					this.BindDataInternal();
				}
				else
				{
					//Datarow wurde manuell gebindet

					try
					{
						// The marker is only ever set, never cleared, even when
						// ValidationMustSelected is false.
						if (this.m_ValidationLabel is DRARIRALabel && this.EditAllowed == true &&
							(this.m_ValidationLabel as DRARIRALabel).RequiredField == false)
						{
							(this.m_ValidationLabel as DRARIRALabel).RequiredField = true;
						}
					}
					catch { }
				}
			}
			catch
			{}
		}

		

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

		private DataRow GetDataRow()
		{
			DataRow oDataRow = null;
			//Datarow wurde interaktiv gebindet
			if (m_sDataRow != null && m_sDataRow != "")
			{
				Type oForm = GetForm(this).GetType();
				if (oForm != null)
				{
					// Like the text box, only private instance fields declared on the concrete
					// form type are found.
					FieldInfo oFieldInfo = oForm.GetField(m_sDataRow, BindingFlags.Instance | BindingFlags.NonPublic);
					if (oFieldInfo != null && oFieldInfo.FieldType.BaseType != null)
					{
						object oObject = this.GetForm(this);
						try
						{
							object oV = oFieldInfo.GetValue(oObject);
							if (oV != null)
							{
								oDataRow = (DataRow)oV;
							}
						}
						catch
						{

						}
					}
				}
			}
			return oDataRow;
		}

		private void BindDataInternal()
		{
			if (this.m_oDataRow != null)
			{
				// Clearing first prevents a second binding on the same property, which would
				// throw. Under Mono a removed binding still writes into its old row, so it is set
				// to write nothing first.
				foreach (Binding oOldBinding in this.DataBindings)
				{
					oOldBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
				}
				this.DataBindings.Clear();

				switch (m_eBindToProperty)
				{
					case PropertyNameEnum.SelectedValue:
						{
							try
							{
								this.DataBindings.Add("SelectedValue", m_oDataRow, m_DataMember);
							}
							catch
							{
								// Used when the row does not expose the member directly. The
								// column is then bound through the "Table.Column" path of the
								// DataSet.
								this.DataBindings.Add("SelectedValue", m_oDataRow.Table.DataSet, m_oDataRow.Table.ToString() + "." + m_DataMember);
							}

							break;
						}

					case PropertyNameEnum.Text:
						{
							try
							{
								this.DataBindings.Add("Text", m_oDataRow, m_DataMember);
							}
							catch
							{
								this.DataBindings.Add("Text", m_oDataRow.Table.DataSet, m_oDataRow.Table.ToString() + "." + m_DataMember);
							}

							break;
						}
				}

				try
				{
					if (this.m_ValidationLabel is DRARIRALabel && this.EditAllowed == true &&
						(this.m_ValidationLabel as DRARIRALabel).RequiredField == false)
					{
						(this.m_ValidationLabel as DRARIRALabel).RequiredField = true;
					}
				}
				catch { }
			}
			else
			{
				this.DataBindings.Clear();
			}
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
			// DRARIRAComboBox
			// 
			this.SelectedIndexChanged += new System.EventHandler(this.DRARIRAComboBox_SelectedIndexChanged);
			this.TextChanged += new System.EventHandler(this.DRARIRAComboBox_TextChanged);
			this.GotFocus += new System.EventHandler(this.DRARIRAComboBox_GotFocus);
			this.LostFocus += new System.EventHandler(this.DRARIRAComboBox_LostFocus);
		}
		#endregion

		#region Controlling show/hide of inputpanel
		private void DRARIRAComboBox_GotFocus(object sender, System.EventArgs e)
		{
			if (this.EditAllowed)
			{
				// Only DropDown style accepts typed text. A DropDownList never requests the
				// keyboard.
				if (this.DropDownStyle == ComboBoxStyle.DropDown)
				{
					//Handle-Event von Mainframe auslösen
					if (OnShowKeyboard != null)
					{
						OnShowKeyboard(true);
					}
				}
			}
		}

		private void DRARIRAComboBox_LostFocus(object sender, System.EventArgs e)
		{
			//Hide 
			if (OnShowKeyboard != null)
			{
				// Hiding always happens, whatever the edit state.
				OnShowKeyboard(false);
			}
		}
		#endregion
	}
}
