namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Lookup: cost methods.
    /// </summary>
    public class CostMethods
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}
