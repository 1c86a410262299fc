namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Search filter for the Department table.
    /// </summary>
    public class DepartmentFilter : GenericFieldnameValueSuchfilter
    {
        public DepartmentFilter()
        {
        }

        /// <summary>
        /// Set for DepartmentName. Used for query.
        /// </summary>
        public object DepartmentName
        {
            set
            {
                this.AddSearchparameter("DepartmentName", value);
            }
        }
    }
}
