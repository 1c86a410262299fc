using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Summary description for EmployeeMobileFilter.
	/// </summary>
	public class EmployeeMobileFilter:GenericFieldnameValueSuchfilter
	{
		/// <summary>
		/// default ctor.
		/// </summary>
		public EmployeeMobileFilter()
		{

		}
		/// <summary>
		/// Set for EmployeeMobileID. Used for filter.
		/// </summary>
		public object EmployeeMobileID
		{
			// Every property here is write-only and only adds its value under a key equal to the
			// property name; renaming a property leaves the key string unchanged.
			set
			{
				AddSearchparameter("EmployeeMobileID",value);
			}
		}
		/// <summary>
		/// Set for EmployeeID. Used for filter.
		/// </summary>
		public object EmployeeID
		{
			set
			{
				AddSearchparameter("EmployeeID",value);
			}
		}
		/// <summary>
		/// Set for LocationMobileID. Used for filter.
		/// </summary>
		public object LocationMobileID
		{
			set
			{
				AddSearchparameter("LocationMobileID",value);
			}
		}
		/// <summary>
		/// Set for BuildingMobileID. Used for filter.
		/// </summary>
		public object BuildingMobileID
		{
			set
			{
				AddSearchparameter("BuildingMobileID",value);
			}
		}
		/// <summary>
		/// Set for FloorMobileID. Used for filter.
		/// </summary>
		public object FloorMobileID
		{
			set
			{
				AddSearchparameter("FloorMobileID",value);
			}
		}
		/// <summary>
		/// Set for RoomMobileID. Used for filter.
		/// </summary>
		public object RoomMobileID
		{
			set
			{
				AddSearchparameter("RoomMobileID",value);
			}
		}
		/// <summary>
		/// Set for DepartmentMobileID. Used for filter.
		/// </summary>
		public object DepartmentMobileID
		{
			set
			{
				AddSearchparameter("DepartmentMobileID",value);
			}
		}
		/// <summary>
		/// Set for Name. Used for filter.
		/// </summary>
		public object Name
		{
			set
			{
				// Name and Prename are separate keys; setting one does not add the other.
				AddSearchparameter("Name",value);
			}
		}
		/// <summary>
		/// Set for Prename. Used for filter.
		/// </summary>
		public object Prename
		{
			set
			{
				AddSearchparameter("Prename",value);
			}
		}
		/// <summary>
		/// Set for IsNew. Used for filter.
		/// </summary>
		public object IsNew
		{
			set
			{
				// IsNew and IsSystemEntry take object, so no boolean type is enforced here; the
				// value is passed on as given.
				AddSearchparameter("IsNew",value);
			}
		}
		/// <summary>
		/// Set for IsSystemEntry. Used for filter.
		/// </summary>
		public object IsSystemEntry
		{
			set
			{
				AddSearchparameter("IsSystemEntry",value);
			}
		}
	}
}
