namespace Shipping.Utilities.DPD.Enumeration {
    ///<summary>
    ///wartość domyślna dpd
    ///</summary>
    public enum E_DefaultDPD {
        /// <summary>
        /// -1 is used as the default marker and lies outside the ordinary non-negative values.
        /// </summary>
        Default = -1
    }
}
