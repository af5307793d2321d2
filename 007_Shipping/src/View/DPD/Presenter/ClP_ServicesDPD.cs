/*
 * Copies the DPD service options of one shipment record to a view and back. FillForm pushes the
 * record's values into the view, turning nullable fields into plain values with Convert.
 * UpdateShipment writes the view's values into the same record. SetCODValue lets a caller set the
 * COD amount from outside the form. The presenter keeps the view and record passed to its
 * constructor and changes the record in place; nothing here persists it.
 */
using System;
using Shipping.Context;

namespace Shipping.View.DPD.Presenter
{


    internal class ClP_ServicesDPD
    {
        private Shipping.View.DPD.Interface.I_ServicesDPD vrcView;
        private tb_cur_ShipmentDPD vrcShipmentDPD;

        public ClP_ServicesDPD(Shipping.View.DPD.Interface.I_ServicesDPD vrpView, tb_cur_ShipmentDPD vrpShipmentDPD)
        {
            vrcView = vrpView;
            vrcShipmentDPD = vrpShipmentDPD;
        }

        /// <summary>
        /// The flag follows the amount: 12.50 sets CodDPD true with amount 12.50, while 0 or a
        /// negative value clears the flag but still stores the amount.
        /// </summary>
        public void SetCODValue(decimal vrpValue)
        {
            vrcView.CodDPD = (vrpValue > 0);
            vrcView.CodValueDPD = vrpValue;
        }

        public void FillForm()
        {
            // A null period type leaves the view's current value, and the two checks below then
            // read that value.
            if (vrcShipmentDPD.dpd_DeliveryPerionType != null)
            {
                vrcView.DeliveryTypeDPD = Convert.ToInt32(vrcShipmentDPD.dpd_DeliveryPerionType);
            }
            // The hour is read only for period type 3 and the period id only for type 2; a null
            // field converts to DateTime.MinValue or 0.
            if (vrcView.DeliveryTypeDPD == 3)
            {
                vrcView.DefineHourDPD = Convert.ToDateTime(vrcShipmentDPD.dpd_DeliveryPeriodHour);
            }

            if (vrcView.DeliveryTypeDPD == 2)
            {
                vrcView.DeliveryPeriodId = Convert.ToInt32(vrcShipmentDPD.dpd_DeliveryPeriodId);
            }

            if (vrcShipmentDPD.dpd_DeliveryType != null)
            {
                vrcView.DeliveryKindDPD = Convert.ToInt32(vrcShipmentDPD.dpd_DeliveryType);
            }
            // From here on, a null field becomes 0 or false through Convert.
            vrcView.DeliveryCustomerKindDPD = Convert.ToInt32(vrcShipmentDPD.dpd_DeliveryCustomerType);
            vrcView.CodDPD = Convert.ToBoolean(vrcShipmentDPD.dpd_Cod);
            vrcView.CodValueDPD = Convert.ToDecimal(vrcShipmentDPD.dpd_CodValue);
            vrcView.DutyDPD = Convert.ToBoolean(vrcShipmentDPD.dpd_Duty);
            vrcView.DedicatedDeliveryDPD = Convert.ToBoolean(vrcShipmentDPD.dpd_DedicatedDelivery);
            vrcView.DeliveryToOwnHandDPD = Convert.ToBoolean(vrcShipmentDPD.dpd_HandDelivery);
            vrcView.CarryInDPD = Convert.ToBoolean(vrcShipmentDPD.dpd_CarryIn);
            vrcView.ReturnServiceDPD = Convert.ToInt32(vrcShipmentDPD.dpd_ReturnService);
        }

        public void UpdateShipment()
        {
            // The customer kind is written back only for delivery kind 1; otherwise the record
            // keeps its earlier value.
            if (vrcView.DeliveryKindDPD == 1)
            {
                vrcShipmentDPD.dpd_DeliveryCustomerType = vrcView.DeliveryCustomerKindDPD;
            }
            // With COD switched off the amount is left as it was, not reset to zero.
            if (vrcView.CodDPD)
            {
                vrcShipmentDPD.dpd_CodValue = vrcView.CodValueDPD;
            }

            if (vrcView.DeliveryTypeDPD == 2)
            {
                vrcShipmentDPD.dpd_DeliveryPeriodId = vrcView.DeliveryPeriodId;
            }
            else if (vrcView.DeliveryTypeDPD == 3)
            {
                // Only the view's time of day is kept and is placed on today's date, so choosing
                // 14:30:00 stores today at 14:30:00.
                vrcShipmentDPD.dpd_DeliveryPeriodHour = new DateTime(DateTime.Now.Year,
                                                                      DateTime.Now.Month,
                                                                      DateTime.Now.Day,
                                                                      vrcView.DefineHourDPD.Hour,
                                                                      vrcView.DefineHourDPD.Minute,
                                                                      vrcView.DefineHourDPD.Second);
            }

            vrcShipmentDPD.dpd_DeliveryPerionType = vrcView.DeliveryTypeDPD;
            vrcShipmentDPD.dpd_DeliveryType = vrcView.DeliveryKindDPD;
            vrcShipmentDPD.dpd_Cod = vrcView.CodDPD;
            vrcShipmentDPD.dpd_Duty = vrcView.DutyDPD;
            vrcShipmentDPD.dpd_DedicatedDelivery = vrcView.DedicatedDeliveryDPD;
            vrcShipmentDPD.dpd_HandDelivery = vrcView.DeliveryToOwnHandDPD;
            vrcShipmentDPD.dpd_CarryIn = vrcView.CarryInDPD;
            vrcShipmentDPD.dpd_ReturnService = vrcView.ReturnServiceDPD;
        }
    }
}
