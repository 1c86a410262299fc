namespace DRARIRA.VelsaNia.Controls.Common
{
	//
	// Event for Rotating Screens
	//
	public delegate void FORM_RotateScreenEventHandler();

	//
	// Event for Showing and Hiding the Keyboard
	//
	public delegate void FORM_ShowKeyboardEventHandler(bool bShow);
}
