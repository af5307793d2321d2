using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

namespace IssueManagementAPI.Components.Controls.Interface
{
    /// <summary>
    /// View of the lookup for choosing the document type a sales order completion generates.
    /// </summary>
    public interface I_SalesOrderCompletationDocumentTypeLookUpEdit : I_BaseList<Cl_DictionaryType>
    {
    }
}
