/*
 * One registry book in detail: its number, country code, open flag as a string, comments and the
 * parcels it holds.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class BookData
    {
        public string nr { get; set; }
        public string countryCode { get; set; }
        public string isOpen { get; set; }
        public string comments { get; set; }
        public List<BookParcel> parcels { get; set; }
    }
}
