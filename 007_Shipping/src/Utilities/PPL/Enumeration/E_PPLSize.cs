namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// rozmiar
    /// </summary>
    public enum E_PPLSize {
        /// <summary>
        /// <para>XS</para>
        /// </summary>
        XS,
        /// <summary>
        /// <para>S</para>
        /// </summary>
        S,
        /// <summary>
        /// <para>M</para>
        /// </summary>
        M,
        /// <summary>
        /// <para>L</para>
        /// </summary>
        L,
        /// <summary>
        /// <para>XL</para>
        /// </summary>
        XL,
        /// <summary>
        /// <para>D</para>
        /// </summary>
        XXL
    }
}
