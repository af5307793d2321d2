/*
 * The contract implemented by Cl_WarrantyCardAPI: save a card, read all cards of a document, and
 * check or set printed flags. PrintWarrantyCards marks whole cards by their id, while
 * PrintWarrantyCard marks only the serials given in a space-separated string.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using inWarrantyCard.Container;
using inWarrantyCard.DAL;
using inWarrantyCard.WarrantyCard;

namespace inWarrantyCard
{
    /// <summary>
    /// Karty gwarancyjne: zapis, odczyt dla dokumentu i wydruk z oznaczeniem wydrukowanych numerów.
    /// </summary>
    public interface I_WarrantyCardAPI
    {
        void InsertWarrantyCard(Cl_WarrantyContainer vrpContainer);
        IEnumerable<ClE_Warranty> GetWarrantyList(int vrpSystemDocumentId);
        bool CheckIfSerialNumberPrinted(string vrpSerialNumber);
        void VerifyIfAllSerialNumberFromWarrantyCardPrinted(ClE_Warranty vrpWarranty);
        void PrintWarrantyCards(IEnumerable<Cl_WarrantyCardReportContainer> vrpReports, string vrpPrinter);
        void PrintWarrantyCard(XtraReport vrpReport, string vrpSerialNumbers, string vrpPrinter);
    }
}
