/*
 * Minimal image record holding its own ID and a ProductID.
 */
namespace Shipping.Models
{
    public class ProductImage
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
    }
}
