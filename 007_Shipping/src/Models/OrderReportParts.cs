namespace Shipping.Models
{
    /// <summary>
    /// The shipping address of an order report.
    /// </summary>
    public class Address
    {
        public string AddressFieldOne { get; set; }
        public string City { get; set; }
        public string StateOrRegion { get; set; }
        public string CountryCode { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string AddressFieldTwo { get; set; }
        public string PostalCode { get; set; }
    }

    /// <summary>
    /// The customization details of an order report.
    /// </summary>
    public class CustomizationInfo
    {
    }
}
