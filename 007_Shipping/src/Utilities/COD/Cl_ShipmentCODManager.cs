/*
 * Works out the cash-on-delivery amount for a shipment from its linked documents, and reads back
 * the amount already stored on a courier-specific shipment record. CalculateCoDValue loads the
 * documents by id. It asks the payment-form checker how many of them are marked as COD and asks
 * the value calculator for the amount. When that amount is non-zero, it raises the warnings
 * switched on in the shipping parameters and, for a mix of COD and non-COD documents, asks the
 * user whether to go on. GetShipmentCodValue needs no documents and only inspects the shipment's
 * runtime type.
 */
using Shipping.API.Documents;
using Shipping.API.Exception;
using Shipping.API.Parcel.Value.COD.Calculator;
using Shipping.API.Parcel.Value.COD.PaymentFormOnDocument;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Properties;
using Shipping.View.DPD.Interface;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Utilities.COD
{
    using Resources = Shipping.Properties.Resources;
    public class Cl_ShipmentCODManager
    {
        private readonly ClM_Documents vrcDocumentManager;        
        /// <summary>
        /// The calculator and the payment-form checker are built once in the constructor and reused
        /// by every CalculateCoDValue call on this instance.
        /// </summary>
        private Cl_CodValueCalculator vrcCodValueCalculator;
        private Cl_CodPaymentFormOnDocumentChecker vrcCodPaymentFormOnDocumentChecker;

        public Cl_ShipmentCODManager()
        {
            vrcDocumentManager = new ClM_Documents();            
            vrcCodValueCalculator = new Cl_CodValueCalculator();
            vrcCodPaymentFormOnDocumentChecker = new Cl_CodPaymentFormOnDocumentChecker();
        }

        /// <summary>
        /// Returns the calculator's amount unchanged; the checks below only warn, ask or throw and
        /// never alter the value.
        /// </summary>
        public decimal CalculateCoDValue(tb_cur_Shipment vrpShipment, IEnumerable<int> vrpDocumentsIds, ECourierType vrpCourier)
        {
            Cl_DocumentGetter vrlDocumentGetter = new Cl_DocumentGetter();
            IEnumerable<Document> documents = vrlDocumentGetter.GetDocuments(vrpDocumentsIds);
            
            // Count of documents whose payment form is COD; it is used only by the mixed-payment
            // question further down.
            int vrlDocumentQuantityWithCODPaymentMethod = vrcCodPaymentFormOnDocumentChecker.GetDocumentQuantityWithPaymentFormAsCod(vrpShipment, documents, vrpCourier);
            decimal vrlCODValue = vrcCodValueCalculator.CalculateCoDValue(vrpShipment, documents, vrpCourier);

            // A zero amount skips every warning and the question, so the method returns without
            // any user interaction.
            if (vrlCODValue != 0)
            {
                if (Cl_Common.ShippingParameters.CalculateCodValueByDocumentValue)
                {
                    if (Cl_Common.ShippingParameters.WarnIfNotAllPositionsInParcels)
                    {
                        // Looks for non-service items whose AvaliableQuantity is not zero, which
                        // the message treats as positions not yet put into parcels; the warning
                        // says the amount is still taken from the document value. Checked only
                        // when both CalculateCodValueByDocumentValue and
                        // WarnIfNotAllPositionsInParcels are set.
                        if (documents.Any(d => d.DocumentItems.Any(i => i.ob_TowRodzaj != elmeTia.Product.Utilities.Cl_ProductType.cnsService.TypeValue && i.AvaliableQuantity != 0)))
                        {
                            Cl_Common.Messages.Warning("Nie wszystkie pozycje są przypisane do przesyłki. Natomiast wartość pobrania zostanie przeliczona na podstawie wartości dokumentu.", elmeTia.Utilities.E_WhitespaceCharacterType.None);
                        }
                    }
                }

                // Independent of the document-value setting above: any service item on any
                // document triggers a warning that services are left out of the COD amount.
                if (Cl_Common.ShippingParameters.WarnIfDocumentsHaveServices)
                {
                    if (documents.Any(d => d.DocumentItems.Any(i => i.ob_TowRodzaj == elmeTia.Product.Utilities.Cl_ProductType.cnsService.TypeValue)))
                    {
                        Cl_Common.Messages.Warning("Na dokumencie znajdują się usługi, których wartość nie zostanie doliczona do wartości pobrania.", elmeTia.Utilities.E_WhitespaceCharacterType.None);
                    }
                }
                
                // Asks only when there are two or more documents and some, but not all, have the
                // COD form. For example, 3 documents with 2 COD asks the question, while 3 with 3
                // or 3 with 0 does not; a single document is never asked.
                if (documents.Count() > 1 && vrlDocumentQuantityWithCODPaymentMethod != 0 && documents.Count() != vrlDocumentQuantityWithCODPaymentMethod)
                {
                    if (Cl_Common.Messages.Question(Resources.NoAllDocumentsPaymentFormAsCod, elmeTia.Utilities.E_WhitespaceCharacterType.QuestionMark) == false)
                    {
                        // Declining aborts through Cl_CalculateCodValueException carrying the
                        // StopPreparingShipment text, so the caller must handle it to stop
                        // preparing the shipment.
                        throw new Cl_CalculateCodValueException(Resources.StopPreparingShipment);
                    }
                }
            }

            return vrlCODValue;
        }
        
        /// <summary>
        /// Tests the shipment against each courier-specific shipment type in turn and converts that
        /// type's COD field to decimal. A null shipment, or a type not listed here, gives 0. The
        /// checks are not exclusive, so if an object passed more than one of them, the last
        /// matching branch wins.
        /// </summary>
        public decimal GetShipmentCodValue(tb_cur_Shipment vrpShipment)
        {
            decimal vrlCODValue = 0.0m;
            if (vrpShipment is tb_cur_ShipmentDHL)
            {
                vrlCODValue = Convert.ToDecimal((vrpShipment as tb_cur_ShipmentDHL).dhl_cashondelivery);
            }
            if (vrpShipment is tb_cur_ShipmentFedEx)
            {
                vrlCODValue = Convert.ToDecimal((vrpShipment as tb_cur_ShipmentFedEx).fex_Cod);
            }
            if (vrpShipment is tb_cur_ShipmentGLS)
            {
                vrlCODValue = Convert.ToDecimal((vrpShipment as tb_cur_ShipmentGLS).gls_Cod);
            }
            if (vrpShipment is tb_cur_ShipmentInPost)
            {
                vrlCODValue = Convert.ToDecimal((vrpShipment as tb_cur_ShipmentInPost).inp_Cod);
            }
            if (vrpShipment is tb_cur_ShipmentPPL)
            {
                vrlCODValue = Convert.ToDecimal((vrpShipment as tb_cur_ShipmentPPL).po_codvalue);
            }
            if (vrpShipment is tb_cur_ShipmentUPS)
            {
                vrlCODValue = Convert.ToDecimal((vrpShipment as tb_cur_ShipmentUPS).ups_cod);
            }
            if (vrpShipment is tb_cur_ShipmentDPD)
            {
                vrlCODValue = Convert.ToDecimal((vrpShipment as tb_cur_ShipmentDPD).dpd_Cod);
            }
            if (vrpShipment is tb_cur_ShipmentPekaes)
            {
                vrlCODValue = Convert.ToDecimal((vrpShipment as tb_cur_ShipmentPekaes).pks_CodServiceValue);
            }
            if (vrpShipment is tb_cur_ShipmentRuch)
            {
                vrlCODValue = Convert.ToDecimal((vrpShipment as tb_cur_ShipmentRuch).CODAmount);
            }

            return vrlCODValue;
        }
    }
}
