/*
 * Returns one product's main record, with its additional images and custom feature items as two
 * separate lists.
 */
using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// One product.
    /// </summary>
    public class GetProductResponse : BaseResponse
    {
        public ProductInfo ProductInfo { get; set; }
        public List<ProductAdditionalImages> ProductAdditionalImages { get; set; }
        public List<CustomDataItemFeatures> ListCustomDataItemFeatures { get; set; }
    }
}
