/*
 * Gathers a shipment's dangerous-goods details; its emergency contact is one string, unlike the
 * structured contact object in Container.
 */
namespace Shipping.Models.FedExModel
{
    public class DangerousGoodsDetail
    {
        /// <summary>
        /// Since the strings default to empty, a fresh instance has no null members.
        /// </summary>
        public DangerousGoodsDetail()
        {
            Options = new List<string>();
            Containers = new List<Container>();
            Packaging = new Packaging();
        }
        public string Offeror { get; set; } = string.Empty;
        public string Accessibility { get; set; } = string.Empty;
        public string EmergencyContactNumber { get; set; } = string.Empty;

        public List<string> Options { get; set; }

        public List<Container> Containers { get; set; }

        public Packaging Packaging { get; set; }
    }
}
