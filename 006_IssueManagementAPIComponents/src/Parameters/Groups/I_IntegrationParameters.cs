/*
 * Read-write switches for shipments, virtual product sets and warranty cards, plus checks on
 * whether the shipment, product-module and warranty-card programs exist.
 */
namespace IssueManagementAPI.Components.Parameters.Groups
{
    public interface I_IntegrationParameters
    {
        bool CreateShipment { get; set; }

        bool HandleVirtualProductSet { get; set; }

        bool HandleWarrantyCards { get; set; }

        bool IsShipmentProgramExists();

        bool IsProductModulesProgramExists();

        bool IsWarrantyCardProgramExists();
    }
}
