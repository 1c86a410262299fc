namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Search filter for the Location table.
    /// </summary>
    public class LocationFilter : GenericFieldnameValueSuchfilter
    {
        public LocationFilter()
        {
        }

        /// <summary>
        /// Set for LocationName. Used for query.
        /// </summary>
        public object LocationName
        {
            set
            {
                this.AddSearchparameter("LocationName", value);
            }
        }
    }
}
