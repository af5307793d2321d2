/*
 * Bundles a product's info with optional lists of additional images and custom feature items.
 */
using Shipping.Models;
namespace Shipping.Requests
{
    public class ProductRequest
    {
        /// <summary>
        /// ProductInfo is created up front, while the two lists stay null unless supplied.
        /// </summary>
        public ProductRequest()
        {
            ProductInfo = new ProductInfo();
        }
        public ProductInfo ProductInfo { get; set; }
        public List<ProductAdditionalImages>? AdditionalImages { get; set; }
        public List<CustomDataItemFeatures>? ListCustomDataItemFeatures { get; set; }
    }
}
