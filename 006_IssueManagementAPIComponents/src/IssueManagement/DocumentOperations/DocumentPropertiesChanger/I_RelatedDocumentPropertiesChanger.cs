/*
 * Takes the same arguments as I_DocumentPropertiesChanger, but for related documents, and adds the
 * same read-write WarehouseEffect flag that I_WarehouseEffect declares.
 */
using System.Collections.Generic;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger
{
    public interface I_RelatedDocumentPropertiesChanger
    {
        void SetRelatedDocumentProperties(I_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpSalesOrderCompletedAction, string vrpUserName);
        bool WarehouseEffect { get; set; }
    }
}
