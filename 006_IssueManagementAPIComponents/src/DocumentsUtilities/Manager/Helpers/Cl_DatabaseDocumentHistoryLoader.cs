/*
 * Builds a history record for each requested document, borrowing history from related parent
 * documents when a document has none of its own. LoadDocumentHistory is an iterator, so its
 * unit-of-work queries run only when the result is enumerated, and they run again on each new
 * enumeration. It loads document rows carrying up to three ancestor ids and fetches history for
 * all of them in one query. It then walks the rows with the longest ancestor chains first,
 * tracking emitted ids so that no document is yielded twice.
 */
using IssueManagement.DAL;
using IssueManagement.DAL.UnitOfWork;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.DocumentsUtilities.Manager.Helpers
{
    public class Cl_DatabaseDocumentHistoryLoader : I_DatabaseDocumentHistoryLoader
    {
        #region Variables
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;
        #endregion




        #region Constructors
        public Cl_DatabaseDocumentHistoryLoader(I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcUnitOfWork = vrpUnitOfWork;
        }
        #endregion




        #region Methods

        /// <summary>
        /// Laduje historie dokumentow wraz z historia dokumentow powiazanych.
        /// </summary>
        /// <param name="vrpDocumentIds">Documenty dla ktorych sprawdzamy.</param>
        /// <returns>Obiekt z informacja o relacji dokumentu, dane dokumentu</returns>
        public IEnumerable<Cl_DocumentHistory> LoadDocumentHistory(IEnumerable<int> vrpDocumentIds)
        {
            IEnumerable<ClE_DocumentHistory> vrlDocument = this.vrcUnitOfWork.LoadDocumentHistory(vrpDocumentIds);

            // Collects every returned document id plus each non-zero parent, grandparent and
            // great-grandparent id, so the single LoadHistory call covers every document a
            // relation may later be borrowed from.
            List<int> vrlIds = new List<int>();
            foreach (ClE_DocumentHistory vrlDoc in vrlDocument)
            {
                vrlIds.Add(vrlDoc.DocId);

                if (Convert.ToInt32(vrlDoc.ParentDocumentId) != 0)
                    vrlIds.Add(vrlDoc.ParentDocumentId);
                if (Convert.ToInt32(vrlDoc.ParentOfParentDocumentId) != 0)
                    vrlIds.Add(vrlDoc.ParentOfParentDocumentId);
                if (Convert.ToInt32(vrlDoc.ParentOfParentOfParentId) != 0)
                    vrlIds.Add(vrlDoc.ParentOfParentOfParentId);
            }

            IEnumerable<ClE_HistoryData> vrlHistory = this.vrcUnitOfWork.LoadHistory(vrlIds);

            // Holds ids already yielded; it is checked before each row and before each id of a
            // retail-invoice chain, so each document id is emitted at most once.
            List<int> vrlDocumentsWithHistory = new List<int>();
            // Rows are sorted by how many of their three parent links are non-zero, most first,
            // then by great-grandparent id descending. For example, retail invoice 10 with parent
            // 5 and grandparent 3 (count 2) is handled before a row for document 5 with no parents
            // (count 0). The whole chain is emitted from 10, and the later row for 5 is skipped.
            var vrlDocumentWitchHaveRelatedDocumentOrderByDescending = vrlDocument.OrderByDescending(x => (x.ParentDocumentId != 0 ? 1 : 0) + (x.ParentOfParentDocumentId != 0 ? 1 : 0) + (x.ParentOfParentOfParentId != 0 ? 1 : 0)).ThenByDescending(x => x.ParentOfParentOfParentId).ToArray();

            for (int i = 0; i < vrlDocumentWitchHaveRelatedDocumentOrderByDescending.Count(); i++)
            {
                if (vrlDocumentsWithHistory.Contains(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].DocId))
                    continue;

                // The document's own history row is preferred; the branches below search further
                // only when this lookup finds nothing.
                ClE_HistoryData vrlRelation = vrlHistory.FirstOrDefault(h => h.DocumentId == vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].DocId);

                // A retail invoice with a parent emits its whole chain at once: the invoice and
                // each positive ancestor id, all sharing one history. That history is the
                // invoice's own row, or else the first history row belonging to any id in the
                // chain.
                if (System.Convert.ToBoolean(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].RetailInvoice) && vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentDocumentId > 0)
                {
                    List<int> vrlDocIdsList = new List<int>();
                    vrlDocIdsList.Add(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].DocId);
                    vrlDocIdsList.Add(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentDocumentId);
                    if (vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentOfParentDocumentId > 0)
                        vrlDocIdsList.Add(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentOfParentDocumentId);
                    if (vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentOfParentOfParentId > 0)
                        vrlDocIdsList.Add(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentOfParentOfParentId);
                    if (vrlRelation == null)
                        vrlRelation = vrlHistory.Where(x => vrlDocIdsList.Contains(x.DocumentId.Value)).FirstOrDefault();

                    // Ids already emitted by an earlier row are skipped, while the remaining ids
                    // still receive this chain's history.
                    foreach (int vrlDocId in vrlDocIdsList.Where(x => !vrlDocumentsWithHistory.Contains(x)))
                    {
                        vrlDocumentsWithHistory.Add(vrlDocId);

                        // The history row is copied field by field into a new ClE_History. User is
                        // built only when a row exists and its UserId converts to a non-zero
                        // integer; otherwise both stay null.
                        yield return new Cl_DocumentHistory
                        {
                            DocumentId = vrlDocId,
                            History = vrlRelation != null ? new ClE_History
                            {
                                DocumentId = vrlRelation.DocumentId,
                                EndDate = vrlRelation.EndDate,
                                Id = vrlRelation.Id,
                                MainDocument = vrlRelation.MainDocument,
                                StartDate = vrlRelation.StartDate,
                                StatusId = vrlRelation.StatusId,
                                Timestamp = vrlRelation.Timestamp,
                                UserId = vrlRelation.UserId
                            } : null,
                            User = vrlRelation == null || Convert.ToInt32(vrlRelation.UserId) == 0 ? null : new ClE_ElmeTiaUserView
                            {
                                us_id = Convert.ToInt32(vrlRelation.UserId),
                                us_firstname = vrlRelation.UserFirstName,
                                us_lastname = vrlRelation.UserLastName
                            }
                        };

                    }
                    // The row's own id was the first id of the chain and was emitted above, so the
                    // single-document yield below must be skipped.
                    continue;
                }
                else if (vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentDocumentId != 0 || vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentOfParentDocumentId != 0 || vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentOfParentOfParentId != 0)
                {
                    // For non-retail documents with any parent link and no own history, several
                    // lookups are tried in order. These are the parent's history and then the
                    // grandparent's, both ignoring rows whose DocumentType is 16. Next comes the
                    // history of the parent of another row with the same DocId, and last a direct
                    // per-document query.
                    if (vrlRelation == null)
                    {
                        if (vrlRelation == null && Convert.ToInt32(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentDocumentId) != 0)
                            vrlRelation = vrlHistory.FirstOrDefault(h => h.DocumentId == vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentDocumentId && h.DocumentType != 16);
                        if (vrlRelation == null && Convert.ToInt32(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentOfParentDocumentId) != 0)
                            vrlRelation = vrlHistory.FirstOrDefault(h => h.DocumentId == vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].ParentOfParentDocumentId && h.DocumentType != 16);

                        if (vrlRelation == null)
                        {
                            // Rows may repeat a DocId; this finds a different entry for the same
                            // document that has a positive parent and borrows that parent's
                            // history.
                            ClE_DocumentHistory vrlOtherDocumentRelation = vrlDocument.FirstOrDefault(x => x.DocId == vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].DocId && x != vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i] && x.ParentDocumentId > 0);
                            if (vrlOtherDocumentRelation != null)
                                vrlRelation = vrlHistory.FirstOrDefault(h => h.DocumentId == vrlOtherDocumentRelation.ParentDocumentId);
                        }

                        // Last resort is a separate query issued during enumeration; only its
                        // first row is used, and the result may still be null.
                        if (vrlRelation == null)
                            vrlRelation = this.vrcUnitOfWork.LoadHistoryByDocumentId(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].DocId).FirstOrDefault();
                    }
                }

                // Documents with no parent links reach this point directly and get only their own
                // history, or null History and User when none was loaded.
                vrlDocumentsWithHistory.Add(vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].DocId);

                // Same projection as in the retail-invoice chain, applied to this single document.
                yield return new Cl_DocumentHistory
                {
                    DocumentId = vrlDocumentWitchHaveRelatedDocumentOrderByDescending[i].DocId,
                    History = vrlRelation != null ? new ClE_History
                    {
                        DocumentId = vrlRelation.DocumentId,
                        EndDate = vrlRelation.EndDate,
                        Id = vrlRelation.Id,
                        MainDocument = vrlRelation.MainDocument,
                        StartDate = vrlRelation.StartDate,
                        StatusId = vrlRelation.StatusId,
                        Timestamp = vrlRelation.Timestamp,
                        UserId = vrlRelation.UserId
                    } : null,
                    User = vrlRelation == null || Convert.ToInt32(vrlRelation.UserId) == 0 ? null : new ClE_ElmeTiaUserView
                    {
                        us_id = Convert.ToInt32(vrlRelation.UserId),
                        us_firstname = vrlRelation.UserFirstName,
                        us_lastname = vrlRelation.UserLastName
                    }
                };
            }
        }
        #endregion
    }




    /// <summary>
    /// The shape yielded by LoadDocumentHistory: History and User are null when no history was
    /// found for the document or its relatives, and User is also null for a zero user id.
    /// </summary>
    public class Cl_DocumentHistory
    {
        public int DocumentId { get; set; }
        public ClE_History History { get; set; }
        public ClE_ElmeTiaUserView User { get; set; }
    }
}
