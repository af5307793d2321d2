namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Rodzaj przesyłki na Glsie.
    /// </summary>
    public enum E_GLSParcelType
    {
        /// <summary>
        /// Usługa Standard.
        /// </summary>
        GLSStandard = 1,
    }
}
