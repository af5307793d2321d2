/*
 * Holds the address and contact data for a new USPS account linked to a shipping profile. State
 * and country each arrive three ways: an int id, a name and a short code.
 */
namespace Shipping.Requests
{
    /// <summary>
    /// A new USPS (EasyPost) account.
    /// </summary>
    public class AddUSPSAccountRequest
    {
        public int ShippingProfileID { get; set; }
        public int CompanyID { get; set; }
        public string Company { get; set; }
        public int UserID { get; set; }
        public string Email { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string StateShort { get; set; }
        public string Zip { get; set; }
        public string CountryShort { get; set; }
        public string Phone { get; set; }
        public int StateID { get; set; }
        public string State { get; set; }
        public int CountryID { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// A plain bool, so it is false whenever the field is not sent.
        /// </summary>
        public bool IsDefaultProfile { get; set; }
    }
}
