/*
 * Identifies which framework's core library is loaded by matching the public key token that ends
 * the full name of the assembly defining Int32; both methods return false on any other framework.
 */
using System;

namespace EXPORT_DeviceTypeMobileDataSetUtil
{
    public class DesignerUtil
    {
        public static bool IsDesignTime()
        {
            System.Reflection.Assembly ass = typeof(Int32).Assembly; //mscorlib.dll
            // The full name ends with the token in lowercase, so it is uppercased before the
            // suffix test.
            if (ass!= null && ass.FullName.ToUpper().EndsWith("B77A5C561934E089"))//strong name .NET Framework 2.0.
            {
                return true;
            }
            return false;
        }

        public static bool IsRunTime()
        {
            System.Reflection.Assembly ass = typeof(System.Int32).Assembly; //mscorlib.dll
            // Uses the same test with a different token, so it works independently of
            // IsDesignTime.
            if (ass!= null && ass.FullName.ToUpper().EndsWith("969DB8053D3322AC"))//strong name .NET Compact Framework 2.0.
            {
                return true;
            }
            return false;
        }
    }

}
