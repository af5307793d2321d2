/*
 * Ends a completion in one call and returns a Cl_CompletionResult. It takes the document, its
 * lines, the end action, warehouse-effect and simulation switches, the start date and the user
 * name.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager
{
    public interface I_EndCompletionManager
    {
        Cl_CompletionResult EndCompletion(ClE_Document vrpDocument,  IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAction, bool vrpWarehouseEffect, bool vrpSimulation, DateTime vrpStartedDate, string vrpUserName);
    }
}
