namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// Rozmiary Pocztex 2021
    /// </summary>
    public enum E_PPLPocztex2021Size {
        /// <summary>
        /// <para>S</para>
        /// </summary>
        S = 1,
        /// <summary>
        /// <para>M</para>
        /// </summary>
        M = 2,
        /// <summary>
        /// <para>L</para>
        /// </summary>
        L = 3,
        /// <summary>
        /// <para>XL</para>
        /// </summary>
        XL = 4,
        /// <summary>
        /// <para>D</para>
        /// </summary>
        XXL = 5
    }
}
