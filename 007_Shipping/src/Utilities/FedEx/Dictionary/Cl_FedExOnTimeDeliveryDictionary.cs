/*
 * Maps each on-time delivery option to display text from the DeliveryType resources, except
 * NoTimeDelivery, which maps to the literal "No". Each enum member is added once; Dictionary.Add
 * would throw on a repeated key.
 */
using Shipping.Utilities.FedEx.Enumeration;
using Shipping.Utilities.Resources.Courier.FedEx;
using System.Collections.Generic;

namespace Shipping.Utilities.FedEx.Dictionary
{
    class Cl_FedExOnTimeDeliveryDictionary
    {
        /// <summary>
        /// The property hands out this instance itself, not a copy.
        /// </summary>
        private Dictionary<E_FedExOnTimeDelivery, string> vrlOnTimeDeliveryDictionary;

        public Cl_FedExOnTimeDeliveryDictionary()
        {
            vrlOnTimeDeliveryDictionary = new Dictionary<E_FedExOnTimeDelivery, string>();
            // Any enum member not added here makes an indexer lookup throw KeyNotFoundException.
            vrlOnTimeDeliveryDictionary.Add(E_FedExOnTimeDelivery.DeliveryBetween17And19, DeliveryType.DeliveryBetween17And19);
            vrlOnTimeDeliveryDictionary.Add(E_FedExOnTimeDelivery.DeliveryBetween19And22, DeliveryType.DeliveryBetween19And22);
            vrlOnTimeDeliveryDictionary.Add(E_FedExOnTimeDelivery.DeliveryTo10, DeliveryType.DeliveryTo10);
            vrlOnTimeDeliveryDictionary.Add(E_FedExOnTimeDelivery.DeliveryTo12, DeliveryType.DeliveryTo12);
            vrlOnTimeDeliveryDictionary.Add(E_FedExOnTimeDelivery.DeliveryTo09, DeliveryType.DeliveryTo09);
            vrlOnTimeDeliveryDictionary.Add(E_FedExOnTimeDelivery.NoTimeDelivery, "No");
        }

        public Dictionary<E_FedExOnTimeDelivery, string> OnTimeDeliveryDictionary
        {
            get { return vrlOnTimeDeliveryDictionary; }
        }
    }
}
