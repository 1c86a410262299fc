/*
 * Holds the keyboard-on-click flag as a string, "0" by default; ControlFunct acts only on "1".
 */
namespace AssetDesk_Mobile
{
	public class GeneralSetting
	{
		string m_strShowKeyBoardOnTextBoxClick = "0";
		public string ShowKeyBoardOnTextBoxClick 
		{ 
			get { return m_strShowKeyBoardOnTextBoxClick; }
			set { m_strShowKeyBoardOnTextBoxClick = value; } 
		}
	}
}
