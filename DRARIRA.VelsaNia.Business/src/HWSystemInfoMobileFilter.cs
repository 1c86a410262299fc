/*
 * Collects search conditions on hardware system information records for mobile devices. It passes
 * each write-only property's value, with a literal equal to the property name, to the inherited
 * AddSearchparameter.
 */
namespace DRARIRA.VelsaNia.Business
{
    public class HWSystemInfoMobileFilter : GenericFieldnameValueSuchfilter
    {
        /// <summary>
        /// DeviceDataMobileFilter passes this same DeviceDataMobileID name, so both filters can be
        /// given one device's ID value.
        /// </summary>
        public object DeviceDataMobileID
        {
            set
            {
                AddSearchparameter("DeviceDataMobileID", value);
            }
        }

        public object HWSystemInfoMobileID
        {
            set
            {
                AddSearchparameter("HWSystemInfoMobileID", value);
            }
        }

        public object ProductName
        {
            set
            {
                AddSearchparameter("ProductName", value);
            }
        }

        public object SerialNo
        {
            set
            {
                AddSearchparameter("SerialNo", value);
            }
        }

        public object SystemManufacturer
        {
            set
            {
                AddSearchparameter("SystemManufacturer", value);
            }
        }

        public object UUID
        {
            set
            {
                AddSearchparameter("UUID", value);
            }
        }

        public object Version
        {
            set
            {
                AddSearchparameter("Version", value);
            }
        }
    }
}
