/*
 * Creates and returns a new I_Document based on a ClE_Document, given the I_Product lines, the
 * chosen E_SalesOrderCompletionEndAction and the user name.
 */
using System.Collections.Generic;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.Utilities;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator
{
    public interface I_SupplyOrderBasedDocumentCreator
    {
        I_Document CreateBasedDocument(ClE_Document vrpDocument, IEnumerable<I_Product> vrpProducts, E_SalesOrderCompletionEndAction vrpCompletionEndAction, string vrpUserName);
    }
}
