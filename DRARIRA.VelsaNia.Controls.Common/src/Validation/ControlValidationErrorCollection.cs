using System.Collections;
using System.Drawing;

namespace DRARIRA.VelsaNia.Controls.Common.Validation
{
	/// <summary>
	/// The errors of one validation run, in the order they were found.
	/// </summary>
	public class ControlValidationErrorCollection : CollectionBase
	{
		/// <summary>
		/// A null error is ignored: ValidateMe returns null for a valid control.
		/// </summary>
		public void Add(ControlValidationError oError)
		{
			if (oError != null)
			{
				this.List.Add(oError);
			}
		}

		public ControlValidationError this[int iIndex]
		{
			get { return (ControlValidationError)this.List[iIndex]; }
		}

		public void MarkErrors()
		{
			foreach (ControlValidationError oError in this.List)
			{
				if (oError.Label != null)
				{
					oError.Label.ForeColor = Color.Red;
				}
			}
		}

		public void UnMarkErrors()
		{
			foreach (ControlValidationError oError in this.List)
			{
				if (oError.Label != null)
				{
					oError.Label.ForeColor = Color.Black;
				}
			}
		}

		/// <summary>
		/// All messages, one per line.
		/// </summary>
		public string CreateErrorDescription()
		{
			string strDescription = "";
			foreach (ControlValidationError oError in this.List)
			{
				if (strDescription != "")
				{
					strDescription += "\n";
				}
				strDescription += oError.Message;
			}
			return strDescription;
		}
	}
}
