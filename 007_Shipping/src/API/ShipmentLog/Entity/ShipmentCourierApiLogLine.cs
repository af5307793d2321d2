/*
 * Carries one courier API call record, consumed by both log writers. The courier type is stored as
 * an int and cast to ECourierType by Cl_ShipmentLogManager.
 */
using System;

namespace Shipping.API.ShipmentLog.Entity
{
    public class ShipmentCourierApiLogLine
    {
        public int CourierType { get; set; }
        public string MethodName { get; set; }
        public bool Success { get; set; }
        public int ShipmentId { get; set; }
        public string ShipmentNumber { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime StopDate { get; set; }
        public string InputParameters {get;set;}
        public string RequestResult { get; set; }
    }
}
