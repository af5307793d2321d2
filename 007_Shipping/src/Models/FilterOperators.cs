namespace Shipping.Models
{
    /// <summary>
    /// One condition of a saved order filter.
    /// </summary>
    public class FilterOperators
    {
        public ShippingEnum.Operators Operator { get; set; }
        public string Value { get; set; }
    }
}
