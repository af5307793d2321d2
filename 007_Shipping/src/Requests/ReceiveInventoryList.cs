/*
 * One received line: SKU, product id and quantity are marked required, with weight and dimensions
 * held as doubles.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class ReceiveInventoryList
    {

        public int ID { get; set; }

        [Required]
        public string SKU { get; set; }
        [Required]

        public int ProductID { get; set; }

        [Required]
        public int Quantity { get; set; }

        public double QWeight { get; set; }
        public double QLength { get; set; }
        public double QWidth { get; set; }
        public double QDepth { get; set; }
        /// <summary>
        /// Unit codes default to 1 for weight and 2 for dimensions when the caller omits them.
        /// </summary>
        public int WeightUnit { get; set; } = 1;
        public int DimensionUnit { get; set; } = 2;
    }
}
