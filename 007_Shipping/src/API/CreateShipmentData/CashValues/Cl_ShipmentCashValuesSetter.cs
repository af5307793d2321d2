/*
 * Fills the cash on delivery and value fields of a courier shipment from a stored default record
 * for that courier, but only fields the shipment has not already set. The single method tests the
 * shipment's runtime type against each courier shipment class in turn. For each class that
 * matches, it reads the first record from the matching Cl_Model.Instance select, called with 0, 2
 * and the parcel type. The shipment object is changed in place and nothing is saved here.
 */
using Shipping.Context;
using Shipping.Model;
using System;
using System.Linq;

namespace Shipping.API.CreateShipmentData.CashValues
{
    public class Cl_ShipmentCashValuesSetter
    {
        /// <summary>
        /// Each courier block is a separate if rather than an else-if. A null shipment matches no
        /// is test and comes back unchanged. vrpParcelType is passed straight through as the third
        /// select argument, so each select receives 0 unless the caller gives a type.
        /// </summary>
        public void FillCashValuesForCurrentCourier(tb_cur_Shipment vrcShipment, Int16 vrpParcelType = 0)
        {
            if (vrcShipment is tb_cur_ShipmentDHL)
            {
                // FirstOrDefault yields null when no default record is returned, and then the DHL
                // fields are left exactly as they are.
                var dhlData = Cl_Model.Instance.ShipmentDHLSelect(0,2,vrpParcelType).FirstOrDefault();
                if(dhlData != null)
                {

                    // A field counts as unset when it is null or 0, so a value already on the
                    // shipment wins. For example, a shipment value of 0 with a default of 150
                    // becomes 150, while a shipment value of 80 stays 80.
                    if ((((tb_cur_ShipmentDHL)vrcShipment).dhl_cashondelivery == null) ||
                        (((tb_cur_ShipmentDHL)vrcShipment).dhl_cashondelivery == 0))
                    {
                        ((tb_cur_ShipmentDHL)vrcShipment).dhl_cashondelivery = dhlData.dhl_cashondelivery;
                    }
                    if ((((tb_cur_ShipmentDHL)vrcShipment).dhl_goodsvalue == null) ||
                        (((tb_cur_ShipmentDHL)vrcShipment).dhl_goodsvalue == 0))
                    {
                        ((tb_cur_ShipmentDHL)vrcShipment).dhl_goodsvalue = dhlData.dhl_goodsvalue;
                    }
                }
            }
            if (vrcShipment is tb_cur_ShipmentDPD)
            {
                var dpdData = Cl_Model.Instance.ShipmentDPDSelect(0, 2, vrpParcelType).FirstOrDefault();
                if (dpdData != null)
                {
                    // For DPD a flag decides instead of the amount. When dpd_Cod reads as false,
                    // the flag and its amount are copied together, so both come from the default
                    // record. When the flag is already true, the shipment's own dpd_CodValue is
                    // kept even if it is 0.
                    if (!Convert.ToBoolean(((tb_cur_ShipmentDPD)vrcShipment).dpd_Cod))
                    {
                        ((tb_cur_ShipmentDPD)vrcShipment).dpd_Cod = dpdData.dpd_Cod;
                        ((tb_cur_ShipmentDPD)vrcShipment).dpd_CodValue = dpdData.dpd_CodValue;
                    }
                    // The declared value flag, amount and currency are copied as one group under
                    // the same flag rule.
                    if (!Convert.ToBoolean(((tb_cur_ShipmentDPD)vrcShipment).dpd_DeclaredValue))
                    {
                        ((tb_cur_ShipmentDPD)vrcShipment).dpd_DeclaredValue = dpdData.dpd_DeclaredValue;
                        ((tb_cur_ShipmentDPD)vrcShipment).dpd_DeclaredValueAmount = dpdData.dpd_DeclaredValueAmount;
                        ((tb_cur_ShipmentDPD)vrcShipment).dpd_DeclaredValueCurrency = dpdData.dpd_DeclaredValueCurrency;
                    }
                }
            }
            if (vrcShipment is tb_cur_ShipmentFedEx)
            {
                var fedExData = Cl_Model.Instance.ShipmentFedExSelect(0, 2, vrpParcelType).FirstOrDefault();
                if (fedExData != null)
                {

                    if ((((tb_cur_ShipmentFedEx)vrcShipment).fex_Cod == null) ||
                        ((((tb_cur_ShipmentFedEx)vrcShipment).fex_Cod == 0)))
                    {
                        ((tb_cur_ShipmentFedEx)vrcShipment).fex_Cod = fedExData.fex_Cod;
                    }
                    if ((((tb_cur_ShipmentFedEx)vrcShipment).fex_InsuranceAmount == null) ||
                        (((tb_cur_ShipmentFedEx)vrcShipment).fex_InsuranceAmount == 0))
                    {
                        ((tb_cur_ShipmentFedEx)vrcShipment).fex_InsuranceAmount = fedExData.fex_InsuranceAmount;
                    }
                }
            }
            if (vrcShipment is tb_cur_ShipmentGLS)
            {
                var glsData = Cl_Model.Instance.ShipmentGLSSelect(0, 2, vrpParcelType).FirstOrDefault();
                if (glsData != null)
                {
                    // GLS has only a cash on delivery field to fill here, under the null-or-0
                    // rule.
                    if ((((tb_cur_ShipmentGLS)vrcShipment).gls_Cod == null) ||
                       (((tb_cur_ShipmentGLS)vrcShipment).gls_Cod == 0))
                    {
                        ((tb_cur_ShipmentGLS)vrcShipment).gls_Cod = glsData.gls_Cod;
                    }
                }
            }
            if (vrcShipment is tb_cur_ShipmentInPost)
            {
                var inpostData = Cl_Model.Instance.ShipmentInPostSelect(0, 2, vrpParcelType).FirstOrDefault();
                if (inpostData != null)
                {
                    if ((((tb_cur_ShipmentInPost)vrcShipment).inp_Cod == null) ||
                        ((((tb_cur_ShipmentInPost)vrcShipment).inp_Cod == 0)))
                    {
                        ((tb_cur_ShipmentInPost)vrcShipment).inp_Cod = inpostData.inp_Cod;
                    }
                    if ((((tb_cur_ShipmentInPost)vrcShipment).inp_InsuranceAmount == null) ||
                        (((tb_cur_ShipmentInPost)vrcShipment).inp_InsuranceAmount == 0))
                    {
                        ((tb_cur_ShipmentInPost)vrcShipment).inp_InsuranceAmount = inpostData.inp_InsuranceAmount;
                    }
                }
            }
            if (vrcShipment is tb_cur_ShipmentPekaes)
            {
                var pekaesData = Cl_Model.Instance.ShipmentPekaesSelect(0, 2, vrpParcelType).FirstOrDefault();
                if (pekaesData != null)
                {
                    // Pekaes follows the DPD pattern. The service flag decides, and the flag and
                    // its value are copied together.
                    if (!Convert.ToBoolean(((tb_cur_ShipmentPekaes)vrcShipment).pks_CodService))
                    {
                        ((tb_cur_ShipmentPekaes)vrcShipment).pks_CodService = pekaesData.pks_CodService;
                        ((tb_cur_ShipmentPekaes)vrcShipment).pks_CodServiceValue = pekaesData.pks_CodServiceValue;
                    }
                    if (!Convert.ToBoolean(((tb_cur_ShipmentPekaes)vrcShipment).pks_DeclaredValueService))
                    {
                        ((tb_cur_ShipmentPekaes)vrcShipment).pks_DeclaredValueService = pekaesData.pks_DeclaredValueService;
                        ((tb_cur_ShipmentPekaes)vrcShipment).pks_DeclaredValueServiceValue = pekaesData.pks_DeclaredValueServiceValue;
                    }
                }
            }
            if (vrcShipment is tb_cur_ShipmentPPL)
            {
                var pplData = Cl_Model.Instance.ShipmentPPLSelect(0, 2, vrpParcelType).FirstOrDefault();
                if (pplData != null)
                {
                    // PPL mixes both rules. po_codvalue is filled when it is null or 0, while
                    // po_value is copied only when po_valueservice reads as false. po_valueservice
                    // itself is not changed.
                    if ((((tb_cur_ShipmentPPL)vrcShipment).po_codvalue == null) ||
                        (((tb_cur_ShipmentPPL)vrcShipment).po_codvalue == 0))
                    {
                        ((tb_cur_ShipmentPPL)vrcShipment).po_codvalue = pplData.po_codvalue;
                    }
                    if (!Convert.ToBoolean(((tb_cur_ShipmentPPL)vrcShipment).po_valueservice))
                    {
                        ((tb_cur_ShipmentPPL)vrcShipment).po_value = pplData.po_value;
                    }
                }
            }
            if (vrcShipment is tb_cur_ShipmentUPS)
            {
                var upsData = Cl_Model.Instance.ShipmentUPSSelect(0,2, vrpParcelType).FirstOrDefault();
                if(upsData != null)
                {

                    // UPS fills ups_cod and ups_shipmentvalue under the null-or-0 rule.
                    if((((tb_cur_ShipmentUPS)vrcShipment).ups_cod == null) ||
                        (((tb_cur_ShipmentUPS)vrcShipment).ups_cod == 0))
                    {
                        ((tb_cur_ShipmentUPS)vrcShipment).ups_cod = upsData.ups_cod;
                    }
                    if ((((tb_cur_ShipmentUPS)vrcShipment).ups_shipmentvalue == null) ||
                        (((tb_cur_ShipmentUPS)vrcShipment).ups_shipmentvalue == 0))
                    {
                        ((tb_cur_ShipmentUPS)vrcShipment).ups_shipmentvalue = upsData.ups_shipmentvalue;
                    }
                }
            }
        }
    }
}
