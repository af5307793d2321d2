/*
 * Fills a newly created document from an optional base document and a product list. When a base
 * document is given, it links the two, reloads the customer parameters on the underlying
 * SuDokument, and copies the issuer name. It then records each payment amount (cash, card, trade
 * credit, transfer and instalment credit) as a share of the gross value. Next it expands the
 * lines, which can change the gross value. Finally it writes each amount back as that share of the
 * new gross value. The shares must be taken before the lines change, or the amounts would be
 * computed against the wrong total.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.LinesExpander;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IssueManagementAPI.Components.DocumentsUtilities;
using InsERT;
using IssueManagement.DAL;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer
{
    public class Cl_DocumentInitializer
    {
        private readonly I_LinesExpander vrcLinesExpander;
        private readonly global::IssueManagement.DAL.UnitOfWork.I_IssueManagementUnitOfWork vrcUnitOfWork;

        public Cl_DocumentInitializer(I_LinesExpander vrpLinesExpander, global::IssueManagement.DAL.UnitOfWork.I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcLinesExpander = vrpLinesExpander;
            vrcUnitOfWork = vrpUnitOfWork;
        }

        public void InitializeDocument(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, ClE_Document vrpBaseDocument, IEnumerable<I_Product> vrpProducts, string vrpUserName, bool vrpRewritePrice = false)
        {
            // A share of zero means "not read", and every Set method skips a zero share, so a
            // payment whose reading failed keeps whatever value the document already has.
            decimal vrlCashPercent = 0;
            decimal vrlCardPercent = 0;
            int vrlCreditId = 0;
            decimal vrlCreditPercent = 0;
            // The current time is only a fallback; it reaches the document only if the trade
            // credit share is later read as non-zero.
            DateTime vrlTradeCreditDate = DateTime.Now;
            decimal vrlTradeCreditPercent = 0;
            decimal vrlTransferPercent = 0;
            int vrlTradeCreditId = 0;

            //BazaDokumentu
            if (vrpBaseDocument != null)
            {
                // Linking through the factory copies the base document's data, including its
                // payment amounts, which the Get calls below then read.
                vrpDocumentFactory.BasedOnAnotherDocument(vrpDocument, vrpBaseDocument.Id);

                // Reads a runtime property named "InsertDocument" by reflection; First throws if
                // the concrete document type has no such property.
                ExecuteCustomerParametersReload(vrpDocument);

                vrpDocument.PersonIssuedName = vrpBaseDocument.Drafted;
            }

            //Warunki Platnosci
            if (vrpBaseDocument != null)
            {
                // Example: a cash amount of 300.00 on a gross value of 1000.00 gives a share of
                // 0.3; if the lines then bring the gross value to 800.00, cash becomes 240.00.
                GetCashValue(vrpDocument, ref vrlCashPercent);
                GetCardValue(vrpDocument, ref vrlCardPercent);
                GetTradeCreditValue(vrpDocument, ref vrlTradeCreditPercent, ref vrlTradeCreditDate, ref vrlTradeCreditId);
                GetTransferValue(vrpDocument, ref vrlTransferPercent);
                GetCreditValue(vrpDocument, ref vrlCreditPercent, ref vrlCreditId);
            }

            //DokumentPozycje
            vrcLinesExpander.ExpandLines(vrpDocumentFactory, vrpDocument, vrpProducts, vrpRewritePrice, vrpBaseDocument != null);

            // The lines expander was told to edit existing lines (the base document is non-null),
            // so WartoscBrutto now reflects the updated quantities.
            if (vrpBaseDocument != null)
            {
                SetCashValue(vrpDocument, vrlCashPercent);
                SetCardValue(vrpDocument, vrlCardPercent);
                SetCreditValue(vrpDocument, vrlCreditPercent, vrlCreditId);
                SetTransferValue(vrpDocument, vrlTransferPercent);
                SetTradeCreditValue(vrpDocument, vrpBaseDocument, vrlTradeCreditPercent, vrlTradeCreditDate, vrlTradeCreditId);
            }
        }

        private void ExecuteCustomerParametersReload(I_Document vrpDocument)
        {
            // The as cast yields null if the property holds another type, and the next call then
            // throws.
            var internalDocument = vrpDocument.GetType().GetRuntimeProperties().First(x => x.Name == "InsertDocument").GetValue(vrpDocument) as SuDokument;

            internalDocument.PobierzParametryKontrahenta();
        }

        /// <summary>
        /// Amount is the current gross value times the share, rounded to two places away from zero;
        /// for example 0.125 × 99.72 = 12.465 becomes 12.47 rather than banker's 12.46.
        /// </summary>
        private void SetCashValue(I_Document vrpDocument, decimal vrpCashPercent)
        {
            if (vrpCashPercent != 0)
            {
                vrpDocument.DocumentField["PlatnoscGotowkaKwota"] = Decimal.Round(Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]) * vrpCashPercent, 2, MidpointRounding.AwayFromZero);
            }
        }

        private void SetCardValue(I_Document vrpDocument, decimal vrpCardPercent)
        {
            if (vrpCardPercent != 0)
            {
                vrpDocument.DocumentField["PlatnoscKartaKwota"] = Decimal.Round(Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]) * vrpCardPercent, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// The instalment plan id is written only together with a non-zero amount, so a plan with
        /// no amount is not copied.
        /// </summary>
        private void SetCreditValue(I_Document vrpDocument, decimal vrpCreditPercent, int vrpCreditId)
        {
            if (vrpCreditPercent != 0)
            {
                vrpDocument.DocumentField["PlatnoscRatyId"] = vrpCreditId;
                vrpDocument.DocumentField["PlatnoscRatyKwota"] = Decimal.Round(Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]) * vrpCreditPercent, 2, MidpointRounding.AwayFromZero);
            }
        }

        private void SetTransferValue(I_Document vrpDocument, decimal vrpTransferPercent)
        {
            if (vrpTransferPercent != 0)
            {
                vrpDocument.DocumentField["PlatnoscPrzelewKwota"] = Decimal.Round(Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]) * vrpTransferPercent, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Shifts the trade credit due date so the new document keeps the same number of days as
        /// the base document. Example: base drafted on day 0 with its term on day 14, new document
        /// issued on day 5, so the term becomes day 19.
        /// </summary>
        private void SetTradeCreditValue(I_Document vrpDocument, ClE_Document vrpBaseDocument, decimal vrpTradeCreditPercent, DateTime vrpTradeCreditDate, int vrpTradeCreditId)
        {
            if (vrpTradeCreditPercent != 0)
            {
                var vrlNewTradeCreditDate = vrpTradeCreditDate;

                // If the base was drafted after the new issue date, or no payment data row exists,
                // the due date read from the document is kept as is.
                if (vrpBaseDocument.DraftDate <= vrpDocument.IssueDate)
                {
                    // Only the first payment data row for the base document is used.
                    var vrlDocumentData = vrcUnitOfWork.GetPaymentDocumentData(vrpBaseDocument.Id).FirstOrDefault();

                    if (vrlDocumentData != null)
                    {
                        // TotalDays can be fractional, so time-of-day differences also carry over
                        // into the new term.
                        var vrlDaysTo = (Convert.ToDateTime(vrlDocumentData.TradeCreditTerm) - vrpBaseDocument.DraftDate).TotalDays;

                        vrlNewTradeCreditDate = vrpDocument.IssueDate.AddDays(vrlDaysTo);
                    }
                }

                vrpDocument.DocumentField["PlatnoscKredytKwota"] = Decimal.Round(Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]) * vrpTradeCreditPercent, 2, MidpointRounding.AwayFromZero);
                vrpDocument.DocumentField["PlatnoscKredytTermin"] = vrlNewTradeCreditDate;

                // A zero id means none was read, so the document's existing trade credit id is
                // left alone.
                if (vrpTradeCreditId != 0)
                {
                    vrpDocument.DocumentField["PlatnoscKredytId"] = vrpTradeCreditId;
                }
            }
        }

        /// <summary>
        /// Every Get method swallows exceptions; a missing or DBNull amount, or a zero gross value
        /// (decimal division by zero throws), leaves the share at zero.
        /// </summary>
        private void GetCashValue(I_Document vrpDocument, ref decimal vrpCashPercent)
        {
            try
            {
                // The share is kept unrounded, so 333.33 of 1000.00 is scaled to the new gross
                // value without drift beyond the final rounding of the amount.
                vrpCashPercent = Convert.ToDecimal(vrpDocument.DocumentField["PlatnoscGotowkaKwota"]) / Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]);
            }
            catch
            { }
        }

        private void GetCardValue(I_Document vrpDocument, ref decimal vrpCardPercent)
        {
            try
            {
                vrpCardPercent = Convert.ToDecimal(vrpDocument.DocumentField["PlatnoscKartaKwota"]) / Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]);
            }
            catch
            { }
        }

        private void GetTradeCreditValue(I_Document vrpDocument, ref decimal vrpTradeCreditPercent, ref DateTime vrpTradeCreditDate, ref int vrpTradeCreditId)
        {
            try
            {
                // The date is converted first; if this throws, the catch below skips both the id
                // and the share, so trade credit is not rewritten at all.
                vrpTradeCreditDate = Convert.ToDateTime(vrpDocument.DocumentField["PlatnoscKredytTermin"]);

                if (!Convert.IsDBNull(vrpDocument.DocumentField["PlatnoscKredytTermin"]))
                {
                    // The inner try keeps a bad id from discarding the share; the id simply falls
                    // back to zero.
                    try
                    {
                        vrpTradeCreditId = Convert.ToInt32(vrpDocument.DocumentField["PlatnoscKredytId"]);
                    }
                    catch
                    {
                        vrpTradeCreditId = 0;
                    }
                }

                vrpTradeCreditPercent = Convert.ToDecimal(vrpDocument.DocumentField["PlatnoscKredytKwota"]) / Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]);
            }
            catch
            { }
        }

        private void GetTransferValue(I_Document vrpDocument, ref decimal vrpTransferPercent)
        {
            try
            {
                vrpTransferPercent = Convert.ToDecimal(vrpDocument.DocumentField["PlatnoscPrzelewKwota"]) / Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]);
            }
            catch
            { }
        }

        private void GetCreditValue(I_Document vrpDocument, ref decimal vrpCreditPercent, ref int vrpCreditId)
        {
            try
            {
                // The id is read before the share, so an unconvertible id also leaves the share at
                // zero and skips the instalment amount.
                vrpCreditId = Convert.ToInt32(vrpDocument.DocumentField["PlatnoscRatyId"]);
                vrpCreditPercent = Convert.ToDecimal(vrpDocument.DocumentField["PlatnoscRatyKwota"]) / Convert.ToDecimal(vrpDocument.DocumentField["WartoscBrutto"]);
            }
            catch
            { }
        }
    }
}
