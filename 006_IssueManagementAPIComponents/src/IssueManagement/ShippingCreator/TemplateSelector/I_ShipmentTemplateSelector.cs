/*
 * Picks a Cl_SelectedTemplate for a Cl_Shipping and a document id.
 */
using Shipping.API;

namespace IssueManagementAPI.Components.IssueManagement.ShippingCreator.TemplateSelector
{
    public interface I_ShipmentTemplateSelector
    {
        Cl_SelectedTemplate SelectTemplate(Cl_Shipping vrpShipping, int vrpDocumentId);
    }
}
