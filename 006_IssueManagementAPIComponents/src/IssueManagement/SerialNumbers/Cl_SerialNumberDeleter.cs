/*
 * Removes the stored serial numbers attached to the given document line ids and commits the
 * removal in one unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using IssueManagement.DAL;
using IssueManagement.DAL.UnitOfWork;
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.Components.IssueManagement.SerialNumbers
{
    public class Cl_SerialNumberDeleter : I_SerialNumberDeleter
    {
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;
        
        public Cl_SerialNumberDeleter(I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcUnitOfWork = vrpUnitOfWork;
        }
        
        public void DeleteSerialNumbers(E_DocumentType vrpDocumentType, IEnumerable<int> vrpDocumentLinesIds)
        {
            // Rows are matched by SystemLineId against the given ids. They are loaded into a list
            // before any delete, so the repository is not changed while its query is still being
            // enumerated.
            var vrlSerialNumbers = vrcUnitOfWork.SerialNumberLineRepository.Find(s => vrpDocumentLinesIds.Contains(s.SystemLineId)).ToList();
            foreach (var vrlNumber in vrlSerialNumbers)
            {
                vrcUnitOfWork.SerialNumberLineRepository.Delete(vrlNumber);
            }

            // A single commit after the loop persists all the deletions together rather than one
            // at a time.
            vrcUnitOfWork.Commit();
        }
    }
}
