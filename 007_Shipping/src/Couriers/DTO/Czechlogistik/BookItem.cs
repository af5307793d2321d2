/*
 * Summary of a registry book in a listing: number, country, posting date, open flag and comments,
 * all strings.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class BookItem
    {
        public string nr { get; set; }
        public string countryCode { get; set; }
        public string postingDate { get; set; }
        public string isOpen { get; set; }
        public string comments { get; set; }
    }
}
