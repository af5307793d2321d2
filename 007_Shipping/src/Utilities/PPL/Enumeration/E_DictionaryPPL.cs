namespace Shipping.Utilities.PPL.Enumeration {
    ///<summary>
    ///Indeksy słownika używanego w klasach PPL
    ///</summary>
    public enum E_DictionaryPPL {
        /// <summary>
        /// Starts at 1; there is no 4, as ReceiptConfirmationMethod is set to 5.
        /// </summary>
        DueDate = 1,
        ConfirmationMethod,
        DeliveryToTime,
        ReceiptConfirmationMethod = 5,
        /// <summary>
        /// ReturnDocument follows on as 6 and CoD as 8.
        /// </summary>
        ReturnDocument,
        ReturnDocumentDate,
        CoD
    }
}
