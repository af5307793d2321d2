/*
 * Deserialization targets for order JSON, with every property bound to its camelCase key by
 * Newtonsoft JsonProperty attributes. OrderDetailsResponse and Root both describe a whole order,
 * and Root also carries fulfillment, invoice and updatedAt. Nested types build the tree: Buyer,
 * Delivery and Invoice each reuse Address, while Delivery pulls in Method, PickupPoint, Cost and
 * Time, and Time holds the Guaranteed window. With default Newtonsoft settings, JSON keys that
 * match no property are ignored.
 */
using System;
using System.Linq;

namespace Shipping.Couriers.DTO.AllegroOne.Order
{
    // JSON Class Generated Using https://json2csharp.com/json-to-csharp

    public class Address
    {
        [Newtonsoft.Json.JsonProperty("firstName")]
        public string FirstName { get; set; }

        [Newtonsoft.Json.JsonProperty("lastName")]
        public string LastName { get; set; }

        [Newtonsoft.Json.JsonProperty("street")]
        public string Street { get; set; }

        [Newtonsoft.Json.JsonProperty("city")]
        public string City { get; set; }

        [Newtonsoft.Json.JsonProperty("zipCode")]
        public string ZipCode { get; set; }

        [Newtonsoft.Json.JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft keeps whatever JSON value arrives: null stays null, a
        /// string stays a string, and a nested object or array becomes a JToken that callers must
        /// inspect before use.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("companyName")]
        public object CompanyName { get; set; }

        [Newtonsoft.Json.JsonProperty("phoneNumber")]
        public object PhoneNumber { get; set; }

        /// <summary>
        /// Also typed as object, so no date parsing happens here, unlike the DateTime fields
        /// elsewhere in this file.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("modifiedAt")]
        public object ModifiedAt { get; set; }
    }

    public class Buyer
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("email")]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("login")]
        public string Login { get; set; }

        [Newtonsoft.Json.JsonProperty("firstName")]
        public string FirstName { get; set; }

        [Newtonsoft.Json.JsonProperty("lastName")]
        public string LastName { get; set; }

        [Newtonsoft.Json.JsonProperty("companyName")]
        public object CompanyName { get; set; }

        /// <summary>
        /// Non-nullable bool: an absent key leaves false, and a JSON null makes Newtonsoft raise a
        /// deserialization error under default settings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("guest")]
        public bool Guest { get; set; }

        [Newtonsoft.Json.JsonProperty("personalIdentity")]
        public string PersonalIdentity { get; set; }

        [Newtonsoft.Json.JsonProperty("phoneNumber")]
        public object PhoneNumber { get; set; }

        /// <summary>
        /// Uses the same Address type as delivery and invoice, so any change to Address affects all
        /// three.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("address")]
        public Address Address { get; set; }
    }

    public class Cost
    {
        /// <summary>
        /// The amount is kept as text, so callers must parse it themselves; for example, "12.50"
        /// arrives unchanged as a string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("amount")]
        public string Amount { get; set; }

        [Newtonsoft.Json.JsonProperty("currency")]
        public string Currency { get; set; }
    }

    public class Delivery
    {
        [Newtonsoft.Json.JsonProperty("address")]
        public Address Address { get; set; }

        [Newtonsoft.Json.JsonProperty("method")]
        public Method Method { get; set; }

        /// <summary>
        /// Stays null when the order JSON has no pickupPoint key or the value is null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pickupPoint")]
        public PickupPoint PickupPoint { get; set; }

        [Newtonsoft.Json.JsonProperty("cost")]
        public Cost Cost { get; set; }

        [Newtonsoft.Json.JsonProperty("time")]
        public Time Time { get; set; }

        [Newtonsoft.Json.JsonProperty("smart")]
        public bool Smart { get; set; }

        /// <summary>
        /// Defaults to 0 when the key is absent, so zero can mean either a missing value or an
        /// actual count of zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("calculatedNumberOfPackages")]
        public int CalculatedNumberOfPackages { get; set; }
    }

    public class Fulfillment
    {
        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }
    }

    public class Guaranteed
    {
        /// <summary>
        /// DateTime properties need a parseable date string, such as an ISO 8601 value, which
        /// Newtonsoft converts; a JSON null throws because the type is not nullable.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("from")]
        public DateTime From { get; set; }

        [Newtonsoft.Json.JsonProperty("to")]
        public DateTime To { get; set; }
    }

    public class Invoice
    {
        [Newtonsoft.Json.JsonProperty("required")]
        public bool Required { get; set; }

        [Newtonsoft.Json.JsonProperty("address")]
        public Address Address { get; set; }

        [Newtonsoft.Json.JsonProperty("dueDate")]
        public string DueDate { get; set; }
    }

    public class Method
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Narrower than Root: it lacks fulfillment, invoice and updatedAt, so those keys are dropped
    /// without error when deserializing into this type.
    /// </summary>
    public class OrderDetailsResponse
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("messageToSeller")]
        public string MessageToSeller { get; set; }

        [Newtonsoft.Json.JsonProperty("buyer")]
        public Buyer Buyer { get; set; }

        [Newtonsoft.Json.JsonProperty("payment")]
        public Payment Payment { get; set; }

        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }

        [Newtonsoft.Json.JsonProperty("delivery")]
        public Delivery Delivery { get; set; }

        [Newtonsoft.Json.JsonProperty("revision")]
        public string Revision { get; set; }
    }

    public class Payment
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("type")]
        public string Type { get; set; }

        [Newtonsoft.Json.JsonProperty("provider")]
        public string Provider { get; set; }

        /// <summary>
        /// Non-nullable, so a missing finishedAt leaves DateTime.MinValue rather than null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("finishedAt")]
        public DateTime FinishedAt { get; set; }

        [Newtonsoft.Json.JsonProperty("reconciliation")]
        public Reconciliation Reconciliation { get; set; }
    }

    /// <summary>
    /// Declares no members, so any fields inside a reconciliation object are discarded, and only
    /// its presence versus null is kept.
    /// </summary>
    public class Reconciliation
    {
    }

    /// <summary>
    /// The fullest order shape here, adding fulfillment, invoice and updatedAt to the fields of
    /// OrderDetailsResponse.
    /// </summary>
    public class Root
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("messageToSeller")]
        public string MessageToSeller { get; set; }

        [Newtonsoft.Json.JsonProperty("buyer")]
        public Buyer Buyer { get; set; }

        [Newtonsoft.Json.JsonProperty("payment")]
        public Payment Payment { get; set; }

        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }

        [Newtonsoft.Json.JsonProperty("fulfillment")]
        public Fulfillment Fulfillment { get; set; }

        [Newtonsoft.Json.JsonProperty("delivery")]
        public Delivery Delivery { get; set; }

        [Newtonsoft.Json.JsonProperty("invoice")]
        public Invoice Invoice { get; set; }

        [Newtonsoft.Json.JsonProperty("updatedAt")]
        public DateTime UpdatedAt { get; set; }

        [Newtonsoft.Json.JsonProperty("revision")]
        public string Revision { get; set; }
    }

    public class Time
    {
        /// <summary>
        /// Guaranteed is null when the JSON omits it, so reading From or To needs null checks on
        /// both Time and Guaranteed.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("guaranteed")]
        public Guaranteed Guaranteed { get; set; }
    }
}
