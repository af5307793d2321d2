/*
 * Selected-document variant with the same argument shape, where the lines parameter is named
 * vrpPositions, plus a read-write WarehouseEffect flag.
 */
using System.Collections.Generic;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger
{
    public interface I_SelectedDocumentPropertiesChanger
    {
        void SetSelectedDocumentProperties(I_Document vrpDocument, IEnumerable<ClE_Product> vrpPositions, E_SalesOrderCompletionEndAction vrpSalesOrderCompletedAction, string vrpUserName);
        bool WarehouseEffect { get; set; }
    }
}
