namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Lookup: action types.
    /// </summary>
    public class ActionType
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}
