/*
 * Computes the value of each parcel from its content lines and stores it in par_value. It returns
 * the sum over all parcels. Each line's price comes from the content item's document, or from its
 * warehouse document when Document is null. The price field and the formula depend on the courier
 * and on the document's dok_CenyTyp. Prices are discounted by ob_Rabat percent and rounded to 2
 * decimals before quantity is applied.
 */
using System;
using System.Collections.Generic;
using ShippingCommon;
using ShippingCommon.Utilities;
using Shipping.Context;
using Shipping.Utilities;
using elmeTia.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.API.Parcel.Value
{
    public class Cl_ParcelValue
    {
        /// <summary>
        /// Side effect: par_value is overwritten on every parcel in the list, including parcels
        /// with no contents, which get 0.
        /// </summary>
        public decimal CalculateParcelsValue(IEnumerable<tb_cur_Parcel> vrpParcelList,ECourierType courierType)
        {
            decimal result = 0;

            foreach (tb_cur_Parcel item in vrpParcelList)
            {

                decimal parcelValue = 0;

                foreach (tb_cur_ParcelContent parcContent in item.Contents)
                {
                    var document = parcContent.ContentItem.Document ?? parcContent.ContentItem.WarehouseDocument;

                    // Currency prices (ob_CenaWaluta) are used for CZL, and for DPD when the
                    // document currency passes IsDPDAcceptableCurrency; every other case uses the
                    // net or gross price.
                    if (courierType == ECourierType.CZL ||
                        (courierType == ECourierType.DPD && document.dok_Waluta.IsDPDAcceptableCurrency()))
                    {
                        // When dok_CenyTyp converts to true, the price is treated as net: the
                        // discounted price is rounded, then VAT at ob_VatProc percent is added
                        // unrounded. Example: net 10.00, discount 10, VAT 23 gives 9.00 + 2.07 =
                        // 11.07 per unit; quantity 2 gives 22.14.
                        if (Convert.ToBoolean(document.dok_CenyTyp))
                        {
                            // Math.Round here uses the default to-even midpoint rule, unlike the
                            // AwayFromZero rounding in the other branch, so a half-cent discounted
                            // price can round differently.
                            parcelValue += parcContent.pc_quantity * Math.Round(parcContent.ContentItem.ob_CenaWaluta - parcContent.ContentItem.ob_CenaWaluta * (parcContent.ContentItem.ob_Rabat / 100), 2) * (parcContent.ContentItem.ob_VatProc / 100)
                                        + parcContent.pc_quantity * Decimal.Round(parcContent.ContentItem.ob_CenaWaluta - parcContent.ContentItem.ob_CenaWaluta * (parcContent.ContentItem.ob_Rabat / 100), 2);
                        }
                        else
                        {
                            // In the currency branch with dok_CenyTyp false, the discounted
                            // currency price is used without adding VAT.
                            parcelValue += parcContent.pc_quantity * Decimal.Round(parcContent.ContentItem.ob_CenaWaluta - parcContent.ContentItem.ob_CenaWaluta * (parcContent.ContentItem.ob_Rabat / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (Convert.ToBoolean(document.dok_CenyTyp))
                        {
                            parcelValue += parcContent.pc_quantity * Math.Round(parcContent.ContentItem.ob_CenaNetto - parcContent.ContentItem.ob_CenaNetto * (parcContent.ContentItem.ob_Rabat / 100), 2) * (parcContent.ContentItem.ob_VatProc / 100)
                                        + parcContent.pc_quantity * Decimal.Round(parcContent.ContentItem.ob_CenaNetto - parcContent.ContentItem.ob_CenaNetto * (parcContent.ContentItem.ob_Rabat / 100), 2);
                        }
                        else
                        {
                            // Outside the currency case with dok_CenyTyp false, the gross price
                            // already includes VAT, so only the discount and rounding are applied.
                            parcelValue += parcContent.pc_quantity * Decimal.Round(parcContent.ContentItem.ob_CenaBrutto - parcContent.ContentItem.ob_CenaBrutto * (parcContent.ContentItem.ob_Rabat / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }

                item.par_value = parcelValue;
                result += parcelValue;
            }
            return result;
        }
    }
}
