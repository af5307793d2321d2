/*
 * Stores one Allegro account with its client credentials, access and refresh tokens with their
 * expiry dates, status flags, insert and update audit data, and a sender address block.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class tb_cur_AllegroAccount
    {
        public int saa_Id { get; set; }
        public string saa_Name { get; set; }
        public string saa_ClientId { get; set; }
        public string saa_ClientSecret { get; set; }
        public string saa_BasicAuthorization { get; set; }
        public string saa_AccessToken { get; set; }
        /// <summary>
        /// Token expiry dates are nullable, so code comparing them with the current time has to
        /// treat null as its own case.
        /// </summary>
        public Nullable<System.DateTime> saa_AccessTokenExpireDate { get; set; }
        public string saa_RefreshToken { get; set; }
        public Nullable<System.DateTime> saa_RefreshTokenExpireDate { get; set; }
        public Nullable<System.DateTime> saa_LastPaymentCheckDate { get; set; }
        /// <summary>
        /// saa_IsActive, saa_IsVerified and saa_IsDefault are plain bools that are false on a new
        /// instance.
        /// </summary>
        public bool saa_IsActive { get; set; }
        public bool saa_IsVerified { get; set; }
        public bool saa_IsDefault { get; set; }
        /// <summary>
        /// The insert audit fields are required, while the update ones are nullable or strings, so
        /// a never-updated row can leave them empty.
        /// </summary>
        public int saa_us_IdIns { get; set; }
        public string saa_UsNameIns { get; set; }
        public System.DateTime saa_DateIns { get; set; }
        public Nullable<int> saa_us_IdUpd { get; set; }
        public string saa_UsNameUpd { get; set; }
        public Nullable<System.DateTime> saa_DateUpd { get; set; }
        public System.DateTime saa_Timestamp { get; set; }
        public string saa_AddressCompany { get; set; }
        public string saa_AddressFirstName { get; set; }
        public string saa_AddressLastName { get; set; }
        public string saa_AddressStreet { get; set; }
        public string saa_AddressHouseNumber { get; set; }
        public string saa_AddressLocalNumber { get; set; }
        public string saa_AddressCity { get; set; }
        public string saa_AddressPostCode { get; set; }
        public string saa_AddressMobile { get; set; }
        public string saa_AddressEmail { get; set; }
        public string saa_AddressBankAccount { get; set; }
    }
}
