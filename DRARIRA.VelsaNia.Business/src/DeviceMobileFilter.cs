/*
 * Gathers search criteria for mobile device records. Each property is write-only and hands its
 * value to the inherited AddSearchparameter, under a key spelled the same as the property name. A
 * caller sets only the properties it wants to filter on, and this class cannot read any value
 * back.
 */
namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// The class adds no fields of its own, so every criterion lives in the base class. What
    /// happens when a property is set twice depends on AddSearchparameter.
    /// </summary>
    public class DeviceMobileFilter : GenericFieldnameValueSuchfilter
    {
        /// <summary>
        /// Typed as object, so any value, null included, is passed on unconverted. Any conversion
        /// or rejection has to happen in the base class.
        /// </summary>
        public object DeviceMobileID
        {
            set
            {
                // The key is a hand-written literal rather than nameof, so renaming this property
                // leaves the key unchanged.
                base.AddSearchparameter("DeviceMobileID", value);
            }
        }
        public object DeviceTypeMobileID
        {
            set
            {
                base.AddSearchparameter("DeviceTypeMobileID", value);
            }
        }
        public object LocationMobileID
        {
            set
            {
                base.AddSearchparameter("LocationMobileID", value);
            }
        }
        public object BuildingMobileID
        {
            set
            {
                base.AddSearchparameter("BuildingMobileID", value);
            }
        }
        public object FloorMobileID
        {
            set
            {
                base.AddSearchparameter("FloorMobileID", value);
            }
        }
        public object RoomMobileID
        {
            set
            {
                base.AddSearchparameter("RoomMobileID", value);
            }
        }
        public object DepartmentMobileID
        {
            set
            {
                base.AddSearchparameter("DepartmentMobileID", value);
            }
        }
        public object EmployeeMobileID
        {
            set
            {
                base.AddSearchparameter("EmployeeMobileID", value);
            }
        }
        public object DeviceID
        {
            set
            {
                base.AddSearchparameter("DeviceID", value);
            }
        }
        public object DomainName
        {
            set
            {
                base.AddSearchparameter("DomainName", value);
            }
        }
        public object Hostname
        {
            set
            {
                base.AddSearchparameter("Hostname", value);
            }
        }
        public object SerialNo
        {
            set
            {
                base.AddSearchparameter("SerialNo", value);
            }
        }
        public object SerialNoChassis
        {
            set
            {
                base.AddSearchparameter("SerialNoChassis", value);
            }
        }
        public object MACAddress
        {
            set
            {
                // The address goes on exactly as assigned. Nothing here normalises separators or
                // case, so "00-1A" and "001a" reach the base class as different values.
                base.AddSearchparameter("MACAddress", value);
            }
        }
        public object Model
        {
            set
            {
                base.AddSearchparameter("Model", value);
            }
        }
        /// <summary>
        /// This flag accepts any object, such as true, 1 or "yes". Nothing here checks that it is a
        /// bool.
        /// </summary>
        public object IsNew
        {
            set
            {
                base.AddSearchparameter("IsNew", value);
            }
        }
        public object IsMoved
        {
            set
            {
                base.AddSearchparameter("IsMoved", value);
            }
        }
        public object IsCounted
        {
            set
            {
                base.AddSearchparameter("IsCounted", value);
            }
        }
        public object InventoryNo
        {
            set
            {
                base.AddSearchparameter("InventoryNo", value);
            }
        }
        public object Notice
        {
            set
            {
                base.AddSearchparameter("Notice", value);
            }
        }
    }
}
