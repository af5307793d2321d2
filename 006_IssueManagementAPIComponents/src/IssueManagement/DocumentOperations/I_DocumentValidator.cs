/*
 * Tells whether a document can be edited, with overloads for a plain id, the component's
 * ClE_Document and the system I_Document.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations
{
    public interface I_DocumentValidator
    {
        bool CheckIfEditableDocument(int vrpDocumentId);
        bool CheckIfEditableDocument(ClE_Document vrpDocument);
        bool CheckIfEditableDocument(I_Document vrpDocument);
    }
}
