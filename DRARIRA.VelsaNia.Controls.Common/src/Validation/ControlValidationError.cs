using System.Windows.Forms;

namespace DRARIRA.VelsaNia.Controls.Common.Validation
{
	/// <summary>
	/// One validation error: the control that failed, the message for the user and the label
	/// that is marked for it (may be null).
	/// </summary>
	public class ControlValidationError
	{
		private Control m_oControl;
		private string m_strMessage;
		private Label m_lblLabel;

		public ControlValidationError(Control oControl, string strMessage)
			: this(oControl, strMessage, null)
		{
		}

		public ControlValidationError(Control oControl, string strMessage, Label lblLabel)
		{
			m_oControl = oControl;
			m_strMessage = strMessage;
			m_lblLabel = lblLabel;
		}

		/// <summary>
		/// Error for a selection control on which nothing was chosen; strName names the field.
		/// </summary>
		public static ControlValidationError NewSelectValueMessage(Control oControl, string strName, Label lblLabel)
		{
			return new ControlValidationError(oControl, string.Format(VelsaNiaControlsCommon.ValidationNoValueSelected, strName), lblLabel);
		}

		public Control Control
		{
			get { return m_oControl; }
		}

		public string Message
		{
			get { return m_strMessage; }
		}

		public Label Label
		{
			get { return m_lblLabel; }
		}
	}
}
