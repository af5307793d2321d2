namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// Przedział czasowy odbioru
    /// </summary>
    public enum E_DeliveryPeriod {
        /// <summary>
        /// 12:00-15:00
        /// </summary>
        TwelveFifteen,

        /// <summary>
        /// 15:00-18:00
        /// </summary>
        FifteenEighteen,

        /// <summary>
        /// 18:00-21:00
        /// </summary>
        EighteenTwentyOne
    }
}
