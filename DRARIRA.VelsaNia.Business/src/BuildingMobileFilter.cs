namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Search filter for BuildingMobile; each setter adds a field name and value pair.
    /// </summary>
    public class BuildingMobileFilter : GenericFieldnameValueSuchfilter
    {
        public BuildingMobileFilter()
        {
        }

        public object BuildingMobileID
        {
            set { AddSearchparameter("BuildingMobileID", value); }
        }
        public object LocationMobileID
        {
            set { AddSearchparameter("LocationMobileID", value); }
        }
        public object BuildingName
        {
            set { AddSearchparameter("BuildingName", value); }
        }
    }
}
