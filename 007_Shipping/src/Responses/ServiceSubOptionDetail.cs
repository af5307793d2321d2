namespace Shipping.Responses
{
    /// <summary>
    /// Details about the type of service 
    /// </summary>
    public class ServiceSubOptionDetail
    {
        /// <summary>
        /// Type of Smart Post service that is provided for the shipment
        /// </summary>
        public string smartPostIndiciaType { get; set; } 
    }
}
