namespace Shipping.Couriers.DTO.AllegroOne.Exception
{
    /// <summary>
    /// One error of a 400/403 reply.
    /// </summary>
    public class AllegroOneError
    {
        public string message { get; set; }
        public string userMessage { get; set; }
    }
}
