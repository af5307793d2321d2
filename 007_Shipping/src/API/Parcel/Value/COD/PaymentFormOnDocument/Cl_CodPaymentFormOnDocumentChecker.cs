/*
 * Counts how many document payments qualify as cash on delivery for a courier. The rules match
 * Cl_CodValueCalculatorByDocumentValue: a payment qualifies when its credit or card form id equals
 * the one configured for the courier and its amount is positive. The count is of qualifying
 * payments, not of documents, so one document matching both forms adds 2. Null document entries
 * are skipped, and a null list yields 0.
 */
using System.Collections.Generic;
using Shipping.API.Courier;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using ShippingCommon;

namespace Shipping.API.Parcel.Value.COD.PaymentFormOnDocument
{
    public class Cl_CodPaymentFormOnDocumentChecker
    {
        private Cl_CourierGetter vrcCourierGetter;

        public Cl_CodPaymentFormOnDocumentChecker()
        {
            vrcCourierGetter = new Cl_CourierGetter();
        }

        public int GetDocumentQuantityWithPaymentFormAsCod(
            tb_cur_Shipment vrpShipment,
            IEnumerable<Document> vrpDocuments,
            ECourierType vrpCourier)
        {
            // The courier may be replaced according to the shipment first, so the configured forms
            // are those of the substituted courier.
            vrpCourier = vrcCourierGetter.GetRightCourier(vrpCourier, vrpShipment);
            int documentQuantity = 0;

            if (vrpDocuments != null)
            {
                foreach (Document document in vrpDocuments)
                {
                    if (document != null)
                    {
                        // Credit is examined only when the parameters define a credit form for
                        // this courier; otherwise no document counts through it.
                        if (Cl_Common.ShippingParameters.IsPaymentCreditGet(vrpCourier))
                        {
                            if (document.dok_KredytId != null &&
                                document.dok_KredytId == Cl_Common.ShippingParameters.PaymentCreditGet(vrpCourier))
                            {
                                if (document.dok_KwKredyt != null)
                                {
                                    // A zero or negative credit amount does not count, even when
                                    // the form id matches.
                                    if (document.dok_KwKredyt.Value > 0)
                                    {
                                        ++documentQuantity;
                                    }
                                }
                            }
                        }

                        // Card is tested independently of credit, so a document with both matching
                        // forms and positive amounts is counted twice.
                        if (Cl_Common.ShippingParameters.IsPaymentCardGet(vrpCourier))
                        {
                            if (document.dok_KartaId != null &&
                                document.dok_KartaId == Cl_Common.ShippingParameters.PaymentCardGet(vrpCourier))
                            {
                                if (document.dok_KwKarta != null)
                                {
                                    if (document.dok_KwKarta.Value > 0)
                                    {
                                        ++documentQuantity;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return documentQuantity;
        }
    }
}
