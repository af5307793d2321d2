/*
 * Adds DPD's own columns to the inherited shipment row, keyed by dpd_Id; it has no computed
 * members, so every value is stored and read back unchanged.
 */
using Shipping.Utilities.DHL;
using Shipping.Utilities.DPD;
using System;

namespace Shipping.Context
{
    public class tb_cur_ShipmentDPD : tb_cur_Shipment
    {       
        public int dpd_Id { get; set; }
        /// <summary>
        /// Nullable and separate from both dpd_Id and the inherited sh_id, so it stays null until a
        /// value is assigned.
        /// </summary>
        public Nullable<int> dpd_ShipmentId { get; set; }
        /// <summary>
        /// The flag, amount and currency code are three independent columns; nothing in this class
        /// keeps them consistent, so an amount can be stored while the flag is false or null.
        /// </summary>
        public Nullable<bool> dpd_DeclaredValue { get; set; }
        public Nullable<decimal> dpd_DeclaredValueAmount { get; set; }
        public Nullable<int> dpd_DeclaredValueCurrency { get; set; }
        public string dpd_CostsCenter { get; set; }
        public Nullable<int> dpd_OrderType { get; set; }
        public Nullable<System.DateTime> dpd_ReceiveDate { get; set; }
        public Nullable<int> dpd_DeliveryPerionType { get; set; }
        public Nullable<int> dpd_DeliveryType { get; set; }
        public Nullable<int> dpd_DeliveryCustomerType { get; set; }
        public Nullable<bool> dpd_Cod { get; set; }
        public Nullable<decimal> dpd_CodValue { get; set; }
        public Nullable<bool> dpd_Duty { get; set; }
        public Nullable<bool> dpd_DedicatedDelivery { get; set; }
        public Nullable<bool> dpd_HandDelivery { get; set; }
        public Nullable<bool> dpd_CarryIn { get; set; }
        public Nullable<int> dpd_ReturnService { get; set; }
        public Nullable<System.DateTime> dpd_DeliveryPeriodHour { get; set; }
        public Nullable<int> dpd_DeliveryPeriodId { get; set; }       
    }
}
