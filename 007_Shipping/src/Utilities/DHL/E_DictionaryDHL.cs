namespace Shipping.Utilities.DHL {
    ///<summary>
    ///Indeksy słownika używanego w klasach DHL
    ///</summary>
    public enum E_DictionaryDHL {
        /// <summary>
        /// Starts at 1, so SelfReceipt is 5; these are dictionary indexes.
        /// </summary>
        OnTimeDelivery = 1,
        InvoiceTo,
        ReturnOnDelivery,
        ConfirmationOfReceipt,
        SelfReceipt
    }
}
