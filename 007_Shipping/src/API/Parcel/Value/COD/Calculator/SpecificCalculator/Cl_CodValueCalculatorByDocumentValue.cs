/*
 * Computes a COD amount by summing document payment amounts whose payment form matches the one
 * configured for the courier. Two payment forms are considered, credit and card. Each is used only
 * when the shipping parameters define it for the courier.
 */
using Shipping.API.Courier;
using Shipping.API.Exception;
using Shipping.API.Parcel.Value.COD.Calculator.SpecificCalculator.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Interface;
using ShippingCommon;
using System.Collections.Generic;
using Shipping.API.Parcel.Value.COD.Calculator.Entity;
using elmeTia.Utilities;
using Shipping.DAL;
using Shipping.Utilities;

namespace Shipping.API.Parcel.Value.COD.Calculator.SpecificCalculator
{
    public class Cl_CodValueCalculatorByDocumentValue
        : I_CODValueCalculator
    {
        /// <summary>
        /// The shipment argument is not used by this strategy; only documents and courier matter.
        /// </summary>
        public decimal CalculateCoDValue(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments, ECourierType vrpCourier)
        {
            return CalculateCoDValue(vrpDocuments, vrpCourier);
        }

        /// <summary>
        /// Returns 0 for a null or empty document list, or when no payment form is configured for
        /// the courier.
        /// </summary>
        internal decimal CalculateCoDValue(IEnumerable<Document> vrpDocuments, ECourierType vrpCourier)
        {
            decimal codValue = 0;

            if (vrpDocuments != null)
            {
                foreach (Document document in vrpDocuments)
                {
                    if (Cl_Common.ShippingParameters.IsPaymentCreditGet(vrpCourier))
                    {
                        // A document counts only when its credit form id equals the configured
                        // credit id for this courier; a null id never matches.
                        if (document.dok_KredytId != null &&
                            document.dok_KredytId == Cl_Common.ShippingParameters.PaymentCreditGet(vrpCourier))
                        {
                            if (document.dok_KwKredyt != null)
                            {
                                // Zero, negative and null amounts are skipped, so refunds do not
                                // reduce the total.
                                if (document.dok_KwKredyt.Value > 0)
                                {
                                    codValue += document.dok_KwKredyt.Value;
                                }
                            }
                        }
                    }

                    // Card is checked independently of credit, so one document can contribute both
                    // amounts. Example: credit 50 and card 20, both with matching ids, add 70.
                    if (Cl_Common.ShippingParameters.IsPaymentCardGet(vrpCourier))
                    {
                        if (document.dok_KartaId != null &&
                            document.dok_KartaId == Cl_Common.ShippingParameters.PaymentCardGet(vrpCourier))
                        {
                            if (document.dok_KwKarta != null)
                            {
                                if (document.dok_KwKarta.Value > 0)
                                {
                                    codValue += document.dok_KwKarta.Value;
                                }
                            }
                        }
                    }
                }
            }
            return codValue;   
        }
    }
}
