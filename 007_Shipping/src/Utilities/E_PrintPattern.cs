namespace Shipping.Utilities
{
    /// <summary>
    /// Indeksy słownika używanego przy wyborze bazowego pliku komunikatu wydruku
    /// </summary>
    public enum E_PrintPattern
    {
        /// <summary>
        /// UserSelect and Default sit far above the other values, so they cannot clash with the
        /// document-specific indexes below.
        /// </summary>
        UserSelect = 10000,
        Default = 20000,
        /// <summary>
        /// The Default* values are fixed dictionary indexes and are not in order; change them only
        /// together with the dictionary.
        /// </summary>
        DefaultKfs = 694,
        DefaultWz = 447,
        DefaultMm = 700,
        DefaultRw = 602,
        DefaultZw = 601,
        DefaultPz = 449,
        DefaultPw = 603,
        DefaultKfz = 695,
        DefaultFs = 445,
        DefaultPa = 581,
        DefaultZk = 440
    }
}
