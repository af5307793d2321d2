/*
 * Resolves documents connected to a given document: the document itself, the one it points to
 * through DocumentRelativeId, and child documents that point back to it. Related and child
 * documents are loaded in full through I_DocumentsLoader. To find children, the unit of work's
 * document repository is first queried for matching ids.
 */
using System;
using System.Collections.Generic;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.ExtendedField;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.UserGetter;
using elmeTia.Document.Utilities;
using System.Linq;
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations
{
    public class Cl_DocumentFinder : I_DocumentFinder
    {
        private readonly I_DocumentsLoader vrcDocumentsLoader;
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;

        /// <summary>
        /// Holds the result of the most recent GetRelatedDocument call. Each call overwrites it, so
        /// an instance shared across callers keeps only the last value.
        /// </summary>
        private ClE_Document vrcRelatedDocument;

        public Cl_DocumentFinder(I_DocumentsLoader vrpDocumentsLoader, I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcDocumentsLoader  = vrpDocumentsLoader;
            vrcUnitOfWork       = vrpUnitOfWork;
        }

        public ClE_Document GetDocument(ClE_Document vrpDocument)
        {
            if (vrpDocument == null)
                throw new ArgumentNullException("vrpDocument");
            
            return vrpDocument;
        }

        public ClE_Document GetRelatedDocument(ClE_Document vrpDocument)
        {
            if (vrpDocument == null)
                throw new ArgumentNullException("vrpDocument");

            // A DocumentRelativeId of 0 means there is no linked document, so the input itself
            // counts as the related one.
            if (vrpDocument.DocumentRelativeId == 0)
                vrcRelatedDocument = vrpDocument;
            else
            {
                var vrlRelatedDocument = vrcDocumentsLoader.LoadDocument(vrpDocument.DocumentRelativeId);

                // If the linked document is of type SalesInterim, it is passed over and the input
                // document is returned instead.
                if (vrlRelatedDocument.TypeEnum != E_Type.SalesInterim)
                    vrcRelatedDocument = vrlRelatedDocument;
                else
                    vrcRelatedDocument = vrpDocument;
            }
            
            return vrcRelatedDocument;
        }

        /// <summary>
        /// This is an iterator method. The repository query runs only when enumeration begins, not
        /// at call time, and each child is loaded as the caller advances.
        /// </summary>
        public IEnumerable<ClE_Document> GetChildDocuments(ClE_Document vrpDocument)
        {
            var vrlValidTypes       = new int[] { 2 /* FS */, 16 /* ZK */, 11 /* Konfekcja*/ };

            // Children are rows whose RelativeDocumentId equals this document's Id and whose type
            // is 2, 16 or 11. ToList fetches the whole id set before the first LoadDocument call.
            var vrlChildDocuments   = vrcUnitOfWork.DocumentRepository.Find(d => d.RelativeDocumentId == vrpDocument.Id && vrlValidTypes.Contains(d.Type)).ToList();

            foreach (var item in vrlChildDocuments)
            {
                yield return vrcDocumentsLoader.LoadDocument(item.Id);
            }
        }
    }
}
