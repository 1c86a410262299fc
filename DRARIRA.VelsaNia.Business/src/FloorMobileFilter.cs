using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// This Filter is used for the Class FloorMobileFilter.
    /// </summary>
    public class FloorMobileFilter : GenericFieldnameValueSuchfilter
    {
        /// <summary>
        /// Holds no criteria until a property is set; each setter adds one search parameter.
        /// </summary>
        public FloorMobileFilter() {}

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object FloorMobileID 
        {
            // Write-only; the string given is the field name the base filter receives, so it must
            // match the column name.
            set
            {
                this.AddSearchparameter("FloorMobileID", value);
            }
            
        }

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object FloorID 
        {
            // Write-only; adds a FloorID criterion alongside the FloorMobileID one.
            set
            {
                this.AddSearchparameter("FloorID", value);
            }
            
        }

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object LocationMobileID 
        {
            // Write-only; adds a LocationMobileID criterion.
            set
            {
                this.AddSearchparameter("LocationMobileID", value);
            }
            
        }

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object BuildingMobileID 
        {
            // Write-only; adds a BuildingMobileID criterion.
            set
            {
                this.AddSearchparameter("BuildingMobileID", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object FloorName 
        {
            set
            {
                this.AddSearchparameter("FloorName", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object Description 
        {
            // Write-only; the value is passed to the base filter as an object with no type check
            // here.
            set
            {
                this.AddSearchparameter("Description", value);
            }
            
        }

        /// <summary>
        /// Filter by boolean value.
        /// </summary>
        public object IsNew 
        {
            // Write-only; the value is passed as an object, with no conversion done in this class.
            set
            {
                this.AddSearchparameter("IsNew", value);
            }
            
        }               
        
    }
}
