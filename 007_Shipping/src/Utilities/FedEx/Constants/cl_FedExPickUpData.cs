namespace Shipping.Utilities.FedEx.Constants {
    /// <summary>
    /// klasa przech.stałe i ustawienia dotycz.waybill
    /// </summary>
    public static class Cl_FedExPickUpData {
        /// <summary>
        /// The pickup hour runs from 10 to 15, both ends given as whole hours.
        /// </summary>
        public const int cnsPickUpHourMin = 10;
        public const int cnsPickUpHourMax = 15;
    }
}
