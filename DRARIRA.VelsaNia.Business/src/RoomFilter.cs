using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// This Filter is used for the Class RoomFilter.
    /// </summary>
    public class RoomFilter : GenericFieldnameValueSuchfilter
    {
        /// <summary>
        /// Holds no criteria until a property is set; each setter adds one search parameter.
        /// </summary>
        public RoomFilter()
        {
        }

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object RoomID
        {
            // Write-only; each assignment adds a RoomID criterion through the base filter.
            set
            {
                this.AddSearchparameter("RoomID", value);
            }

        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object RoomName
        {
            // Write-only; the value is passed to the base filter unchanged under the RoomName
            // field name.
            set
            {
                this.AddSearchparameter("RoomName", value);
            }

        }

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object LocationID
        {
            // Write-only; adds a LocationID criterion to the filter.
            set
            {
                this.AddSearchparameter("LocationID", value);
            }

        }
        
        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object BuildingID
        {
            set
            {
                this.AddSearchparameter("BuildingID", value);
            }

        }
        
        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object FloorID
        {
            set
            {
                this.AddSearchparameter("FloorID", value);
            }

        }               
    }
}
