/*
 * Has the same address and contact fields as AddUSPSAccountRequest, for an existing account. It
 * adds ShipperID and the modifier's name and user id, and has no UserID.
 */
namespace Shipping.Requests
{
    /// <summary>
    /// A change to a USPS (EasyPost) account.
    /// </summary>
    public class UpdateUSPSAccountRequest
    {
        public int ShippingProfileID { get; set; }
        public int CompanyID { get; set; }
        public string ShipperID { get; set; }
        public string Company { get; set; }
        public string Email { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string StateShort { get; set; }
        public string Zip { get; set; }
        public string CountryShort { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// As in the add request, state and country each travel as an id, a name and a short code.
        /// </summary>
        public int StateID { get; set; }
        public string State { get; set; }
        public int CountryID { get; set; }
        public string Country { get; set; }
        public string ModifyBy { get; set; }
        public int ModifyUserID { get; set; }
        public bool IsDefaultProfile { get; set; }
    }
}
