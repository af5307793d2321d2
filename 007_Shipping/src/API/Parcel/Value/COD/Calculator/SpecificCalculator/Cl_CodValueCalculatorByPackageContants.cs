/*
 * Computes a shipment's cash-on-delivery amount from its sales documents. For each document it
 * prices only the shipment's parcel contents that match that document's items, by item id. The
 * value is taken from net or gross prices depending on the document's price type. Two portions are
 * added: the share of that value paid on credit, and the share paid by card. Each applies only
 * when the document's credit or card id equals the one configured for the courier. The total sums
 * every document, and null documents are skipped.
 */
using Shipping.API.Parcel.Value.COD.Calculator.SpecificCalculator.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Shipping.API.Parcel.Value.COD.Calculator.SpecificCalculator
{
    public class Cl_CodValueCalculatorByPackageContants : I_CODValueCalculator
    {
        public decimal CalculateCoDValue(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments, ECourierType vrpCourier)
        {
            decimal tempCodValue = default;
            if (vrpDocuments != null)
            {
                foreach (var vrlDocument in vrpDocuments)
                {
                    if (vrlDocument != null)
                    {
                        var vrlDocumentBruttoValue = CalculateShipmentValue(vrpShipment, vrlDocument);
                        // The credit share is dok_KwKredyt divided by dok_KwWartosc. For example,
                        // a goods value of 200.00 with 50 on credit out of 100 adds 100.00.
                        if ((Cl_Common.ShippingParameters.IsPaymentCreditGet(vrpCourier)) && (vrlDocument.dok_KredytId != null) && (vrlDocument.dok_KredytId == Cl_Common.ShippingParameters.PaymentCreditGet(vrpCourier) && (vrlDocument.dok_KredytId != null)))
                        {
                            if (vrlDocument.dok_KwKredyt != null)
                            {
                                if (vrlDocument.dok_KwKredyt.Value > 0)
                                {
                                    var vrlPaymentProportions = vrlDocument.dok_KwKredyt.Value / Convert.ToDecimal(vrlDocument.dok_KwWartosc);
                                    tempCodValue += Decimal.Round(vrlDocumentBruttoValue * vrlPaymentProportions, 2, MidpointRounding.ToEven);
                                }
                            }
                        }
                        // Checked independently of the credit branch, so a document paid both ways
                        // adds both shares.
                        if ((Cl_Common.ShippingParameters.IsPaymentCardGet(vrpCourier)) && (vrlDocument.dok_KartaId != null) && (vrlDocument.dok_KartaId == Cl_Common.ShippingParameters.PaymentCardGet(vrpCourier) && (vrlDocument.dok_KartaId != null)))
                        {
                            if (vrlDocument.dok_KwKarta != null)
                            {
                                if (vrlDocument.dok_KwKarta.Value > 0)
                                {
                                    var vrlPaymentProportions = vrlDocument.dok_KwKarta.Value / Convert.ToDecimal(vrlDocument.dok_KwWartosc);
                                    tempCodValue += Decimal.Round(vrlDocumentBruttoValue * vrlPaymentProportions, 2, MidpointRounding.ToEven);
                                }
                            }
                        }
                    }
                }
            }
            return tempCodValue;
        }
        private decimal CalculateShipmentValue(tb_cur_Shipment vrpShipment, Document vrpDocument)
        {
            // A dok_CenyTyp that converts to true selects net pricing. Any other value selects
            // gross pricing.
            if (Convert.ToBoolean(vrpDocument.dok_CenyTyp))
            {
                return GetDocumentNettoValue(vrpShipment, vrpDocument);
            }
            return GetDocumentBruttoValue(vrpShipment, vrpDocument);
        }
        /// <summary>
        /// Rounds the discount per unit, multiplies by quantity and groups the lines by VAT rate.
        /// Each group's net total is grossed up and rounded to 2 places. For example, net 10.00
        /// with 15% discount gives 8.50; times 3 that is 25.50. At 23% VAT this is 31.365, which
        /// rounds to even as 31.36.
        /// </summary>
        private decimal GetDocumentNettoValue(tb_cur_Shipment vrpShipment, Document vrpDocument)
        {
            decimal result = default;
            var vrlCalculationData = new List<Entity.ClE_CalculationData>();
            foreach (tb_cur_Parcel vrlParcel in vrpShipment.tb_cur_Parcel)
            {
                foreach (tb_cur_ParcelContent vrlContent in vrlParcel.Contents)
                {
                    // Contents with no matching document item add nothing. If ids repeat, the
                    // first matching item is used.
                    var vrlDocumentItem = vrpDocument.DocumentItems.Where(x => x.ob_Id == vrlContent.pc_ob_id).FirstOrDefault();
                    if (vrlDocumentItem != null)
                    {
                        var vrlAmountDiscount = Decimal.Round(vrlDocumentItem.ob_CenaNetto * (vrlDocumentItem.ob_Rabat / 100), 2, MidpointRounding.ToEven);
                        var vrlPriceWithDiscount = vrlDocumentItem.ob_CenaNetto - vrlAmountDiscount;
                        vrlPriceWithDiscount *= vrlContent.pc_quantity;
                        // Lines with the same VAT rate share one entry. VAT is therefore rounded
                        // once per rate, not once per line.
                        var vrlExistsSesult = vrlCalculationData.Where(x => x.VatValue == vrlDocumentItem.ob_VatProc).FirstOrDefault();
                        if (vrlExistsSesult == null)
                        {
                            vrlCalculationData.Add(new Entity.ClE_CalculationData() { VatValue = vrlDocumentItem.ob_VatProc, Value = vrlPriceWithDiscount });
                        }
                        else
                        {
                            vrlExistsSesult.Value += vrlPriceWithDiscount;
                        }
                    }
                }
            }
            foreach (var vrlVatValue in vrlCalculationData)
            {
                var vrlVatAmount = vrlVatValue.Value * (vrlVatValue.VatValue / 100);
                var vrlValue = vrlVatValue.Value + vrlVatAmount;
                var vrlTrueValue = Decimal.Round(vrlValue, 2, MidpointRounding.ToEven);
                result += vrlTrueValue;
            }
            return result;
        }
        /// <summary>
        /// The discount is rounded per unit on the gross price and then multiplied by quantity. No
        /// VAT grouping or further rounding is done here.
        /// </summary>
        private decimal GetDocumentBruttoValue(tb_cur_Shipment vrpShipment, Document vrpDocument)
        {
            decimal vrlResult = default;
            foreach (tb_cur_Parcel vrlParcel in vrpShipment.tb_cur_Parcel)
            {
                foreach (tb_cur_ParcelContent vrlContent in vrlParcel.Contents)
                {
                    var vrlDocumentItem = vrpDocument.DocumentItems.Where(x => x.ob_Id == vrlContent.pc_ob_id).FirstOrDefault();
                    if (vrlDocumentItem != null)
                    {
                        var vrlAmountDiscount = Decimal.Round(vrlDocumentItem.ob_CenaBrutto * (vrlDocumentItem.ob_Rabat / 100), 2, MidpointRounding.ToEven);
                        var vrlPriceWithDiscount = vrlDocumentItem.ob_CenaBrutto - vrlAmountDiscount;
                        vrlResult += vrlPriceWithDiscount * vrlContent.pc_quantity;
                    }
                }
            }
            return vrlResult;
        }
    }
}
