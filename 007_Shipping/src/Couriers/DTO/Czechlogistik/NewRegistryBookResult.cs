/*
 * Reply to a book request, carrying a book number, a status and a message.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class NewRegistryBookResult
    {
        public BookNumber book { get; set; }
        public string status { get; set; }
        public string message { get; set; }
    }
}
