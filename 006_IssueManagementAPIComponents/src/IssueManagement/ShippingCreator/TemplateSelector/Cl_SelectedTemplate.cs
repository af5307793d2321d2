/*
 * Immutable result of a template choice: the template id and whether a template was actually
 * selected, both set only through the constructor.
 */
namespace IssueManagementAPI.Components.IssueManagement.ShippingCreator.TemplateSelector
{
    public class Cl_SelectedTemplate
    {
        public Cl_SelectedTemplate(int vrpTemplateId, bool vrpIsTemplateSelected)
        {
            TemplateId = vrpTemplateId;
            IsTemplateSelected = vrpIsTemplateSelected;
        }

        public int TemplateId { get; private set; }
        public bool IsTemplateSelected { get; private set; }
    }
}
