using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Search filter over the software product catalogue. Every setter hands its value, as an
    /// untyped object, to AddSearchparameter together with a fixed field name. There are no
    /// getters, so values set here cannot be read back through this class.
    /// </summary>
    public class SWProductCatalogMobileFilter : GenericFieldnameValueSuchfilter
    {
        public SWProductCatalogMobileFilter()
        {
        }
 
        /// <summary>
        /// Searches only for the SWProductCatalogMobileID-Field
        /// </summary>
        public object SWProductCatalogMobileID
        {
            set
            {
                // The literal, not the property name, is what the base class receives, so it must
                // stay equal to the column name.
                base.AddSearchparameter("SWProductCatalogMobileID", value);

            }
        }
 
        /// <summary>
        /// Searches only for the ProdName-Field
        /// </summary>
        public object ProdName
        {
            set
            {
                base.AddSearchparameter("ProdName", value);

            }
        }
 
        /// <summary>
        /// Searches only for the ProdVersion-Field
        /// </summary>
        public object ProdVersion
        {
            set
            {
                base.AddSearchparameter("ProdVersion", value);

            }
        }
 
        /// <summary>
        /// Searches only for the ProdLanguage-Field
        /// </summary>
        public object ProdLanguage
        {
            set
            {
                base.AddSearchparameter("ProdLanguage", value);

            }
        }
 
        /// <summary>
        /// Searches only for the ProdVendor-Field
        /// </summary>
        public object ProdVendor
        {
            set
            {
                base.AddSearchparameter("ProdVendor", value);

            }
        }
 
        /// <summary>
        /// Searches only for the CategoryNo-Field
        /// </summary>
        public object CategoryNo
        {
            set
            {
                base.AddSearchparameter("CategoryNo", value);

            }
        }
 
        /// <summary>
        /// Searches only for the Descr-Field
        /// </summary>
        public object Descr
        {
            set
            {
                base.AddSearchparameter("Descr", value);

            }
        }
 
    }
}
