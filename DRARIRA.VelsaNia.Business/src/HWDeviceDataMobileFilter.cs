using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Search filter over hardware device details, built the same way as the other filters:
    /// write-only properties, each forwarding its value unchanged to AddSearchparameter under a
    /// fixed field name. Parameters are added in the order the setters are called.
    /// </summary>
    public class HWDeviceDataMobileFilter : GenericFieldnameValueSuchfilter
    {
        public HWDeviceDataMobileFilter()
        {
        }

        /// <summary>
        /// Searches only for the HWChassisMobileID-Field
        /// </summary>
        public object HWChassisMobileID
        {
            set
            {
                // The field name is a plain string, so renaming the property changes nothing in
                // the search, and the compiler cannot check the literal against the column.
                base.AddSearchparameter("HWChassisMobileID", value);

            }
        }

        /// <summary>
        /// Searches only for the DeviceDataMobileID-Field
        /// </summary>
        public object DeviceDataMobileID
        {
            set
            {
                base.AddSearchparameter("DeviceDataMobileID", value);

            }
        }

        /// <summary>
        /// Searches only for the CPUCount-Field
        /// </summary>
        public object CPUCount
        {
            set
            {
                // Typed as object like every other setter, so a count may arrive as int, string or
                // anything else; no conversion happens here.
                base.AddSearchparameter("CPUCount", value);

            }
        }

        /// <summary>
        /// Searches only for the CPUName-Field
        /// </summary>
        public object CPUName
        {
            set
            {
                base.AddSearchparameter("CPUName", value);

            }
        }

        /// <summary>
        /// Searches only for the BaseboardProduct-Field
        /// </summary>
        public object BaseboardProduct
        {
            set
            {
                base.AddSearchparameter("BaseboardProduct", value);

            }
        }

        /// <summary>
        /// Searches only for the RAMSlots-Field
        /// </summary>
        public object RAMSlots
        {
            set
            {
                base.AddSearchparameter("RAMSlots", value);

            }
        }

        /// <summary>
        /// Searches only for the RAMUsed-Field
        /// </summary>
        public object RAMUsed
        {
            set
            {
                base.AddSearchparameter("RAMUsed", value);

            }
        }

        /// <summary>
        /// Searches only for the RAM-Field
        /// </summary>
        public object RAM
        {
            set
            {
                // RAM, RAMUsed and RAMSlots are three separate fields, and each setter adds only
                // its own parameter.
                base.AddSearchparameter("RAM", value);

            }
        }

        /// <summary>
        /// Searches only for the HardDiscCount-Field
        /// </summary>
        public object HardDiscCount
        {
            set
            {
                base.AddSearchparameter("HardDiscCount", value);

            }
        }

        /// <summary>
        /// Searches only for the HardDiscCapacity-Field
        /// </summary>
        public object HardDiscCapacity
        {
            set
            {
                base.AddSearchparameter("HardDiscCapacity", value);

            }
        }

        /// <summary>
        /// Searches only for the HardDiscUsed-Field
        /// </summary>
        public object HardDiscUsed
        {
            set
            {
                base.AddSearchparameter("HardDiscUsed", value);

            }
        }

        /// <summary>
        /// Searches only for the CDCount-Field
        /// </summary>
        public object CDCount
        {
            set
            {
                base.AddSearchparameter("CDCount", value);

            }
        }

        /// <summary>
        /// Searches only for the NetworkcardModel-Field
        /// </summary>
        public object NetworkcardModel
        {
            set
            {
                base.AddSearchparameter("NetworkcardModel", value);

            }
        }

        /// <summary>
        /// Searches only for the GraphiccardModel-Field
        /// </summary>
        public object GraphiccardModel
        {
            set
            {
                base.AddSearchparameter("GraphiccardModel", value);

            }
        }

        /// <summary>
        /// Searches only for the SoundcardModel-Field
        /// </summary>
        public object SoundcardModel
        {
            set
            {
                base.AddSearchparameter("SoundcardModel", value);

            }
        }

        /// <summary>
        /// Searches only for the BiosName-Field
        /// </summary>
        public object BiosName
        {
            set
            {
                base.AddSearchparameter("BiosName", value);

            }
        }

        /// <summary>
        /// Searches only for the SMBIOSVersion-Field
        /// </summary>
        public object SMBIOSVersion
        {
            set
            {
                base.AddSearchparameter("SMBIOSVersion", value);

            }
        }

    }
}
