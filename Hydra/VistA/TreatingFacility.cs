/*
 * Holds one treating facility's institution IEN, name and facility type as strings.
 */
namespace Hydra.VistA
{
    public class TreatingFacility
    {
        public string InstitutionIEN { get; set; }
        public string InstitutionName { get; set; }
        public string FacilityType { get; set; }
    }
}
