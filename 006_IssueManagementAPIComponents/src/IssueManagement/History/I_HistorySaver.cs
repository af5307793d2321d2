/*
 * Completion history per document: saves with quantity crossed, start date and user, checks
 * whether a document is saved, marks it ignored, and deletes history to restore it. The delete
 * takes the id as a string.
 */
using System;
using IssueManagement.DAL;

namespace IssueManagementAPI.Components.IssueManagement.History
{
    public interface I_HistorySaver
    {
        void SaveHistoryFromDocument(int vrpDocumentId, decimal vrpQuantityCrossed, DateTime vrpStartedDate, int vrpUserId);
        bool IsDocumentSaved(int vrpDocumentId);
        void SaveHistoryFromIgnoredDocument(int vrpDocumentId);
        void DeleteHistoryForRestoreIgnoredDocument(string vrpDocumentId);
    }
}
