/*
 * Builds search criteria for device group records: setting a property adds its value under that
 * property's field name through the inherited AddSearchparameter, so setting both properties adds
 * two parameters.
 */
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    public class DeviceGroupMobileFilter : GenericFieldnameValueSuchfilter
    {
        public DeviceGroupMobileFilter()
        {
        }
 
        /// <summary>
        /// Searches only for the DeviceGroupMobileID-Field
        /// </summary>
        public object DeviceGroupMobileID
        {
            set
            {
                base.AddSearchparameter("DeviceGroupMobileID", value);

            }
        }
 
        /// <summary>
        /// Searches only for the DeviceGroupName-Field
        /// </summary>
        public object DeviceGroupName
        {
            set
            {
                base.AddSearchparameter("DeviceGroupName", value);

            }
        }
 
    }
}
