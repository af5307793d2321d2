/*
 * Resolves an E_Type from a document's own field, with one overload for the component's
 * ClE_Document and one for the system I_Document.
 */
using elmeTia.Document.Utilities;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;

namespace IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.OwnFieldDocumentTypeGetter
{
    public interface I_OwnFieldDocumentTypeGetter
    {
        E_Type GetDocumentTypeFromOwnField(ClE_Document vrpDocument);
        E_Type GetDocumentTypeFromOwnField(I_Document vrpDocument);
    }
}
