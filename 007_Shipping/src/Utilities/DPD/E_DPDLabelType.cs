namespace Shipping.Utilities.DPD {
    /// <summary>
    /// Format etykiety DPD
    /// </summary>
    public enum E_DPDLabelType {
        PDF,
        ZPL,
        EPL
    }
}
