using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// This Filter is used for the Class DBVersionMobileFilter.
    /// </summary>
    public class DBVersionMobileFilter : GenericFieldnameValueSuchfilter
    {
        /// <summary>
        /// Holds no criteria until a property is set; each setter adds one search parameter.
        /// </summary>
        public DBVersionMobileFilter() {}

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object DBVersionMobileID 
        {
            set
            {
                this.AddSearchparameter("DBVersionMobileID", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object DBVersion 
        {
            // Write-only; the value goes to the base filter under the DBVersion field name.
            set
            {
                this.AddSearchparameter("DBVersion", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object CurrencyCode 
        {
            set
            {
                this.AddSearchparameter("CurrencyCode", value);
            }
            
        }

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object ADManagerBuildNo 
        {
            // Write-only; the value is passed as an object with no conversion here.
            set
            {
                this.AddSearchparameter("ADManagerBuildNo", value);
            }
            
        }               
        
    }
}
