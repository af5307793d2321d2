/*
 * Extends BaseRequest with one shipping profile id marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class GetPrintersandScalesRequest :BaseRequest
    {
        [Required]
        public int ShippingProfileID { get; set; }
    }
}
