namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Search filter for ActiveMobile. Callers never set a criterion, so the search loads the
    /// whole table.
    /// </summary>
    public class ActiveMobileFilter : GenericFieldnameValueSuchfilter
    {
        public ActiveMobileFilter()
        {
        }
    }
}
