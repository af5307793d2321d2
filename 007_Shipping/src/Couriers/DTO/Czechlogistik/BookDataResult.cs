/*
 * Reply wrapping one book's data with a numeric status and a message.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class BookDataResult
    {
        public BookData book { get; set; }
        public int status { get; set; }
        public string message { get; set; }
    }
}
