/*
 * Single step that issues the database actions when a completion ends, given the document, its
 * lines, start date and user id. The related document is optional and defaults to null.
 */
using System.Collections.Generic;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions
{
    public interface I_EndCompletionDatabaseActions
    {
        void GenerateDatabaseActions(ClE_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, DateTime vrpStartedDate, int vrpUserId, ClE_Document vrpRelatedDocument = null);
    }
}
