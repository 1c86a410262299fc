/*
 * Builds a location search filter: each write-only property hands its field name and the assigned
 * value to the inherited AddSearchparameter.
 */
using System.Data.SqlTypes;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
	public class LocationMobileFilter : GenericFieldnameValueSuchfilter
	{
		public LocationMobileFilter()
		{
		}

		public object LocationMobileID
		{
			set { AddSearchparameter("LocationMobileID", value);}
		}
		public object LocationID
		{
			set { AddSearchparameter("LocationID", value);}
		}
		public object ShortName
		{
			set { AddSearchparameter("ShortName", value);}
		}
		public object IsNew
		{
			set { AddSearchparameter("IsNew", value);}
		}
	}
}
