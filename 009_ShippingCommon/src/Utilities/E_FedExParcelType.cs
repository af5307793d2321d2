namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Rodzaj przesyłki na FedExie.
    /// </summary>
    public enum E_FedExParcelType
    {
        /// <summary>
        /// Usługa Standard.
        /// </summary>
        FedExStandard = 1,
    }
}
