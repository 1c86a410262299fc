using System.ComponentModel;
using System.Windows.Forms;

namespace DRARIRA.VelsaNia.Controls.Common
{
	/// <summary>
	/// Button that follows the form's enable and disable calls; it has no data binding or
	/// validation.
	/// </summary>
	public class DRARIRAButton : Button, IControl
	{
		private System.ComponentModel.Container m_oComponents = null;

		bool m_blnDisableByBaseForm = true;
		bool m_blnEnableByBaseForm = true;

		public DRARIRAButton()
		{
			InitializeComponent();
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


		#region Methods IControl

		public void EnableYou()
		{
			if (this.EnableByBaseForm == true)
			{
				// Unlike the input controls, EditAllowed plays no part here. The button is simply
				// enabled.
				this.Enabled = true;
			}
		}

		public void DisableYou()
		{
			if (this.DisableByBaseForm == true)
			{
				// With DisableByBaseForm false, the button stays usable while the form is
				// read-only.
				this.Enabled = false;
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
			m_oComponents = new System.ComponentModel.Container();
		}
		#endregion
	}
}
