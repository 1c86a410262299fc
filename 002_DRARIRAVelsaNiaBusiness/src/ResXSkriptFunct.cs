using System.IO;
using System.Reflection;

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
            string strScript = "";
            Assembly oAssembly = Assembly.GetExecutingAssembly();

            foreach (string strResourceName in oAssembly.GetManifestResourceNames())
            {
                if (strResourceName.EndsWith("." + strScriptFileName))
                {
                    StreamReader oStreamReader = new StreamReader(oAssembly.GetManifestResourceStream(strResourceName));
                    strScript = oStreamReader.ReadToEnd();
                    oStreamReader.Close();
                    break;
                }
            }
            return strScript;
        }
    }
}
