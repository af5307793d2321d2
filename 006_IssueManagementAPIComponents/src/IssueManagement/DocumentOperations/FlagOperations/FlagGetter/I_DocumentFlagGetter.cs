/*
 * Returns the I_FlagIdGetter that matches an E_Type document type.
 */
using elmeTia.Document.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
{
    public interface I_DocumentFlagGetter
    {
        I_FlagIdGetter GetDocumentFlagIdGetter(E_Type vrpDocumentType);
    }
}
