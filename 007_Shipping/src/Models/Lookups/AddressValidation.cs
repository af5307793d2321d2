namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Lookup: address validation choices.
    /// </summary>
    public class AddressValidation
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}
