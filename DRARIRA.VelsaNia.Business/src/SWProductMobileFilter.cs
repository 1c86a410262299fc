namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Search filter for SWProductMobile. Callers never set a criterion, so the search loads the
    /// whole table.
    /// </summary>
    public class SWProductMobileFilter : GenericFieldnameValueSuchfilter
    {
        public SWProductMobileFilter()
        {
        }
    }
}
