/*
 * Request to create one parcel in a registry book for a chosen carrier, with the recipient address
 * split into city, region, post code, street and house number, plus contact details, a reference
 * and point or office ids.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class CreateNewParcelRequest
    {
        public string bookNr { get; set; }
        public string carrierCode { get; set; }
        public string type { get; set; }
        public string quantity { get; set; }
        public string recipientName { get; set; }
        public string recipientCity { get; set; }
        public string recipientRegion { get; set; }
        public string recipientPostCode { get; set; }
        public string recipientStreet { get; set; }
        public string recipientAddressNr { get; set; }
        public string recipientEmail { get; set; }
        public string recipientTel { get; set; }
        /// <summary>
        /// Weight, quantity, cod and insurance are strings, so numbers are sent exactly as the
        /// caller formats them.
        /// </summary>
        public string weight { get; set; }
        public string cod { get; set; }
        public string insurance { get; set; }
        public string reference { get; set; }
        public string docWz { get; set; }
        public string pointId { get; set; }
        public string officeId { get; set; }
        public string geispontId { get; set; }
        public string externalNr { get; set; }
    }
}
