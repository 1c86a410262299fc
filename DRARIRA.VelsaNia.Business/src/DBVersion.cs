/*
 * Keeps one process-wide integer, 111, readable without creating an instance.
 */
namespace DRARIRA.VelsaNia.Business
{
    public class DBVersion
    {
        public DBVersion()
        {
        }
        /// <summary>
        /// Not const, so any code may overwrite it at runtime.
        /// </summary>
        public static int oNewestDBVersion = 111;
    }
}
