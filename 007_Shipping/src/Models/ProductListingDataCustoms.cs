/*
 * Pairs a record ID with a ProductID, in the same shape as ProductListingData.
 */
namespace Shipping.Models
{
    public class ProductListingDataCustoms
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
    }
}
