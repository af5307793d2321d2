namespace Shipping.Utilities.DPD.Enumeration {
    ///<summary>
    ///Indeksy słownika używanego w klasach DPD
    ///</summary>
    public enum E_DictionaryDPD {
        /// <summary>
        /// Starts at 1, so Currency is 8.
        /// </summary>
        LabelType = 1,
        LabelFormat,
        LabelPageFormat,
        ProtocolFormat,
        ProtocolPageFormat,
        /// <summary>
        /// PackageType is 6 and DeliveryPeriod is 7; these must match the dictionary entries.
        /// </summary>
        PackageType,
        DeliveryPeriod,
        Currency
    }
}
