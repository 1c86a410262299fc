/*
 * Holds the database file path, which defaults to a fixed file name under STRFunct._AppPath().
 */
namespace AssetDesk_Mobile
{
	public class DataBaseSetting
	{
        string m_strFileName = DRARIRA.VelsaNia.Common.STRFunct._AppPath() + "\\VelsaNia20DB.sdf";

		public string FileName 
		{ 
			get { return m_strFileName; }
			set { m_strFileName = value; } 
		}
	}
}
