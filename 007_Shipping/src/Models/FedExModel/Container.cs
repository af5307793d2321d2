/*
 * Describes one dangerous-goods container, holding its hazardous commodities, emergency contact
 * and packaging beside plain count and type fields.
 */
namespace Shipping.Models.FedExModel
{
    public class Container
    {
        /// <summary>
        /// Creates the list and nested objects up front so callers can fill them directly; string
        /// fields stay null and NumberOfContainers stays zero.
        /// </summary>
        public Container()
        {
            HazardousCommodities = new List<HazardousCommodity>();
            EmergencyContactNumber = new EmergencyContactNumber();
            Packaging = new Packaging();
        }
        public string Offeror { get; set; }
        public List<HazardousCommodity> HazardousCommodities { get; set; }
        public int NumberOfContainers { get; set; }
        public string ContainerType { get; set; }
        public EmergencyContactNumber EmergencyContactNumber { get; set; }
        public Packaging Packaging { get; set; }
        public string PackingType { get; set; }
        public string RadioactiveContainerClass { get; set; }
    }
}
