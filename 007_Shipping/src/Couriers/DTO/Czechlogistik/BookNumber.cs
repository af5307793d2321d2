/*
 * Holds just the number of a registry book.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class BookNumber
    {
        public string nr { get; set; }
    }
}
