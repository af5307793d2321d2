/*
 * Writes a positive declared value onto a shipment entity, in the field that belongs to its
 * courier. SetDeclaredValue is the only public entry: it rejects a null shipment, ignores
 * non-positive values, and dispatches on CourierType to one private setter per courier, casting
 * the shipment to the matching subtype. Some couriers are gated at dispatch by an auto-calculate
 * flag in Cl_Common.ShippingParameters. Others decide inside their setter from COD amounts and
 * insurance settings. Couriers with no branch, or whose flag is off, are left unchanged.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using ShippingCommon;
using Shipping.Context;
using Shipping.Resources.Errors;
using System;

namespace Shipping.API.CreateShipmentData.DeclaredValue
{
    class Cl_DeclaredValueSetter
    {
        /// <summary>
        /// Each branch tests a distinct CourierType, so at most one setter runs. A gated courier
        /// whose flag is off matches no later branch and keeps its current values.
        /// </summary>
        public void SetDeclaredValue(tb_cur_Shipment vrpShipment, decimal vrpValue)
        {
            // A null shipment raises ArgumentException with the NoSelectedShipment resource text,
            // before the value is looked at.
            if (vrpShipment == null)
            {
                throw new ArgumentException(ErrorMessageResources.NoSelectedShipment);
            }

            // Zero or negative values are ignored, so this call never overwrites a field with
            // zero.
            if (vrpValue > 0)
            {
                // For PEKAES, DPD, UPS and PPL the branch is entered only when that courier's
                // auto-calculate parameter is on. DHL, FedEx, InPost and CZL are always dispatched
                // and apply their own rules inside the setter.
                if (vrpShipment.CourierType == ECourierType.PEKAES && Cl_Common.ShippingParameters.AutoCalculateShipmentValuePekaes)
                {
                    SetPekaesValue(vrpShipment as tb_cur_ShipmentPekaes, vrpValue);
                }
                else if (vrpShipment.CourierType == ECourierType.DPD && Cl_Common.ShippingParameters.AutoCalculateShipmentValueDPD)
                {
                    SetDPDValue(vrpShipment as tb_cur_ShipmentDPD, vrpValue);
                }
                else if (vrpShipment.CourierType == ECourierType.DHL)
                {
                    SetDHLValue(vrpShipment as tb_cur_ShipmentDHL, vrpValue);
                }
                else if (vrpShipment.CourierType == ECourierType.FedEx)
                {
                    SetFedExValue(vrpShipment as tb_cur_ShipmentFedEx, vrpValue);
                }
                else if (vrpShipment.CourierType == ECourierType.InPost)
                {
                    SetInPostValue(vrpShipment as tb_cur_ShipmentInPost, vrpValue);
                }
                else if (vrpShipment.CourierType == ECourierType.UPS && Cl_Common.ShippingParameters.AutoCalculatePackagesValueUPS)
                {
                    SetUPSValue(vrpShipment as tb_cur_ShipmentUPS, vrpValue);
                }
                else if (vrpShipment.CourierType == ECourierType.PPL && Cl_Common.ShippingParameters.AutoCalculateShipmentValuePPL)
                {
                    SetPPLValue(vrpShipment as tb_cur_ShipmentPPL, vrpValue);
                }
                else if (vrpShipment.CourierType == ECourierType.CZL)
                {
                    SetCZLValue(vrpShipment as tb_cur_ShipmentCZL, vrpValue);
                }
            }
        }

        private void SetPPLValue(tb_cur_ShipmentPPL vrpShipment, decimal vrpValue)
        {
            vrpShipment.po_value = vrpValue;
        }

        private void SetUPSValue(tb_cur_ShipmentUPS vrpShipment, decimal vrpValue)
        {
            vrpShipment.ups_shipmentvalue = vrpValue;
            // The shipment total goes to ups_shipmentvalue, but each parcel's eup_DeclaredValue is
            // taken from that parcel's own par_value, not split from vrpValue. Parcels with a null
            // par_value keep their old declared value. The foreach casts every parcel to
            // tb_cur_ParcelUPS.
            foreach (tb_cur_ParcelUPS lcpParcel in vrpShipment.tb_cur_Parcel)
            {
                if (lcpParcel.par_value.HasValue)
                {
                    lcpParcel.eup_DeclaredValue = lcpParcel.par_value.Value;
                }
            }
        }

        private void SetDPDValue(tb_cur_ShipmentDPD vrpShipment, decimal vrpValue)
        {
            // The DPD flag and amount are always set together.
            vrpShipment.dpd_DeclaredValue = true;
            vrpShipment.dpd_DeclaredValueAmount = vrpValue;
        }

        private void SetPekaesValue(tb_cur_ShipmentPekaes vrpShipment, decimal vrpValue)
        {
            if (vrpValue != 0)
            {
                vrpShipment.pks_DeclaredValueService = true;
                vrpShipment.pks_DeclaredValueServiceValue = vrpValue;
            }
        }

        /// <summary>
        /// Three rules, checked in order. The first that matches writes the value rounded to two
        /// places; if none matches, dhl_goodsvalue is left as it was.
        /// </summary>
        private void SetDHLValue(tb_cur_ShipmentDHL vrpShipment, decimal vrpValue)
        {
            // With a positive dhl_cashondelivery and sh_par_type other than 4, the goods value
            // follows vrpValue whatever the insurance parameters say. For example, 149.996 becomes
            // 150.00.
            if (vrpShipment.dhl_cashondelivery.HasValue && vrpShipment.dhl_cashondelivery.Value > 0 && vrpShipment.sh_par_type != 4)
            {
                vrpShipment.dhl_goodsvalue = Math.Round(vrpValue, 2);
            }
            else if (Cl_Common.ShippingParameters.AutoValueToInsuranceDHL && !Cl_Common.ShippingParameters.RewriteInsuranceHigherThanValueDHL)
            {
                vrpShipment.dhl_goodsvalue = Math.Round(vrpValue, 2);
            }
            else if (Cl_Common.ShippingParameters.AutoValueToInsuranceDHL && Cl_Common.ShippingParameters.RewriteInsuranceHigherThanValueDHL
                && vrpValue > Cl_Common.ShippingParameters.ValueOfInsuranceWhichShouldBeRewiritedDHL)
            {
                // With rewriting on, only values strictly above the threshold are written. With a
                // threshold of 500, a value of 600 sets 600.00 and a value of 400 changes nothing.
                vrpShipment.dhl_goodsvalue = Math.Round(vrpValue, 2);
            }
        }

        /// <summary>
        /// Same three-rule order as SetDHLValue, but it writes fex_InsuranceAmount unrounded and
        /// has no sh_par_type test.
        /// </summary>
        private void SetFedExValue(tb_cur_ShipmentFedEx vrpShipment, decimal vrpValue)
        {
            if (vrpShipment.fex_Cod.HasValue && vrpShipment.fex_Cod.Value > 0)
            {
                vrpShipment.fex_InsuranceAmount = vrpValue;
            }
            else if (Cl_Common.ShippingParameters.AutoValueToInsuranceFedEx && !Cl_Common.ShippingParameters.RewriteInsuranceHigherThanFedEx)
            {
                vrpShipment.fex_InsuranceAmount = vrpValue;
            }
            else if (Cl_Common.ShippingParameters.AutoValueToInsuranceFedEx && Cl_Common.ShippingParameters.RewriteInsuranceHigherThanFedEx
                && vrpValue > Cl_Common.ShippingParameters.ValueOfInsuranceWhichShouldBeRewriteFedEx)
            {
                vrpShipment.fex_InsuranceAmount = vrpValue;
            }
        }

        /// <summary>
        /// Mirrors SetFedExValue, using inp_Cod and inp_InsuranceAmount and the InPost parameters.
        /// </summary>
        private void SetInPostValue(tb_cur_ShipmentInPost vrpShipment, decimal vrpValue)
        {
            if (vrpShipment.inp_Cod.HasValue && vrpShipment.inp_Cod.Value > 0)
            {
                vrpShipment.inp_InsuranceAmount = vrpValue;
            }
            else if (Cl_Common.ShippingParameters.AutoValueToInsuranceInPost && !Cl_Common.ShippingParameters.RewriteInsuranceHigherThanInPost)
            {
                vrpShipment.inp_InsuranceAmount = vrpValue;
            }
            else if (Cl_Common.ShippingParameters.AutoValueToInsuranceInPost && Cl_Common.ShippingParameters.RewriteInsuranceHigherThanInPost
                && vrpValue > Cl_Common.ShippingParameters.ValueOfInsuranceWhichShouldBeRewriteInPost)
            {
                vrpShipment.inp_InsuranceAmount = vrpValue;
            }
        }

        /// <summary>
        /// There is no COD rule here; insurance is filled only when CZLAutomaticFillInsurance is
        /// on. Without the WhenMoreThan switch it is always filled; with it, only when the value is
        /// strictly greater than CZLFillInsuraceMoreThanValue. So a threshold of 1000 with a value
        /// of 1000 writes nothing.
        /// </summary>
        private void SetCZLValue(tb_cur_ShipmentCZL vrpShipment, decimal vrpValue)
        {
            if (Cl_Common.ShippingParameters.CZLAutomaticFillInsurance && !Cl_Common.ShippingParameters.CZLAutomaticFillInsuranceWhenMoreThan)
            {
                vrpShipment.czl_Insurance = Math.Round(vrpValue, 2);
            }
            else if (Cl_Common.ShippingParameters.CZLAutomaticFillInsurance && Cl_Common.ShippingParameters.CZLAutomaticFillInsuranceWhenMoreThan
                && vrpValue > Cl_Common.ShippingParameters.CZLFillInsuraceMoreThanValue)
            {
                vrpShipment.czl_Insurance = Math.Round(vrpValue, 2);
            }
        }
    }
}
