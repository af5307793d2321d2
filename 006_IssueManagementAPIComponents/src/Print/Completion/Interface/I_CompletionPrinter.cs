/*
 * Prints completion documents either from a list of prepared print data, optionally through PDF,
 * or by document id.
 */
using IssueManagementAPI.Components.Print.Completion.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.Print.Completion.Interface
{
    public interface I_CompletionPrinter
    {
        void PrintDocument(IEnumerable<ClE_PrintDocumentData> vrpDocumentToPrintDataList, bool vrpPrintByPdf = false);

        void PrintDocument(int vrpDocumentId);
    }
}
