namespace Shipping.Utilities.FedEx.Constants {
    /// <summary>
    /// typ płatności za pobraniem
    /// </summary>
    static class Cl_FedExCODPaymentType {
        /// <summary>
        /// A one-letter code sent as is.
        /// </summary>
        public const string cnsBankTransfer = "B";
    }
}
