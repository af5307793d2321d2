/*
 * Extends BaseRequest with a shipping profile id marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class GetPackingListRequest : BaseRequest
    {
        [Required]
        public int ShippingProfileId { get; set; }


    }
}
