/*
 * Carries one order: identity, user, company, action and queue, the recipient address, costs,
 * parcel size, shipment status, line items and audit fields. State and country each come in three
 * required forms: code, description and short form. Items uses OrderItems from Shipping.Models.
 * The parse and note text fields default to empty, and isActive defaults to true.
 */
using Shipping.Models;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class WelnoRexOrdersRequest
    {
        /// <summary>
        /// ID is a numeric key kept apart from the required text OrderId.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// By default Required on a string rejects null, empty and whitespace-only values.
        /// </summary>
        [Required]
        public string OrderId { get; set; }

        [Required]
        public int UserId { get; set; }

        [Required]
        public int CompanyId { get; set; }

        [Required]
        public int ActionId { get; set; }

        [Required]
        public int OrderQueueId { get; set; }

        /// <summary>
        /// OrderDate is not required and is DateTime.MinValue when not supplied.
        /// </summary>
        public DateTime OrderDate { get; set; }

        [Required]
        public string RecipientName { get; set; }

        public string CompanyName { get; set; }

        [Required]
        public string StreetAddress1 { get; set; }
        public string StreetAddress2 { get; set; }

        [Required]
        public string City { get; set; }

        [Required]
        public string StateCode { get; set; }

        [Required]
        public string StateDesc { get; set; }

        [Required]
        public string StateShort { get; set; }
        [Required]
        public string ZipCode { get; set; }
        
        [Required]
        public string CountryCode { get; set; }

        [Required]
        public string CountryDesc { get; set; }
        [Required]
        public string CountryShort { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }

        /// <summary>
        /// Cost amounts are decimals that default to 0 when omitted.
        /// </summary>
        public decimal ShippingCost { get; set; }

        public decimal HandlingCost { get; set; }

        public decimal TaxCost { get; set; }

        public decimal DiscountCost { get; set; }

        public decimal TotalPaid { get; set; }

        public string Currency { get; set; }

        public bool AddressVerifyInd { get; set; }

        public string USPSAddressId { get; set; }

        public int ParcelShippingMethodId { get; set; }

        public decimal ParcelWeight { get; set; }

        public decimal ParcelLength { get; set; }

        public decimal ParcelWidth { get; set; }

        public decimal ParcelDepth { get; set; }

        /// <summary>
        /// dimensionUnit is an integer code, while weightUnit is held as text.
        /// </summary>
        public int dimensionUnit { get; set; }

        public string labelSKU { get; set; }

        public string ParcelId { get; set; }

        public string ShipmentID { get; set; }

        public int ShipmentStatusID { get; set; }

        public string ShipmentStatus { get; set; }

        /// <summary>
        /// Insurance and SignatureRequired are held as integers, not flags.
        /// </summary>
        public int Insurance { get; set; }

        public int SignatureRequired { get; set; }

        public int ShipmentMethod { get; set; }

        public string ShippingAddressToParse { get; set; } = string.Empty;
        public string OrderNote { get; set; } = string.Empty;
        public string PrivateNote { get; set; } = string.Empty;
        public string GiftNote { get; set; } = string.Empty;

        /// <summary>
        /// Items has no initialiser, so it is null unless the caller sends a list.
        /// </summary>
        public List<OrderItems> Items { get; set; }
        public string weightUnit { get; set; } = string.Empty;
        public string insertedBy { get; set; }
        public int insertedUserID { get; set; }
        /// <summary>
        /// The audit dates are non-nullable and are DateTime.MinValue if left unset.
        /// </summary>
        public DateTime insertDate { get; set; }
        public string updatedBy { get; set; }
        public int updateUserID { get; set; }
        public DateTime updateDate { get; set; }
        public bool isDeleted { get; set; }
        public bool isActive { get; set; } = true;
    }
}
