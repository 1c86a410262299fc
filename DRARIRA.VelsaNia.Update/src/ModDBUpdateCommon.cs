using System.IO;
using System.Reflection;

namespace DRARIRA.VelsaNia.Update
{
    /// <summary>
    /// DBVersionUtil that runs the maintenance scripts embedded in this assembly
    /// (src/Scripts/*.sql).
    /// </summary>
    public class ModDBUpdateCommon : DBVersionUtil
    {
        public ModDBUpdateCommon(string strConnectionString) : base(strConnectionString)
        {
        }

        /// <summary>
        /// Runs the script whose resource name ends in "." + strScriptFileName, for example
        /// "DeleteDataInventoryDBTrue.sql". Returns false when there is no such script or a
        /// statement fails.
        /// </summary>
        public bool ExecuteResXSkriptFile(string strScriptFileName)
        {
            string strScript = ReadResXSkriptFile(Assembly.GetExecutingAssembly(), strScriptFileName);
            if (strScript == null)
            {
                return false;
            }
            return this.ExecuteSQLScript(strScript);
        }

        /// <summary>
        /// Returns the text of the script embedded in oAssembly whose resource name ends in
        /// "." + strScriptFileName, or null when there is no such script.
        /// </summary>
        public static string ReadResXSkriptFile(Assembly oAssembly, string strScriptFileName)
        {
            foreach (string strResourceName in oAssembly.GetManifestResourceNames())
            {
                if (strResourceName.EndsWith("." + strScriptFileName))
                {
                    // The scripts are UTF-8 files, so they are read here rather than through the
                    // code page 1252 stream overload.
                    StreamReader oStreamReader = new StreamReader(oAssembly.GetManifestResourceStream(strResourceName));
                    string strScript = oStreamReader.ReadToEnd();
                    oStreamReader.Close();
                    return strScript;
                }
            }
            return null;
        }
    }
}
