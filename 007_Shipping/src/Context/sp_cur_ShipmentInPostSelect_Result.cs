/*
 * One row of InPost shipment data keyed by inp_Id and tied to a shipment through sh_id, holding
 * COD and insurance amounts, delivery places, service flags and an optional dispatch order id.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class sp_cur_ShipmentInPostSelect_Result
    {
        public int inp_Id { get; set; }
        public Nullable<decimal> inp_Cod { get; set; }
        public Nullable<decimal> inp_InsuranceAmount { get; set; }
        /// <summary>
        /// inp_PostWay is a required int, while inp_OrderType further down is nullable.
        /// </summary>
        public int inp_PostWay { get; set; }
        public string inp_DeliveryPlace { get; set; }
        public string inp_AlternativeDeliveryPlace { get; set; }
        public string inp_PostMachine { get; set; }
        public string inp_ReferenceNumber { get; set; }
        public string inp_DispatchPoint { get; set; }
        public int sh_id { get; set; }
        public Nullable<int> inp_DispatchOrderId { get; set; }
        /// <summary>
        /// The five service flags are nullable bools, so each can be true, false or null.
        /// </summary>
        public Nullable<bool> inp_SmsService { get; set; }
        public Nullable<bool> inp_EmailService { get; set; }
        public Nullable<bool> inp_SaturdayDelivery { get; set; }
        public Nullable<bool> inp_EveningDelivery { get; set; }
        public Nullable<bool> inp_ReturnOfDocuments { get; set; }
        public Nullable<System.DateTime> inp_DeliveryHour { get; set; }
        public Nullable<int> inp_OrderType { get; set; }
    }
}
