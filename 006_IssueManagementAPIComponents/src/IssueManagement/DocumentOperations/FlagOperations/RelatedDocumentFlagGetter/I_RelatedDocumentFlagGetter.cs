/*
 * For a source document, returns its related documents with their flags, one method per stage: to
 * completion, completing, finished and rejected. These are the same four stages I_FlagIdGetter
 * covers, and each method returns Cl_DocumentFlag items.
 */
using System.Collections.Generic;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.RelatedDocumentFlagGetter
{
    public interface I_RelatedDocumentFlagGetter
    {
        IEnumerable<Cl_DocumentFlag> GetToCompletionRelatedDocumentsWithFlags(ClE_Document vrpSourceDocument);
        IEnumerable<Cl_DocumentFlag> GetCompletingRelatedDocumentsWithFlags(ClE_Document vrpSourceDocument);
        IEnumerable<Cl_DocumentFlag> GetFinishedRelatedDocumentsWithFlags(ClE_Document vrpSourceDocument);
        IEnumerable<Cl_DocumentFlag> GetRejectedRelatedDocumentsWithFlags(ClE_Document vrpSourceDocument);
    }
}
