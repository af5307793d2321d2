/*
 * Rewrites one own field value, described by a ClE_ExtendedOwnField, between a created document
 * and its base document, both I_Document.
 */
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations
{
    public interface I_DocumentOwnFieldRewriter
    {
        void RewriteOwnFieldValue(I_Document vrlSalesOrderCreatedDocument, I_Document vrpSalesOrderBaseDocument, ClE_ExtendedOwnField vrpOwnFieldData);
    }
}
