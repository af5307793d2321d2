/*
 * Returns the extended-field string to use for a given E_DocumentType.
 */
using elmeTia.SystemInterfaces.Document;


namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.ExtendedField
{
    public interface I_ExtendedFieldGetter
    {
        string GetExtendedField(E_DocumentType vrpDocumentType);
    }
}
