/*
 * Decides whether a shipment may be created in its chosen currency, and whether a set of documents
 * shares one currency. CheckIfShipmentCanBeCreatedWithChoosenCurrency looks at the shipment's
 * courier and checks whether any money amount (cash on delivery, insurance, declared or goods
 * value) is above zero. Only in that case does it ask CheckIfCourierAcceptChoosedCurrency whether
 * the courier takes that currency; InPost is the exception and is checked against PLN inline. No
 * state is kept between calls, so the methods can be called in any order.
 */
using Shipping.Context;
using Shipping.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Utilities.DHL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Currency
{
    class Cl_ShipmentCurrency
    {
        public Cl_ShipmentCurrency()
        {
            
        }

        /// <summary>
        /// A shipment with no amount above zero passes whatever its currency, because the currency
        /// only matters for money the courier handles. Each case casts vrpShipment to the subclass
        /// for its CourierType, so the runtime type must match CourierType or the cast throws
        /// InvalidCastException.
        /// </summary>
        public bool CheckIfShipmentCanBeCreatedWithChoosenCurrency(tb_cur_Shipment vrpShipment)
        {
            // A null currency returns true before the courier is looked at, so even
            // ECourierType.None passes here without throwing.
            if (vrpShipment.sh_currency == null)
            {
                return true;
            }
            else
            {
                switch (vrpShipment.CourierType)
                {
                    case ECourierType.None:
                        throw new InvalidOperationException("Brak wybranego kuriera.");
                    case ECourierType.DPD:
                        // DPD is checked only when dpd_CodValue is set and above zero; a null or
                        // zero value skips the check and returns true.
                        if (((tb_cur_ShipmentDPD)vrpShipment).dpd_CodValue != null)
                        {
                            if (((tb_cur_ShipmentDPD)vrpShipment).dpd_CodValue.Value > 0)
                            {
                                return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.DPD);
                            }
                        }
                        return true;
                    case ECourierType.FedEx:
                        // FedEx is checked when either cash on delivery or the insurance amount is
                        // above zero, so insurance of 100 alone is enough to require an accepted
                        // currency.
                        if ((((tb_cur_ShipmentFedEx)vrpShipment).fex_Cod != null && ((tb_cur_ShipmentFedEx)vrpShipment).fex_Cod.Value > 0)
                        || ((tb_cur_ShipmentFedEx)vrpShipment).fex_InsuranceAmount!= null && ((tb_cur_ShipmentFedEx)vrpShipment).fex_InsuranceAmount.Value > 0)
                        {
                            return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.FedEx);
                        }
                        return true;
                    case ECourierType.PPL:
                        // PPL needs po_cod to be non-null and po_codvalue above zero, or an
                        // insurance value above zero. Only po_cod's null-ness is tested, not its
                        // value.
                        if ((((tb_cur_ShipmentPPL)vrpShipment).po_cod != null && (((tb_cur_ShipmentPPL)vrpShipment).po_codvalue != null && ((tb_cur_ShipmentPPL)vrpShipment).po_codvalue.Value > 0))
                        || ((tb_cur_ShipmentPPL)vrpShipment).po_InsuranceValue != null && ((tb_cur_ShipmentPPL)vrpShipment).po_InsuranceValue.Value > 0)
                        {
                            return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.PPL);
                        }
                        return true;
                    case ECourierType.InPost:
                        // For InPost, the cash-on-delivery amount is compared with PLN right here
                        // instead of calling CheckIfCourierAcceptChoosedCurrency, whose InPost
                        // case would accept any currency. For example, COD 50 in EUR returns
                        // false.
                        if (((tb_cur_ShipmentInPost)vrpShipment).inp_Cod != null)
                        {
                            if (((tb_cur_ShipmentInPost)vrpShipment).inp_Cod.Value > 0)
                            {
                                if (vrpShipment.sh_currency == E_CurrencyCode.PLN.ToString())
                                {
                                    return true;
                                }
                                return false;
                            }
                        }

                        return true;
                    case ECourierType.DHL:
                        // DHL also passes CountryIsoCode, because the accepted currency depends on
                        // the destination. Either cash on delivery or goods value above zero
                        // triggers the check.
                        if ((((tb_cur_ShipmentDHL)vrpShipment).dhl_cashondelivery != null && ((tb_cur_ShipmentDHL)vrpShipment).dhl_cashondelivery.Value > 0)
                        || ((tb_cur_ShipmentDHL)vrpShipment).dhl_goodsvalue != null && ((tb_cur_ShipmentDHL)vrpShipment).dhl_goodsvalue.Value > 0)
                        {
                            return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.DHL, vrpShipment.CountryIsoCode);
                        }
                        return true;
                    case ECourierType.Ruch:
                        // For Ruch, CODAmount is tested directly with no null check, and the
                        // Insurance flag alone triggers the check even when the amount is zero.
                        if (((tb_cur_ShipmentRuch)vrpShipment).CODAmount >0 || ((tb_cur_ShipmentRuch)vrpShipment).Insurance)
                        {
                            return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.Ruch);
                        }
                        return true;
                    case ECourierType.UPS:
                        if ((((tb_cur_ShipmentUPS)vrpShipment).ups_cod != null && ((tb_cur_ShipmentUPS)vrpShipment).ups_cod.Value > 0)
                        || ((tb_cur_ShipmentUPS)vrpShipment).ups_shipmentvalue != null && ((tb_cur_ShipmentUPS)vrpShipment).ups_shipmentvalue.Value > 0)
                        {
                            return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.UPS);
                        }
                        return true;
                    case ECourierType.GLS:
                        if (((tb_cur_ShipmentGLS)vrpShipment).gls_Cod != null)
                        {
                            if (((tb_cur_ShipmentGLS)vrpShipment).gls_Cod.Value > 0)
                            {
                                return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.GLS);
                            }
                        }
                        return true;
                    case ECourierType.PEKAES:
                        // For PEKAES, each service counts only when its flag is present and true
                        // and its value is present and above zero. A true flag with a zero value
                        // does not trigger the check.
                        if ((((tb_cur_ShipmentPekaes)vrpShipment).pks_CodService != null &&
                            (((tb_cur_ShipmentPekaes)vrpShipment).pks_CodServiceValue != null 
                            && (((tb_cur_ShipmentPekaes)vrpShipment).pks_CodService.Value 
                            && ((tb_cur_ShipmentPekaes)vrpShipment).pks_CodServiceValue.Value > 0)))
                        || ((tb_cur_ShipmentPekaes)vrpShipment).pks_DeclaredValueService != null 
                        && ((tb_cur_ShipmentPekaes)vrpShipment).pks_DeclaredValueService.Value 
                        && ((tb_cur_ShipmentPekaes)vrpShipment).pks_DeclaredValueServiceValue != null 
                        && ((tb_cur_ShipmentPekaes)vrpShipment).pks_DeclaredValueServiceValue.Value > 0)
                        {
                            return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.PEKAES);
                        }
                        return true;
                    case ECourierType.CZL:
                        if ((((tb_cur_ShipmentCZL)vrpShipment).czl_CodValue != null && ((tb_cur_ShipmentCZL)vrpShipment).czl_CodValue.Value > 0)
                        || ((tb_cur_ShipmentCZL)vrpShipment).czl_Insurance != null && ((tb_cur_ShipmentCZL)vrpShipment).czl_Insurance.Value > 0)
                        {
                            // CZL passes the destination country because each accepted currency is
                            // tied to specific countries (see
                            // CheckIfCourierAcceptChoosedCurrency).
                            return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.CZL, vrpShipment.CountryIsoCode);
                        }
                        return true;
                    case ECourierType.AllegroOne:
                        if (((tb_cur_ShipmentAllegroOne)vrpShipment).aon_CodValue != null)
                        {
                            if (((tb_cur_ShipmentAllegroOne)vrpShipment).aon_CodValue.Value > 0)
                            {
                                return CheckIfCourierAcceptChoosedCurrency(vrpShipment.sh_currency, ECourierType.AllegroOne, vrpShipment.CountryIsoCode);
                            }
                        }
                        return true;
                    default:
                        // Courier types without a case are rejected rather than accepted.
                        return false;
                }
            }
        }

        /// <summary>
        /// Returns true only when exactly one distinct dok_Waluta value exists. ["PLN","PLN"] gives
        /// 1 and returns true; ["PLN","EUR"] gives 2 and returns false. An empty list gives 0 and
        /// returns false. A null currency counts as its own distinct value.
        /// </summary>
        public bool CheckIfDocumentsHasTheSameCurrency(IEnumerable<Document> vrpDocumentList)
        {
            bool rlOutput = true;
            if (vrpDocumentList.Select(x=>x.dok_Waluta).Distinct().Count() != 1)
            {
                rlOutput = false;
            }
            return rlOutput;
        }

        /// <summary>
        /// Answers for a courier alone, with no amounts involved. destinationCountry defaults to
        /// "PL" and is read only by the DHL and CZL cases.
        /// </summary>
        public bool CheckIfCourierAcceptChoosedCurrency(string vrpCurrency, ECourierType vrpCourierType, string destinationCountry = "PL")
        { 
            switch (vrpCourierType)
            {
                case ECourierType.None:
                    throw new InvalidOperationException("Brak wybranego kuriera.");
                case ECourierType.DPD:
                    // DPD accepts a currency when some entry in the list built from
                    // serviceCurrencyEnum has a Name equal to vrpCurrency. The comparison is
                    // case-sensitive string equality.
                    if(Cl_DictionaryObject.ReturnListFromEnum<Cl_DPDWebService.serviceCurrencyEnum>().Any(x=>x.Name == vrpCurrency))
                    {
                        return true;
                    }
                    return false;
                case ECourierType.FedEx:
                    if(vrpCurrency == E_CurrencyCode.PLN.ToString())
                    {
                        return true;
                    }
                    return false;
                case ECourierType.PPL:
                    if (vrpCurrency == E_CurrencyCode.PLN.ToString())
                    {
                        return true;
                    }
                    return false;
                case ECourierType.InPost:
                    return true;
                case ECourierType.DHL:
                    // PLN sent to PL returns immediately. PLN to any other country falls through
                    // to the destination-currency comparison below, so it passes only if the
                    // helper reports PLN for that country.
                    if(vrpCurrency == E_CurrencyCode.PLN.ToString())
                    {
                        if(destinationCountry == E_Country.PL.ToString())
                        {
                            return true;
                        }
                    }
                    // The currency reported for the destination is the only other currency DHL
                    // accepts. For example, EUR to DE passes only when the helper returns "EUR"
                    // for DE.
                    string rlDestinationCurrency = new Cl_DHLWebServiceHelper().GetDestinationCountryCurrency(destinationCountry, vrpCourierType);
                    if (vrpCurrency == rlDestinationCurrency)
                    {
                        return true;
                    }
                    return false;
                case ECourierType.Ruch:
                    if (vrpCurrency == E_CurrencyCode.PLN.ToString())
                    {
                        return true;
                    }
                    return false;
                case ECourierType.UPS:
                    return true;
                case ECourierType.GLS:
                    if (vrpCurrency == E_CurrencyCode.PLN.ToString())
                    {
                        return true;
                    }
                    return false;
                case ECourierType.PEKAES:
                    if (vrpCurrency == E_CurrencyCode.PLN.ToString())
                    {
                        return true;
                    }
                    return false;
                case ECourierType.CZL:
                    // CZL accepts only these currency and country pairs. EUR to SK returns true,
                    // while EUR to CZ or CZK to SK returns false. PLN is never accepted, even with
                    // the default destination "PL".
                    if ((vrpCurrency == E_CurrencyCode.CZK.ToString() && destinationCountry == E_Country.CZ.ToString())  ||
                        (vrpCurrency == E_CurrencyCode.RON.ToString() && destinationCountry == E_Country.RO.ToString())    ||
                        (vrpCurrency == E_CurrencyCode.EUR.ToString() && destinationCountry == E_Country.SK.ToString())    ||
                        (vrpCurrency == E_CurrencyCode.EUR.ToString() && destinationCountry == E_Country.SI.ToString())    ||
                        (vrpCurrency == E_CurrencyCode.EUR.ToString() && destinationCountry == E_Country.HR.ToString())    ||
                        (vrpCurrency == E_CurrencyCode.HUF.ToString() && destinationCountry == E_Country.HU.ToString()))
                    {
                        return true; 
                    }
                    return false;
                case ECourierType.AllegroOne:
                    if (vrpCurrency == E_CurrencyCode.PLN.ToString())
                    {
                        return true;
                    }
                    return false;
                default:
                    // Couriers not listed are treated as not accepting any currency.
                    return false;
            }
        }
    }
}
