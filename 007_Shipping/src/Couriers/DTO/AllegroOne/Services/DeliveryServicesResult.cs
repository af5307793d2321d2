/*
 * Delivery services catalogue: each DeliveryServices entry holds ids, a service name, a carrierId
 * and an owner, plus an AdditionalServices block with cash-on-delivery flags and extra options
 * described by name and description.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.AllegroOne.Services
{
    public class DeliveryServicesResult
    {
        /// <summary>
        /// Declared as IEnumerable, so callers can only enumerate the entries, not index them, and
        /// the value is null when the key is absent.
        /// </summary>
        public IEnumerable<DeliveryServices> deliveryServices { get; set; }
    }
    public class DeliveryServices
    {
        public string id { get; set; }
        public string service { get; set; }
        public string name { get; set; }
        public string carrierId { get; set; }
        public AdditionalServices additionalServices { get; set; }
        public string owner { get; set; }
    }
    public class AdditionalServices
    {
        public CashOnDelivery cashOnDelivery { get; set; }
        public DeliveryService[] options { get; set; }
    }

    public class CashOnDelivery
    {
        public bool available { get; set; }
        public bool expressAvailable { get; set; }
    }
    public class DeliveryService
    {
        public string name { get; set; }
        public string description { get; set; }
    }
}
