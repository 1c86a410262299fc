/*
 * Reports whether the assembly that defines System.Int32 has a full name ending in one of two
 * fixed suffixes, compared after upper-casing the name. Each method checks one suffix.
 */
namespace EXPORT_RoomMobileDataSetUtil
{
    public class DesignerUtil
    {
        public static bool IsDesignTime()
        {
            System.Reflection.Assembly a = typeof(System.Int32).Assembly;
            if (a != null && a.FullName.ToUpper().EndsWith("B77A5C561934E089"))
            {
                return true;
            }
            return false;
        }
        public static bool IsRunTime()
        {
            System.Reflection.Assembly a = typeof(System.Int32).Assembly;
            if (a != null && a.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
            {
                return true;
            }
            return false;
        }
    }
}
