/*
 * Records completion and ignore events for documents by building ClE_History entries and handing
 * them to ClM_History, which runs the stored procedures. The unit of work supplies the related
 * main document. I_UserGetter supplies the person for ignored documents, while completions take
 * the user id from the caller. Deleting history and checking whether a document is saved go
 * straight to ClM_History with the same connection string.
 */
using System;
using System.Linq;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.IssueManagement.History.Entity;
using IssueManagementAPI.Components.IssueManagement.History.Manager;
using IssueManagementAPI.Components.IssueManagement.History.Utilities;
using IssueManagementAPI.Components.UserGetter;
using elmeTia.Utilities.User.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.History
{
    public class Cl_HistorySaver : I_HistorySaver
    {
        private readonly string                        vrcConnectionString;
        private readonly I_UserGetter                  vrcUserGetter;
        private readonly I_IssueManagementUnitOfWork   vrcUnitOfWork;

        private readonly ClM_History                   vrcHistory = new ClM_History();

        public Cl_HistorySaver(string vrpConnectionString, I_UserGetter vrpUserGetter, I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcConnectionString = vrpConnectionString;
            vrcUserGetter       = vrpUserGetter;
            vrcUnitOfWork       = vrpUnitOfWork;
        }

        public void SaveHistoryFromDocument(int vrpDocumentId, decimal vrpQuantityCrossed, DateTime vrpStartedDate, int vrpUserId)
        {
            // Only a crossed quantity of exactly 0 gives Completed; any other value, such as 2.5,
            // gives CompletedQuanTooMuch. First() throws if no related row exists, and rows beyond
            // the first are ignored. Id stays 0, so Edit is false when saved.
            var vrlHistory = new ClE_History()    {
                                                        DocumentId      = vrpDocumentId,
                                                        StartDate       = vrpStartedDate,
                                                        EndDate         = DateTime.Now,
                                                        PersonId        = vrpUserId,
                                                        StatusEnum      = vrpQuantityCrossed == 0 ? E_HistoryStatus.Completed : E_HistoryStatus.CompletedQuanTooMuch,
                                                        MainDocumentId  = vrcUnitOfWork.GetRalatedDocumentNumber(vrpDocumentId).First().Id
                                                  };

            vrcHistory.HistorySave(vrcConnectionString, vrlHistory);
        }

        public void SaveHistoryFromIgnoredDocument(int vrpDocumentId)
        {
            // Single() requires exactly one related row and throws InvalidOperationException when
            // there are none or several.
            var vrpObject           = vrcUnitOfWork.GetRalatedDocumentNumber(vrpDocumentId).Single();
            // Both DocumentId and MainDocumentId take the related row's Id rather than the passed
            // id. Start and end are both read from the clock, so the entry spans almost no time.
            var vrlHistory          = new ClE_History()    {
                                                                DocumentId      = vrpObject.Id,
                                                                StartDate       = DateTime.Now,
                                                                EndDate         = DateTime.Now,
                                                                PersonId        = vrcUserGetter.GetUser().Id,
                                                                StatusEnum      = E_HistoryStatus.Ignored,
                                                                MainDocumentId  = vrpObject.Id
                                                          };

            vrcHistory.HistorySave(vrcConnectionString, vrlHistory);
        }

        /// <summary>
        /// The id is a string here because ClM_History.HistoryDelete sends it as a VarChar
        /// parameter.
        /// </summary>
        public void DeleteHistoryForRestoreIgnoredDocument(string vrpDocumentId)
        {
            vrcHistory.HistoryDelete(vrcConnectionString, vrpDocumentId);
        }

        public bool IsDocumentSaved(int vrpDocumentId)
        {
            return vrcHistory.DocumentSavedCheck(vrcConnectionString, vrpDocumentId);
        }
    }
}
