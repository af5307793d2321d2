using ShippingCommon.Utilities;

namespace Shipping.Utilities
{
    /// <summary>
    /// indeksy drukarek z słownika Enumeration_PrinterName
    /// </summary>
    public enum E_Printer
    {
        /// <summary>
        /// -1 marks the default printer, so it stays apart from the non-negative dictionary
        /// indexes.
        /// </summary>
        [Cl_EnumDesc("(Domyślna)")]
        DefaultPrinter = -1
    }
}
