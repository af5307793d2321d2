/*
 * Moves general DPD shipment data (receive date, declared value, currency, costs center and order
 * type) between a view and a shipment record. It follows the same pattern as the services
 * presenter: FillForm fills the view from the record, and UpdateShipment writes the view back into
 * that record in place. SetOrderType and SetValue let callers override single view values from
 * outside the form.
 */
using System;
using Shipping.Context;

namespace Shipping.View.DPD.Presenter
{
    internal class ClP_ShipmentDataDPD
    {
        private Shipping.View.DPD.Interface.I_ShipmentDataDPD vrcView;
        private tb_cur_ShipmentDPD vrcShipmentDPD;

        public ClP_ShipmentDataDPD(Shipping.View.DPD.Interface.I_ShipmentDataDPD vrpView, tb_cur_ShipmentDPD vrpShipmentDPD)
        {
            vrcView = vrpView;
            vrcShipmentDPD = vrpShipmentDPD;
        }

        public void SetOrderType(int vrpStateId)
        {
            // State id 1 maps to order type 0, and every other id maps to 1.
            vrcView.OrderTypeDPD = vrpStateId == 1 ? 0 : 1;
        }

        public void SetValue(decimal vrpValue)
        {
            // Setting an amount also ticks the declared-value box, so the amount is not hidden
            // behind a cleared flag.
            vrcView.DeclaredShippingValueDPD = true;
            vrcView.ShippingValueDPD = vrpValue;
        }

        public void FillForm()
        {
            // A template always shows today's date; otherwise the stored date is used, or today
            // when it is null, whatever sh_id is.
            if (Convert.ToBoolean(vrcShipmentDPD.sh_istemplate))
            {
                vrcView.ReceiveDateDPD = DateTime.Now.Date;
            }
            else
            {
                vrcView.ReceiveDateDPD = vrcShipmentDPD.sh_id == 0 ?
                    vrcShipmentDPD.dpd_ReceiveDate ?? DateTime.Now.Date :
                    vrcShipmentDPD.dpd_ReceiveDate ?? DateTime.Now.Date;
            }

            vrcView.DeclaredShippingValueDPD = Convert.ToBoolean(vrcShipmentDPD.dpd_DeclaredValue);
            vrcView.ShippingValueDPD = Convert.ToDecimal(vrcShipmentDPD.dpd_DeclaredValueAmount);
            vrcView.CurrencyDPD = vrcShipmentDPD.dpd_DeclaredValueCurrency;
            vrcView.CostsCenterDPD = vrcShipmentDPD.dpd_CostsCenter;

            if (vrcShipmentDPD.dpd_OrderType == null)
            {
                // With no stored order type, the recipient country decides it: null or 1 gives 0,
                // and any other country gives 1, the same mapping as SetOrderType.
                vrcView.OrderTypeDPD = vrcShipmentDPD.sh_rec_country == null || Convert.ToInt32(vrcShipmentDPD.sh_rec_country) == 1 ? 0 : 1;
            }
            else
            {
                vrcView.OrderTypeDPD = Convert.ToInt32(vrcShipmentDPD.dpd_OrderType);
            }
        }

        public void UpdateShipment()
        {
            // The receive date goes back into the record only when sh_istemplate equals
            // E_ParcelType.Parcel.
            if (vrcShipmentDPD.sh_istemplate == (int)Shipping.Utilities.E_ParcelType.Parcel)
            {
                vrcShipmentDPD.dpd_ReceiveDate = vrcView.ReceiveDateDPD.Date;
            }

            vrcShipmentDPD.dpd_DeclaredValue = vrcView.DeclaredShippingValueDPD;
            if (vrcView.DeclaredShippingValueDPD)
            {
                vrcShipmentDPD.dpd_DeclaredValueAmount = vrcView.ShippingValueDPD;
                vrcShipmentDPD.dpd_DeclaredValueCurrency = vrcView.CurrencyDPD;
            }
            // The amount is copied whatever the flag is, and the currency is copied whenever the
            // view has one.
            vrcShipmentDPD.dpd_DeclaredValueAmount = vrcView.ShippingValueDPD;

            if (vrcView.CurrencyDPD != null)
            {
                vrcShipmentDPD.dpd_DeclaredValueCurrency = vrcView.CurrencyDPD;
            }

            vrcShipmentDPD.dpd_CostsCenter = vrcView.CostsCenterDPD;
            vrcShipmentDPD.dpd_OrderType = vrcView.OrderTypeDPD;
        }


    }
}
