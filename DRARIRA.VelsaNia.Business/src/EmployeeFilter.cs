namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Search filter for the Employee table. Callers never set a criterion, so the search loads
    /// the whole table.
    /// </summary>
    public class EmployeeFilter : GenericFieldnameValueSuchfilter
    {
        public EmployeeFilter()
        {
        }
    }
}
