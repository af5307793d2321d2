namespace Shipping.Utilities.FedEx.Constants {
    /// <summary>
    /// dostawa w sobotę i w niedzielę
    /// </summary>
    static class Cl_FedExOnDayDalivery  {
        /// <summary>
        /// cnsNoService uses the same letter as cnsBankTransfer, but the two constants belong to
        /// different fields.
        /// </summary>
        public const string cnsNoService = "B";
        public const string cnsSaturdy = "S";
    }
}
