/*
 * Two label-printing contracts: the manager takes the document id as object, the extension as int.
 */
namespace IssueManagementAPI.Components.Extension.Interface
{
    public interface I_ExtensionManager
    {
        void PrintLabel(object vrpDocumentId);
    }

    public interface I_LabelExtension
    {
        void PrintLabel(int vrpDocumentId);
    }
}
