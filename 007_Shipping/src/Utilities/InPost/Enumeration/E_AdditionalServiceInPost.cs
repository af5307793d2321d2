namespace Shipping.Utilities.InPost.Enumeration {
    /// <summary>
    /// <para>Dodatkowa usługa InPost przy nadawaniu przesyłki</para>
    /// </summary>
    public enum E_AdditionalServiceInPost {
        /// <summary>
        /// <para>(Brak)</para>
        /// </summary>
        lack,
        /// <summary>
        /// <para>COD</para>
        /// </summary>
        cod,
        /// <summary>
        /// <para>Ubezbieczenie</para>
        /// </summary>
        insurance
    }
}
