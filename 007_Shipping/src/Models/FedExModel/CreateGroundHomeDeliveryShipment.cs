/*
 * Builds a ground home-delivery shipment request whose constructors pre-create nested objects, so
 * a fresh instance can be filled in through property paths without null checks.
 */
using System;
using System.Collections.Generic;

namespace Shipping.Models.FedExModel
{
    public class CreateGroundHomeDeliveryShipment
    {

        public CreateHomeDeliveryRequestedShipment requestedShipment { get; set; }
        public string labelResponseOptions { get; set; } = string.Empty;

        public AccountNumber accountNumber { get; set; }

        /// <summary>
        /// requestedShipment and accountNumber are created here, so both are non-null on any new
        /// instance unless a caller reassigns them.
        /// </summary>
        public CreateGroundHomeDeliveryShipment()
        {
            requestedShipment = new CreateHomeDeliveryRequestedShipment();
            accountNumber = new AccountNumber();
        }
    }

    public class CreateHomeDeliveryShipmentSpecialServices
    {
        /// <summary>
        /// A fresh instance already holds a premium detail carrying today's UTC date and an empty
        /// premium type, even while specialServiceTypes is still empty.
        /// </summary>
        public CreateHomeDeliveryShipmentSpecialServices()
        {
            specialServiceTypes = new List<string>();
            homeDeliveryPremiumDetail = new HomeDeliveryPremiumDetailShipment();
        }
        public List<string> specialServiceTypes { get; set; }
        public HomeDeliveryPremiumDetailShipment homeDeliveryPremiumDetail { get; set; }
    }

    public class HomeDeliveryPremiumDetailShipment
    {
        public HomeDeliveryPremiumDetailShipment()
        {
            phoneNumber = new HomeDeliveryPhone();
        }

        /// <summary>
        /// Set per instance at construction from the UTC clock, so near midnight it can differ from
        /// the local calendar day.
        /// </summary>
        public string deliveryDate { get; set; } = DateTime.UtcNow.ToString("yyyy-MM-dd");

        public string homedeliveryPremiumType { get; set; } =string.Empty;

        /// <summary>
        /// Declared nullable, yet the constructor always assigns it, so it is null only if a caller
        /// sets it that way.
        /// </summary>
        public HomeDeliveryPhone? phoneNumber { get; set; }
    }

    public class HomeDeliveryPhone
    {
        public string localNumber { get; set; } = string.Empty;
    }
}
