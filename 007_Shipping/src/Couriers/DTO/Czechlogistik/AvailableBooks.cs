/*
 * Reply listing registry books for an account: book items, a status and message string, and the
 * account number and name.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class AvailableBooks
    {
        public IEnumerable<BookItem> items { get; set; }
        public string status { get; set; }
        public string message { get; set; }
        public int account { get; set; }
        public string AccountName { get; set; }
    }
}
