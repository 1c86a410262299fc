/*
 * Collects search parameters for room types: setting either property passes its column name and
 * value to the inherited AddSearchparameter.
 */
using System.Data.SqlTypes;
using DRARIRA.VelsaNia.Common;
namespace DRARIRA.VelsaNia.Business
{
	public class RoomTypeMobileFilter : GenericFieldnameValueSuchfilter
	{
			
		public RoomTypeMobileFilter() : base ()
		{
		}
		
		public object RoomTypeMobileID
		{
			set
			{
				AddSearchparameter("RoomTypeMobileID", value);
			}
		}

		public object TypeName
		{
			set
			{
				AddSearchparameter("TypeName", value);
			}
		}
	}
}
