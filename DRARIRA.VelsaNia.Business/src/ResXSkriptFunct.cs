using System.Reflection;

using DRARIRA.VelsaNia.Update;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Reads the SELECT scripts that are embedded in this assembly (src/Scripts/*.sql).
    /// </summary>
    public class ResXSkriptFunct
    {
        /// <summary>
        /// Returns the text of the script whose resource name ends in "." + strScriptFileName,
        /// for example "RoomList.sql", or "" when there is no such script.
        /// </summary>
        public static string GetResXSkriptFile(string strScriptFileName)
        {
            string strScript = ModDBUpdateCommon.ReadResXSkriptFile(Assembly.GetExecutingAssembly(), strScriptFileName);
            if (strScript == null)
            {
                return "";
            }
            return strScript;
        }
    }
}
