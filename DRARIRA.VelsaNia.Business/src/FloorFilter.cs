using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Summary description for FloorFilter.
	/// </summary>
	public class FloorFilter:GenericFieldnameValueSuchfilter
	{
		/// <summary>
		/// No parameters until a property is set; an unset property adds nothing to the search.
		/// </summary>
		public FloorFilter()
		{
		}
		/// <summary>
		/// Set for FloorID. Used for query.
		/// </summary>
		public object FloorID
		{
			set
			{
				// The key is a literal string, so it must be edited by hand if the property is
				// renamed.
				this.AddSearchparameter("FloorID",value);
			}
		}
		/// <summary>
		/// Set for FloorName. Used for query.
		/// </summary>
		public object FloorName
		{
			set
			{
				this.AddSearchparameter("FloorName",value);
			}
		}
		/// <summary>
		/// Set for LocationID. Used for query.
		/// </summary>
		public object LocationID
		{
			set
			{
				this.AddSearchparameter("LocationID",value);
			}
		}
		/// <summary>
		/// Set for BuildingID. Used for query.
		/// </summary>
		public object BuildingID
		{
			set
			{
				this.AddSearchparameter("BuildingID",value);
			}
		}
	}
}
