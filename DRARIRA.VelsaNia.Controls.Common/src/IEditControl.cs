using System;

namespace DRARIRA.VelsaNia.Controls.Common
{
	// Callback signature for Content change notification
	public delegate void ContentChangedHandler(object sender, EventArgs e);
	


	/// <summary>
	/// Edit control that tracks whether its content changed since the last reset, and reports
	/// changes through ContentChanged.
	/// </summary>
	public interface IEditControl : IControl
	{
		// Fires when control content has been changed
		event ContentChangedHandler ContentChanged;

		// Return true, if content of control has been changed
		bool IsChanged { get;}

		// Reset is changed status to false
		void ResetChangedState();

		// Is the control relevant for content changes?
		bool RelevantForChanges { get; set;}

		// Is the control editeable
		bool EditAllowed { get; set; }
	}
}
