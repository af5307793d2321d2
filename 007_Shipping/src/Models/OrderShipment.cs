/*
 * Records one shipment for an order: shipment, rate, postage-label, parcel and tracking
 * identifiers, its current status with date and description, the carrier, a purchase date and a
 * scan-form flag. Status changes over time are kept as OrderShipmentTracking rows in
 * OrderShipmentTrackings.
 */
using Shipping.Models.Lookups;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection.Metadata;

namespace Shipping.Models
{
    public class OrderShipment
    {
        #region Constructor
        public OrderShipment()
        {
            // The list starts empty so tracking rows can be appended at once.
            this.OrderShipmentTrackings = new List<OrderShipmentTracking>();
        }
        #endregion
        public int Id { get; set; }
        public int? UserId { get; set; }
        public int CompanyId { get; set; }
        public virtual Company Company { get; set; }
        public int OrderId { get; set; }
        public string OrderNo { get; set; }
        public virtual WelnoRexOrders WelnoRexOrders { get; set; }
        public string ShipmentId { get; set; }
        public string TrackingId { get; set; }
        public string TrackingCode { get; set; }
        public string SelectedRateId { get; set; }
        public string PostageLabelId { get; set; }
        public string PostageLabelUrl { get; set; }
        public string ParcelId { get; set; }
        public DateTime? StatusDate { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// StatusId pairs with OrderShipmentStatus, whose constants give 0 for not shipped and 1
        /// for shipped.
        /// </summary>
        public int StatusId { get; set; }
        public virtual OrderShipmentStatus OrderShipmentStatus { get; set; }
        /// <summary>
        /// CarrierCode is nullable, so a shipment may have no carrier set.
        /// </summary>
        public int? CarrierCode { get; set; }
        public virtual Carrier Carrier { get; set; }
        public DateTime? ShipmentCreatedAt { get; set; }
        /// <summary>
        /// PurchasingDate must hold a value, while StatusDate and ShipmentCreatedAt may be null.
        /// </summary>
        public DateTime PurchasingDate { get; set; }
        public bool IsScanFormCreated { get; set; }
        public string FedExUrl { get; set; }
        public List<OrderShipmentTracking> OrderShipmentTrackings { get; set; }

    }
}
