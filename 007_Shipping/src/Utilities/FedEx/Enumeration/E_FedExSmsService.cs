namespace Shipping.Utilities.FedEx.Enumeration {
    /// <summary>
    /// usługa powiadomienia SMS
    /// </summary>
    public enum E_FedExSmsService {
        /// <summary>
        /// NoSmsServic is 0 and is the default.
        /// </summary>
        NoSmsServic,
        SmsToSender,
        SmsToRecipient,
        SmsToSenderAndRecipient,
    }
}
