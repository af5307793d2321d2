namespace Shipping.Utilities
{
    /// <summary>
    /// Values set once at start, for code that makes its own ShipmentContext.
    /// </summary>
    public static class AppConstants
    {
        public static string ConnectionString { get; set; }
    }
}
