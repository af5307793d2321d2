namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Lookup: contact types.
    /// </summary>
    public class ContactTypeCode
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
