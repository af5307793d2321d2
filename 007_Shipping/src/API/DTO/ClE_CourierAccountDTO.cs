/*
 * Carries a courier account's id, its name, and whether it is the default.
 */
namespace Shipping.API.DTO
{
    public class ClE_CourierAccountDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
    }
}
