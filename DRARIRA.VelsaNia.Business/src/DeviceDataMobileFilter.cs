/*
 * Collects search conditions on mobile device records by handing a column name and a value to the
 * inherited AddSearchparameter. Each write-only property makes exactly one such call, with a
 * string literal equal to its own name. Assigning properties is therefore the whole interface, and
 * how values are stored or matched is decided in GenericFieldnameValueSuchfilter.
 */
namespace DRARIRA.VelsaNia.Business
{
    public class DeviceDataMobileFilter : GenericFieldnameValueSuchfilter
    {
        /// <summary>
        /// The literal, not the property name, is what reaches AddSearchparameter, so renaming a
        /// property leaves the searched name unchanged, while editing the literal changes it.
        /// Values are typed object and passed through untouched, null included.
        /// </summary>
        public object BuildingID
        {
            set
            {
                AddSearchparameter("BuildingID", value);
            }
        }

        public object Depth
        {
            set
            {
                AddSearchparameter("Depth", value);
            }
        }

        public object Descr
        {
            set
            {
                AddSearchparameter("Descr", value);
            }
        }

        /// <summary>
        /// Assigning the same property twice calls AddSearchparameter twice with the same name;
        /// whether the second value replaces or adds to the first depends on the base class.
        /// </summary>
        public object DeviceDataMobileID
        {
            set
            {
                AddSearchparameter("DeviceDataMobileID", value);
            }
        }

        public object DeviceID
        {
            set
            {
                AddSearchparameter("DeviceID", value);
            }
        }

        public object DeviceType
        {
            set
            {
                AddSearchparameter("DeviceType", value);
            }
        }

        /// <summary>
        /// DNS1 and DNS2, like WINS1 and WINS2 further down, are separate names, so each member of
        /// a pair is passed as its own parameter.
        /// </summary>
        public object DNS1
        {
            set
            {
                AddSearchparameter("DNS1", value);
            }
        }

        public object DNS2
        {
            set
            {
                AddSearchparameter("DNS2", value);
            }
        }

        public object DefGateway
        {
            set
            {
                AddSearchparameter("DefGateway", value);
            }
        }

        public object DepartmentID
        {
            set
            {
                AddSearchparameter("DepartmentID", value);
            }
        }

        public object DomainName
        {
            set
            {
                AddSearchparameter("DomainName", value);
            }
        }

        public object EmployeeID
        {
            set
            {
                AddSearchparameter("EmployeeID", value);
            }
        }

        public object FloorID
        {
            set
            {
                AddSearchparameter("FloorID", value);
            }
        }

        public object Gateway
        {
            set
            {
                AddSearchparameter("Gateway", value);
            }
        }

        public object Height
        {
            set
            {
                AddSearchparameter("Height", value);
            }
        }

        public object Hostname
        {
            set
            {
                AddSearchparameter("Hostname", value);
            }
        }

        /// <summary>
        /// No conversion happens here, so a date is passed in whatever form the caller assigns,
        /// DateTime or text, and its interpretation is left to the base class; ScanTime works the
        /// same way.
        /// </summary>
        public object ImportDate
        {
            set
            {
                AddSearchparameter("ImportDate", value);
            }
        }

        public object IPAddress
        {
            set
            {
                AddSearchparameter("IPAddress", value);
            }
        }

        /// <summary>
        /// IsMoved likewise takes any object, so a bool and a string reach AddSearchparameter as
        /// different value types.
        /// </summary>
        public object IsMoved
        {
            set
            {
                AddSearchparameter("IsMoved", value);
            }
        }

        public object LocationID
        {
            set
            {
                AddSearchparameter("LocationID", value);
            }
        }

        public object Manufacturer
        {
            set
            {
                AddSearchparameter("Manufacturer", value);
            }
        }

        public object Model
        {
            set
            {
                AddSearchparameter("Model", value);
            }
        }

        public object Monitor
        {
            set
            {
                AddSearchparameter("Monitor", value);
            }
        }

        public object Notice
        {
            set
            {
                AddSearchparameter("Notice", value);
            }
        }

        public object OS
        {
            set
            {
                AddSearchparameter("OS", value);
            }
        }

        public object PhysMem
        {
            set
            {
                AddSearchparameter("PhysMem", value);
            }
        }

        public object PROM
        {
            set
            {
                AddSearchparameter("PROM", value);
            }
        }

        public object RoomID
        {
            set
            {
                AddSearchparameter("RoomID", value);
            }
        }

        public object ScanTime
        {
            set
            {
                AddSearchparameter("ScanTime", value);
            }
        }

        /// <summary>
        /// SerialNo and SerialNoChassis are distinct names, and each property sets only its own.
        /// </summary>
        public object SerialNo
        {
            set
            {
                AddSearchparameter("SerialNo", value);
            }
        }

        public object SerialNoChassis
        {
            set
            {
                AddSearchparameter("SerialNoChassis", value);
            }
        }

        public object SubnetMask
        {
            set
            {
                AddSearchparameter("SubnetMask", value);
            }
        }

        public object UserName
        {
            set
            {
                AddSearchparameter("UserName", value);
            }
        }

        public object WINS1
        {
            set
            {
                AddSearchparameter("WINS1", value);
            }
        }

        public object WINS2
        {
            set
            {
                AddSearchparameter("WINS2", value);
            }
        }

        /// <summary>
        /// With no getters, the only record of what was set is whatever AddSearchparameter keeps,
        /// so conditions must be read from the base class, not from these properties.
        /// </summary>
        public object Width
        {
            set
            {
                AddSearchparameter("Width", value);
            }
        }
    }
}
