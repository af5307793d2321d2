namespace Shipping.Couriers.DTO.AllegroOne.Parcel
{
    /// <summary>
    /// One error of a parcel creation status.
    /// </summary>
    public class Error
    {
        public string message { get; set; }
        public string userMessage { get; set; }
    }
}
