/*
 * Stores and reads warranty cards through Cl_WarrantyCardContext and keeps their printed flags in
 * step with what is sent to the printer. Every method opens its own short-lived context from the
 * stored connection string, so no change tracking is shared between calls and the entities it
 * returns are detached. InsertWarrantyCard writes a card with its lines and numbered serials in
 * one save. The two print methods print first and then mark serials as printed; PrintWarrantyCards
 * also marks each whole card. VerifyIfAllSerialNumberFromWarrantyCardPrinted recomputes a card's
 * flag from its serials.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using DevExpress.XtraReports.UI;
using elmeTia.Utilities.User.Interface;
using inWarrantyCard.Container;
using inWarrantyCard.DAL;
using inWarrantyCard.WarrantyCard;

namespace inWarrantyCard
{
    /// <summary>
    /// Karty gwarancyjne w bazie programu: zapis kart, odczyt dla dokumentu i wydruk, po którym
    /// numery seryjne są oznaczane jako wydrukowane.
    /// </summary>
    public class Cl_WarrantyCardAPI : I_WarrantyCardAPI
    {
        /// <summary>
        /// This is the only state the class keeps, and each method builds a fresh context from it.
        /// </summary>
        private readonly string vrcConnectionString;

        public Cl_WarrantyCardAPI(I_User vrpUser, string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        public void InsertWarrantyCard(Cl_WarrantyContainer vrpContainer)
        {
            using (var vrlContext = new Cl_WarrantyCardContext(vrcConnectionString))
            {
                // Printed is not set, so a new card starts unprinted.
                var vrlWarranty = new ClE_Warranty
                {
                    SystemCustomerId = vrpContainer.SystemCustomerId,
                    SystemDocumentId = vrpContainer.SystemDocumentId,
                    SystemDocumentNumber = vrpContainer.SystemDocumentNumber,
                    IssueDate = vrpContainer.IssueDate
                };
                foreach (var vrlLine in vrpContainer.WarrantyLineList)
                {
                    // Serials are numbered by their position in the container line. For example,
                    // three added serials get Order 1, 2 and 3, and each starts unprinted.
                    vrlWarranty.WarrantyLineList.Add(new ClE_Line
                    {
                        Order = vrlLine.Order, EAN = vrlLine.EAN, Name = vrlLine.Name, Quantity = vrlLine.Quantity, Symbol = vrlLine.Symbol,
                        SystemDocumentLineId = vrlLine.SystemDocumentLineId, SystemProductId = vrlLine.SystemProductId, Manufacturer = vrlLine.Manufacturer,
                        SerialNumberList = vrlLine.SerialNumberList.Select((s, i) => new ClE_SerialNumber { SerialNumber = s, Order = i + 1 }).ToList()
                    });
                }
                // Adding the root entity inserts the card, its lines and their serials together,
                // and EF fills the foreign keys from the navigation collections.
                vrlContext.Warranties.Add(vrlWarranty);
                vrlContext.SaveChanges();
            }
        }

        public IEnumerable<ClE_Warranty> GetWarrantyList(int vrpSystemDocumentId)
        {
            using (var vrlContext = new Cl_WarrantyCardContext(vrcConnectionString))
            {
                // Include loads the lines and their serials eagerly, and ToList runs the query
                // before the context is disposed, so callers can walk the whole graph afterwards.
                return vrlContext.Warranties.Include("WarrantyLineList.SerialNumberList")
                    .Where(w => w.SystemDocumentId == vrpSystemDocumentId).ToList();
            }
        }

        public bool CheckIfSerialNumberPrinted(string vrpSerialNumber)
        {
            // Trim lets a value with surrounding spaces match the stored serial. A null argument
            // throws here.
            string vrlSerialNumber = vrpSerialNumber.Trim();
            using (var vrlContext = new Cl_WarrantyCardContext(vrcConnectionString))
            {
                // Returns true if any printed row has this exact text, on any card.
                return vrlContext.SerialNumbers.Any(s => s.SerialNumber == vrlSerialNumber && s.Printed);
            }
        }

        /// <summary>
        /// Oznacza kartę jako wydrukowaną, gdy wszystkie jej numery seryjne są wydrukowane.
        /// </summary>
        public void VerifyIfAllSerialNumberFromWarrantyCardPrinted(ClE_Warranty vrpWarranty)
        {
            using (var vrlContext = new Cl_WarrantyCardContext(vrcConnectionString))
            {
                // Only the Id of the argument is used. The card is reloaded, and Single throws if
                // no card has that Id.
                var vrlWarranty = vrlContext.Warranties.Include("WarrantyLineList.SerialNumberList").Single(w => w.Id == vrpWarranty.Id);
                // For example, a card with two serials of which one is printed becomes false. All
                // is true on an empty sequence, so a card with no serials becomes true.
                vrlWarranty.Printed = vrlWarranty.WarrantyLineList.SelectMany(l => l.SerialNumberList).All(s => s.Printed);
                vrlContext.SaveChanges();
            }
        }

        public void PrintWarrantyCards(IEnumerable<Cl_WarrantyCardReportContainer> vrpReports, string vrpPrinter)
        {
            foreach (var vrlReport in vrpReports)
            {
                // Printing happens before the database update. If printing throws, this card and
                // all later cards stay unmarked, while earlier ones are already saved.
                new ReportPrintTool(vrlReport.Report).Print(vrpPrinter);
                // One context and one save per report, so each card is committed on its own.
                using (var vrlContext = new Cl_WarrantyCardContext(vrcConnectionString))
                {
                    var vrlWarranty = vrlContext.Warranties.Include("WarrantyLineList.SerialNumberList").Single(w => w.Id == vrlReport.WarrantyId);
                    // Every serial on the card is marked, whatever the report showed, and then the
                    // card itself.
                    foreach (var vrlSerialNumber in vrlWarranty.WarrantyLineList.SelectMany(l => l.SerialNumberList))
                    {
                        vrlSerialNumber.Printed = true;
                    }
                    vrlWarranty.Printed = true;
                    vrlContext.SaveChanges();
                }
            }
        }

        public void PrintWarrantyCard(XtraReport vrpReport, string vrpSerialNumbers, string vrpPrinter)
        {
            new ReportPrintTool(vrpReport).Print(vrpPrinter);
            // The serials arrive as one space-separated string. RemoveEmptyEntries drops the gaps,
            // so two serials separated by two spaces give two entries, not three.
            var vrlSerialNumbers = vrpSerialNumbers.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            using (var vrlContext = new Cl_WarrantyCardContext(vrcConnectionString))
            {
                // EF6 turns Contains on the array into an IN-style query. Every stored row with a
                // matching serial is marked, on any card, while the cards' own Printed flags stay
                // unchanged.
                foreach (var vrlSerialNumber in vrlContext.SerialNumbers.Where(s => vrlSerialNumbers.Contains(s.SerialNumber)))
                {
                    vrlSerialNumber.Printed = true;
                }
                vrlContext.SaveChanges();
            }
        }
    }
}
