namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Search filter for the Building table.
    /// </summary>
    public class BuildingFilter : GenericFieldnameValueSuchfilter
    {
        public BuildingFilter()
        {
        }

        /// <summary>
        /// Set for LocationID. Used for query.
        /// </summary>
        public object LocationID
        {
            set
            {
                this.AddSearchparameter("LocationID", value);
            }
        }
    }
}
