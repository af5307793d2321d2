/*
 * Records the dry-ice package count and total weight, reusing Weight, whose units start null and
 * value at 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models.FedExModel
{
    public class ShipmentDryIceDetail
    {
        public ShipmentDryIceDetail()
        {
            this.totalWeight = new Weight();
        }
        public Weight totalWeight { get; set; }
        public int packageCount { get; set; }

    }
}
