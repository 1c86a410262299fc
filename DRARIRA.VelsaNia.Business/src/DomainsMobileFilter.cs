using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Summary description for DomainsMobileFilter.
	/// </summary>
	public class DomainsMobileFilter : GenericFieldnameValueSuchfilter
	{
		#region Constructor

		/// <summary>
		/// Starts with no search parameters; only setting DomainName adds one.
		/// </summary>
		public DomainsMobileFilter()
		{
        }

		#endregion
        
		#region Properties

		/// <summary>
		/// Set for DomainName. Used for filter.
		/// </summary>
		public object DomainName
		{
			set
			{
				// Write-only; the value is added under the fixed key "DomainName".
				AddSearchparameter("DomainName",value);
			}
		}

		#endregion
	}
}
