using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// This Filter is used for the Class CommercialDevDataMobileFilter.
    /// </summary>
    public class CommercialDevDataMobileFilter : GenericFieldnameValueSuchfilter
    {
        /// <summary>
        /// Holds no criteria until a property is set; each setter adds one search parameter to the
        /// base filter.
        /// </summary>
        public CommercialDevDataMobileFilter() {}

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object CommercialDevDataMobileID 
        {
            set
            {
                this.AddSearchparameter("CommercialDevDataMobileID", value);
            }
            
        }

        /// <summary>
        /// Filter by integer value.
        /// </summary>
        public object DeviceDataMobileID 
        {
            // Write-only; adds a DeviceDataMobileID criterion, the key that ExecuteInsertCommand
            // can read back.
            set
            {
                this.AddSearchparameter("DeviceDataMobileID", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object InventoryNo 
        {
            set
            {
                this.AddSearchparameter("InventoryNo", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object Description 
        {
            set
            {
                this.AddSearchparameter("Description", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object Vendor 
        {
            set
            {
                this.AddSearchparameter("Vendor", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object FinanceType 
        {
            set
            {
                this.AddSearchparameter("FinanceType", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object CostCenter 
        {
            set
            {
                this.AddSearchparameter("CostCenter", value);
            }
            
        }

        /// <summary>
        /// Filter by datetime value.
        /// </summary>
        public object PurchaseDate 
        {
            // Write-only; the value is passed as an object, and no date conversion happens in this
            // class.
            set
            {
                this.AddSearchparameter("PurchaseDate", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object PurchasePrice 
        {
            // Documented as a string filter and forwarded as an object; no numeric conversion is
            // done here.
            set
            {
                this.AddSearchparameter("PurchasePrice", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object MonthlyCosts 
        {
            // Documented as a string filter and forwarded as an object; no numeric conversion is
            // done here.
            set
            {
                this.AddSearchparameter("MonthlyCosts", value);
            }
            
        }

        /// <summary>
        /// Filter by datetime value.
        /// </summary>
        public object WarrantyEnd 
        {
            // Write-only; the value is forwarded under the WarrantyEnd field name with no
            // conversion here.
            set
            {
                this.AddSearchparameter("WarrantyEnd", value);
            }
            
        }

        /// <summary>
        /// Filter by string value.
        /// </summary>
        public object DeliveryNote 
        {
            set
            {
                this.AddSearchparameter("DeliveryNote", value);
            }
            
        }               
        
    }
}
