/*
 * Bare reply carrying only a status and a message, both as strings.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class RegistryBookResult
    {
        public string status { get; set; }
        public string message { get; set; }
    }
}
