namespace Shipping.Utilities.FedEx.Enumeration {
    ///<summary>
    ///Indeksy słowników używanych w klasach FedEx
    ///</summary>
    public enum E_FedExDictionary {
        /// <summary>
        /// Starts at 1, so SmsService is 5.
        /// </summary>
        OnTimeDelivery = 1,
        LabelType,
        PackageType,
        PayerType,
        SmsService
    }
}
