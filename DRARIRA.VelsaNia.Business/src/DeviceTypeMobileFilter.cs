namespace DRARIRA.VelsaNia.Business
{
	/// <summary>
	/// Summary for DeviceTypeMobile Filter
	/// This class can be used for set filters to DeviceTypeMobile SQL-Queries
	/// </summary>
	public class DeviceTypeMobileFilter : DRARIRA.VelsaNia.Business.GenericFieldnameValueSuchfilter
	{
		public DeviceTypeMobileFilter()
		{
            
		}
        


		/// <summary>
		/// Write-only like every property here; each set passes the column name and the value as
		/// object to AddSearchparameter, so any type compiles.
		/// </summary>
		public object DeviceTypeMobileID
		{
			set { this.AddSearchparameter("DeviceTypeMobileID",(object)value);}
		}
		public object DeviceTypeID
		{
			set { this.AddSearchparameter("DeviceTypeID",(object)value);}
		}
		public object DeviceGroupMobileID
		{
			set { this.AddSearchparameter("DeviceGroupMobileID",(object)value);}
		}
		public object TypeName
		{
			set { this.AddSearchparameter("TypeName",(object)value);}
		}
		public object IsNew
		{
			set { this.AddSearchparameter("IsNew",(object)value);}
		}
	}
}
