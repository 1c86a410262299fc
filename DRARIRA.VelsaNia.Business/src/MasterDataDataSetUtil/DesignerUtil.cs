using System;
using System.Reflection;
 
namespace MasterDataDataSetUtil
{
	public class DesignerUtil
	{
		/// <summary>
		/// Prüft ob die DLL im VisualStudioDesigner geöffnet ist.
		/// </summary>
		public static bool IsDesignTime()
		{
			// Both checks rely only on how the full name of the assembly that defines Int32 ends.
			// ToUpper makes the match case-insensitive.
			Assembly consoleassembly = typeof(System.Int32).Assembly;
 
			if (consoleassembly != null && consoleassembly.FullName.ToUpper().EndsWith("B77A5C561934E089"))
			{
				return true;
			}
			return false;
		}
 
		/// <summary>
		/// Prüft ob die DLL gerade ausgeführt wird.
		/// </summary>
		public static bool IsRunTime()
		{
			Assembly consoleassembly = typeof(System.Int32).Assembly;
			
			// If neither ending matches, both methods return false.
			if (consoleassembly != null && consoleassembly.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
			{
				return true;
			}
			return false;
		}
	}
}
