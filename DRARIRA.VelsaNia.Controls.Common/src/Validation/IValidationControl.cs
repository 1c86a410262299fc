/*
 * Contract for controls that check themselves, expose the last error and can switch validation
 * off.
 */
using System.Resources;
using System.Windows.Forms;

namespace DRARIRA.VelsaNia.Controls.Common.Validation
{
	public interface IValidationControl
	{
		ControlValidationError ValidateMe();

		bool IsValid { get;}
		ControlValidationError ValidationError { get;}
		bool ValidationDisabled { get; set; }
	}
}
