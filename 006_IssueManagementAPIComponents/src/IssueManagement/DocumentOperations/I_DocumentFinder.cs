/*
 * GetDocument returns a ClE_Document for the given one, GetRelatedDocument returns one related
 * document, and GetChildDocuments returns a sequence of children.
 */
using System.Collections.Generic;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations
{
    public interface I_DocumentFinder
    {
        ClE_Document GetDocument(ClE_Document vrpDocument);
        ClE_Document GetRelatedDocument(ClE_Document vrpDocument);
        IEnumerable<ClE_Document> GetChildDocuments(ClE_Document vrpDocument);
    }
}
