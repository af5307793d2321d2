namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// Dozwolone statusy generowania przesyłek DPD
    /// </summary>
    public enum E_DPDPackagesGenerationStatus {
        /// <summary>
        /// Operacja zakończona poprawnie
        /// </summary>
        OK,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        NOT_VALIDATED,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        UNKNOWN_ERROR,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        DB_ERROR,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        INCORECT_DATA,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        NONEXISTENT_POSTAL_CODE,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        SERVICE_NOT_AVAILABLE,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        NONEXISTENT_PACKAGE,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        NONEXISTENT_PARCEL,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        NOT_PROCESSED,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        DUPLICATED_PACKAGE_REFERENCE,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        DUPLICATED_PARCEL_REFERENCE,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        UNKNOWN_RDB_ERROR,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        DISALLOWED_FID,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        DUPLICATED_WAYBILL,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        NONEXISTENT_COUNTRY_CODE,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        WRONG_POSTAL_CODE_PATTERN,
        /// <summary>
        /// Operacja nie zakończona poprawnie
        /// </summary>
        UNSUPPORTED_LANG_CODE
    }
}
