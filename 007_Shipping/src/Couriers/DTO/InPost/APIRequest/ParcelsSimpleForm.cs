/*
 * One parcel: dimensions and weight, a template name, an id, and a non-standard flag that defaults
 * to false.
 */
namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class ParcelsSimpleForm
    {
        public DimensionSimpleForm dimensions { get; set; }
        public string template { get; set; }
        public WeightSimpleForm weight { get; set; }
        public string id { get; set; }
        public bool is_non_standard { get; set; }
    }
}
