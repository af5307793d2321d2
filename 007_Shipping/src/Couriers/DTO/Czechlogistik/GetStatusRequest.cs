/*
 * Request asking for the statuses of a list of tracking numbers.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class GetStatusRequest
    {
        public List<string> trackingNrs { get; set; }
    }
}
