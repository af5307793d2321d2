/*
 * Copies every serial number held in the issue buffer into new serial-number line rows and commits
 * them in one unit of work.
 */
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using IssueManagement.DAL.UnitOfWork;

namespace IssueManagementAPI.Components.IssueManagement.SerialNumbers
{
    public class Cl_SerialNumbersSaver : I_SerialNumbersSaver
    {
        private readonly I_IssueBuffer vrcIssueBuffer;
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;

        public Cl_SerialNumbersSaver(I_IssueBuffer vrpIssueBuffer, I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcIssueBuffer = vrpIssueBuffer;
            vrcUnitOfWork = vrpUnitOfWork;
        }
        
        public void SaveSerialNumbers()
        {
            // Each buffered entry becomes a new row keyed by its buffer's LineId. Existing rows
            // are not looked up, so every call adds rows for all entries currently buffered.
            foreach (var vrlNumber in vrcIssueBuffer.SerialNumberBuffers)
            {
                var vrlLine = vrcUnitOfWork.SerialNumberLineRepository.Create();
                vrlLine.SystemLineId = vrlNumber.Buffer.LineId;
                vrlLine.SerialNumber = vrlNumber.SerialNumber;
            }
            
            // One commit after the loop writes all the created rows together.
            vrcUnitOfWork.Commit();
        }
    }
}
