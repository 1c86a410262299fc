using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRARIRA.VelsaNia.Controls.Common
{
	// ########################################
	// DRARIRALookupTextBox
	// ########################################
	/// <summary>
	/// Text box for a master-data value: it holds the value's ID beside the shown text, and small
	/// Search, New and Clear buttons at its right edge raise the events of the same name.
	/// </summary>
	public class DRARIRALookupTextBox : DRARIRATextBox
	{
		private Button btnSearch;
		private Button btnNew;
		private Button btnClear;

		private object m_oValue_ID = 0;
		private string m_strFormatText;
		private bool m_blnAllowNew = true;
		private bool m_blnButtonsAllowed = true;
		private bool m_blnShowSearch = true;
		private bool m_blnShowNew = true;
		private bool m_blnShowClear = true;

		public event EventHandler Search;
		public event EventHandler New;
		// "new": TextBoxBase has a method Clear().
		public new event EventHandler Clear;

		#region Construcor
		public DRARIRALookupTextBox()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties

		/// <summary>
		/// ID of the chosen value (an int), 0 when there is none.
		/// </summary>
		public object Value_ID
		{
			get { return m_oValue_ID; }
			set { m_oValue_ID = value; }
		}

		/// <summary>
		/// Value_ID, or null when it is 0.
		/// </summary>
		public object Value_IDObj
		{
			get
			{
				if ((int)m_oValue_ID == 0)
				{
					return null;
				}
				return m_oValue_ID;
			}
		}

		public string Value_Text
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		/// <summary>
		/// Value_Text, or null when it is empty.
		/// </summary>
		public object Value_TextObj
		{
			get
			{
				if (this.Text == "")
				{
					return null;
				}
				return this.Text;
			}
			set
			{
				if (value == null)
				{
					this.Text = "";
				}
				else
				{
					this.Text = value.ToString();
				}
			}
		}

		public string FormatText
		{
			get { return m_strFormatText; }
			set { m_strFormatText = value; }
		}

		/// <summary>
		/// When false, the New button raises nothing.
		/// </summary>
		[DefaultValue(true)]
		public bool AllowNew
		{
			get { return m_blnAllowNew; }
			set { m_blnAllowNew = value; }
		}

		/// <summary>
		/// Enables the three buttons, independent of EditAllowed.
		/// </summary>
		[DefaultValue(true)]
		public bool ButtonsAllowed
		{
			get { return m_blnButtonsAllowed; }
			set
			{
				m_blnButtonsAllowed = value;
				this.btnSearch.Enabled = value;
				this.btnNew.Enabled = value;
				this.btnClear.Enabled = value;
			}
		}

		[DefaultValue(true)]
		public bool ShowSearch
		{
			get { return m_blnShowSearch; }
			set
			{
				m_blnShowSearch = value;
				this.btnSearch.Visible = value;
			}
		}

		[DefaultValue(true)]
		public bool ShowNew
		{
			get { return m_blnShowNew; }
			set
			{
				m_blnShowNew = value;
				this.btnNew.Visible = value;
			}
		}

		[DefaultValue(true)]
		public bool ShowClear
		{
			get { return m_blnShowClear; }
			set
			{
				m_blnShowClear = value;
				this.btnClear.Visible = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Empties ID and text. It does not raise Clear: Clear handlers call DoClear themselves,
		/// on this and on other lookups.
		/// </summary>
		public void DoClear()
		{
			// The ID goes first, so ContentChanged handlers fired by the text already see 0.
			m_oValue_ID = 0;
			this.Text = "";
		}

		/// <summary>
		/// The text follows EditAllowed and the buttons follow ButtonsAllowed, so a detail form can
		/// lock the text and keep the buttons. With neither allowed the whole box is disabled.
		/// DisableYou stays as in DRARIRATextBox: disabling the box disables its buttons too.
		/// </summary>
		public override void EnableYou()
		{
			if (this.EnableByBaseForm)
			{
				this.ReadOnly = !this.EditAllowed;
				this.Enabled = this.EditAllowed || m_blnButtonsAllowed;
			}
		}

		#endregion

		#region Buttons

		private void btnSearch_Click(object sender, EventArgs e)
		{
			if (this.Search != null)
			{
				this.Search(this, e);
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			if (m_blnAllowNew && this.New != null)
			{
				this.New(this, e);
			}
		}

		/// <summary>
		/// The box is emptied before Clear is raised, so its handlers see the cleared value.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			this.DoClear();
			if (this.Clear != null)
			{
				this.Clear(this, e);
			}
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// The buttons are children of the text box, docked at its right edge.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSearch = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// btnSearch
			//
			this.btnSearch.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(18, 18);
			this.btnSearch.Text = "...";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			//
			// btnNew
			//
			this.btnNew.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(18, 18);
			this.btnNew.Text = "+";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			//
			// btnClear
			//
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(18, 18);
			this.btnClear.Text = "x";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			//
			// DRARIRALookupTextBox
			//
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnClear);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
