/*
 * Status reply: items each carrying a tracking number, plus an overall numeric status and message.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class GetStatusResult
    {
        public IEnumerable<Item> items { get; set; }
        public int status { get; set; }
        public string message { get; set; }
    }
}
