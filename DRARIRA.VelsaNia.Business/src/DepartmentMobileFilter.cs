namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Summary for DepartmentMobile Filter
	/// This class can be used for set filters to DepartmentMobile SQL-Queries
	/// </summary>
	public class DepartmentMobileFilter : DRARIRA.VelsaNia.Business.GenericFieldnameValueSuchfilter
	{
		public DepartmentMobileFilter()
		{
            
		}
        


		/// <summary>
		/// Properties are write-only: each assignment adds a search parameter named after the
		/// column, so a value cannot be read back from the filter.
		/// </summary>
		public object DepartmentMobileID
		{
			set { this.AddSearchparameter("DepartmentMobileID",(object)value);}
		}
		public object DepartmentID
		{
			set { this.AddSearchparameter("DepartmentID",(object)value);}
		}
		public object DepartmentName
		{
			set { this.AddSearchparameter("DepartmentName",(object)value);}
		}
		public object Description
		{
			set { this.AddSearchparameter("Description",(object)value);}
		}
		public object IsNew
		{
			set { this.AddSearchparameter("IsNew",(object)value);}
		}
	}
}
