using Shipping.Couriers.DTO.InPost.APIRequest;

namespace Shipping.Couriers.DTO.InPost.APIResponse.Organization
{
    /// <summary>
    /// Organization data returned for the token; property names match the JSON fields exactly, so
    /// they must not be renamed.
    /// </summary>
    public class Cl_OrganizationResponse
    {
        /// <summary>
        /// Numer identyfikujący organizację, na który zostanie przypisana przesyłka oznaczona danym tokenem.
        /// </summary>
        public string id { get; set; }
        public string owner_id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Numer NIP, jeżeli wykazuje aktywność gospodarczą, lub 0000000000, jeżeli nie wykazuje aktywności gospodarczej.
        /// </summary>
        public string tax_id { get; set; }
        /// <summary>
        /// Operatorzy, do którzy należy organizacja.
        /// </summary>
        public string[] carriers { get; set; }
        /// <summary>
        /// Dozwolone usługi
        /// </summary>
        public string[] services { get; set; }
        /// <summary>
        /// Uses the request address model, so changes to AddressForm affect both directions.
        /// </summary>
        public AddressForm address { get; set; }
    }
}
