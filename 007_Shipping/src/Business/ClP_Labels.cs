/*
 * Fills an I_LabelData view for a cash-on-delivery label: sender name lines from the shared
 * shipping parameters, the COD amount in words and as a number, a formatted bank account, fixed
 * Polish captions and a COD barcode. The view's Data must be set before FillView runs. FillView
 * first derives the waybill number from Data, then reuses that number both as the fallback title
 * and inside the COD barcode.
 */
using Shipping.Utilities.Barcode;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;

namespace Shipping.Business
{
    internal class ClP_Labels
    {
        private readonly I_LabelData vrcView;
        public ClP_Labels(I_LabelData view)
        {
            this.vrcView = view;
        }

        public void FillView()
        {
            string lrlWaybillNumber = Utilities.Cl_Utilities.GetPPLWaybillNr(vrcView.Data);

            vrcView.Name = Cl_Common.ShippingParameters.PPL_Name;
            vrcView.NameCont = Cl_Common.ShippingParameters.PPL_NameCont;
            // With no COD value, Convert.ToDecimal receives null and returns 0, so the amount in
            // words is built for zero in PLN.
            vrcView.CodValueLiteral = Utilities.Cl_NumberToLiteralConverter.ConvertNumberToLiteralAmmount(Convert.ToDecimal(vrcView.Data.po_codvalue), Utilities.E_CurrencyCode.PLN);
            vrcView.CodValue = FormatCodValue();
            vrcView.TitleBarcode = lrlWaybillNumber;
            vrcView.BankAccount = Utilities.Cl_Utilities.FormatBankAccount(vrcView.Data.po_codbankaccount);
            vrcView.RightTopLabel = "odcinek dla placówki oddawczej";
            vrcView.RightBottomLabel = "odcinek dla COF";
            // Overwrites the waybill number set above with the COD title, upper-cased and with
            // regional characters removed; with no COD title the waybill number stays.
            vrcView.TitleBarcode = Utilities.Cl_Utilities.RemoveRegionalSingnFromString((vrcView.Data.po_codtitle ?? lrlWaybillNumber).ToUpper());

            Cl_Barcode lrlBarcode = new Cl_Barcode();

            // The COD barcode is built only when a value exists. "f2" gives two decimals without
            // group separators, so 1234.5 becomes 1234.50.
            if (vrcView.Data.po_codvalue.HasValue)
            {
                vrcView.CodBarcode = lrlBarcode.GenerateCodMain(vrcView.Data.po_codbankaccount, lrlWaybillNumber, vrcView.Data.po_codvalue.Value.ToString("f2"));
            }
        }

        private string FormatCodValue()
        {
            string lrlRetVal = string.Empty;
            if (vrcView.Data.po_codvalue.HasValue)
            {
                // Math.Round uses banker's rounding, and "n2" then adds group separators for the
                // current culture; under an English culture 1234.567 becomes 1,234.57. With no
                // value the result stays an empty string.
                lrlRetVal = Math.Round(vrcView.Data.po_codvalue.Value, 2).ToString("n2");
            }
            return lrlRetVal;
        }

    }

}
