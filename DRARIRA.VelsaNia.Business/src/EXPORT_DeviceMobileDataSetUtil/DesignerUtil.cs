using System;
using System.Reflection;

namespace EXPORT_DeviceMobileDataSetUtil
{
	/// <summary>
	/// A utility class to help developers using the Microsoft Visual Studio.NET designer
	/// environment.
	/// </summary>
	public class DesignerUtil
	{
        /// <summary>
        /// Return true if the assembly is executing in 
        /// Visual Studio. NET design-time environment.
        /// </summary>
        /// <returns></returns>
		public static bool IsDesignTime() 
		{
			// Tests the assembly that defines int, which is the platform's core library, not this
			// assembly.
			Assembly thisAssembly = typeof(int).Assembly;
			if (thisAssembly != null) 
			{   
				// A strong-named assembly's full name ends with its public key token. This tests
				// one core library token, and the upper-casing makes the match ignore case.
				if (thisAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089")) 
				{
					return true;
                }
			}
			return false;
		} // End IsDesignTime

        /// <summary>
        /// Return true if the assembly is NOT executing in 
        /// Visual Studio. NET design-time.
        /// </summary>
        /// <returns></returns>
		public static bool IsRunTime() 
		{
			Assembly thisAssembly = typeof(int).Assembly;
			if (thisAssembly != null) 
			{
				// Tests a second core library token. Any other platform makes both methods return
				// false.
				if (thisAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC")) 
				{
					return true;
                }
            }
			return false;
        } // End IsRunTime
    } // End class
} // End namespace
