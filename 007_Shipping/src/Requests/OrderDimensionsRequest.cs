/*
 * Addresses one record by its required id. It carries a shipment method, a weight id, decimal
 * parcel weight and dimensions, unit values and the updating user.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class OrderDimensionsRequest
    {
        [Required]
        public int id { get; set; }

        public int shipmentMethod { get; set; }

        public int weightID { get; set; }

        public decimal parcelWeight { get; set; }

        public decimal parcelLength { get; set; }

        public decimal parcelWidth { get; set; }

        public decimal parcelDepth { get; set; }

        public int dimensionUnit { get; set; }

        /// <summary>
        /// weightUnit is text and starts empty, while dimensionUnit is an integer code.
        /// </summary>
        public string weightUnit { get; set; } = string.Empty;

        public string updatedBy { get; set; }

        public int userID { get; set; }
    }
}
