using System.Windows.Forms;

namespace DRARIRA.VelsaNia.Controls.Common
{
	/// <summary>
	/// Shows the error texts of the base forms to the user.
	/// </summary>
	public class ErrorHandler
	{
		public static void DisplayError(string strError)
		{
			MessageBox.Show(strError);
		}
	}
}
