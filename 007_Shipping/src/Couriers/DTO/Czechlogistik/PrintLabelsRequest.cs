/*
 * Request to print labels for the given tracking numbers in a book.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class PrintLabelsRequest
    {
        public IEnumerable<string> trackingNrs { get; set; }
        public string bookNr { get; set; }
    }
}
