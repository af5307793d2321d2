/*
 * Adds Ruch insurance and cash-on-delivery settings to the shipment point view contract.
 */
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface;

namespace Shipping.View.Ruch.Interface
{
    public interface I_ServicesRuch : I_ShipmentPoint
    {
        bool InsuranceRuch { get; set; }

        bool CodRuch { get; set; }

        decimal CodAmountRuch { get; set; }
    }
}
