/*
 * Adds InPost's own columns to the inherited shipment row, keyed by inp_Id, with no computed
 * members. The service switches are bool?, so each has three states: null (unset), false or true.
 */
using System;

namespace Shipping.Context
{
    public class tb_cur_ShipmentInPost : tb_cur_Shipment
    {       
        public int inp_Id { get; set; }
        public Nullable<decimal> inp_Cod { get; set; }
        public Nullable<decimal> inp_InsuranceAmount { get; set; }
        /// <summary>
        /// Non-nullable, so it is 0 on a new instance until a value is assigned.
        /// </summary>
        public int inp_PostWay { get; set; }
        public string inp_DeliveryPlace { get; set; }
        public string inp_PostMachine { get; set; }
        public string inp_ReferenceNumber { get; set; }
        public string inp_AlternativeDeliveryPlace { get; set; }
        public string inp_DispatchPoint { get; set; }
        /// <summary>
        /// inp_DispatchOrderId, inp_BatchId and inp_InPostId are nullable ints and stay null until
        /// set.
        /// </summary>
        public int? inp_DispatchOrderId { get; set; }
        public string inp_AllegroTransactionId { get; set; }
        public string inp_AllegroUserId { get; set; }
        public DateTime? inp_DeliveryHour { get; set; }
        public bool? inp_ReturnOfDocuments { get; set; }
        public bool? inp_EveningDelivery { get; set; }
        public bool? inp_EmailService { get; set; }
        public bool? inp_SmsService { get; set; }
        public bool? inp_SaturdayDelivery { get; set; }
        public int? inp_OrderType { get; set; }
        public bool? inp_WeekendShipment { get; set; }
        public int? inp_BatchId { get; set; }
        public int? inp_InPostId { get; set; }        
    }
}
