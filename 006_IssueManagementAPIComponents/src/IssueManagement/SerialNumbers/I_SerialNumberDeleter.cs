/*
 * Deletes serial numbers for the given line ids of one document type.
 */
using elmeTia.SystemInterfaces.Document;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.SerialNumbers
{
    public interface I_SerialNumberDeleter
    {
        void DeleteSerialNumbers(E_DocumentType vrpDocumentType, IEnumerable<int> vrpDocumentLinesIds);
    }
}
