/*
 * Prints to a named printer: all warranty cards of a document, one serial number for a document
 * id, or a product's card for a list of serial numbers.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.WarrantyCard
{
    public interface I_WarrantyPrinterManager
    {
        void PrintWarrantyCards(ClE_Document vrpDocument, string vrpPrinter);
        void PrintSerialNumber(int vrpDocumentId, string vrpSerialNumber, string vrpPrinter);

        void PrintProductWarrantyCard(int vrpProductId, List<string> vrpSerialNumebr, string vrpPrinter);
    }
}
