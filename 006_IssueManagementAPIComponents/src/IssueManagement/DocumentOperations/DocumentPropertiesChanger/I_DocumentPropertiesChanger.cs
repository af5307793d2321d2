/*
 * Single setter that takes an I_Document, its ClE_Product lines, the completion end action and a
 * user name, and returns nothing.
 */
using System.Collections.Generic;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger
{
    public interface I_DocumentPropertiesChanger
    {
        void SetDocumentProperties(I_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAction, string vrpUserName);
    }
}
