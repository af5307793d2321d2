using Shipping.Application.Utilities.CustomAttribute;
using System;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Enum operacji automatycznych.
    /// </summary>
    public enum E_AutomaticOperation
    {
        /// <summary>
        /// Awizacja klienta.
        /// </summary>
        [EnumName("AutoNotification")]
        [Cl_EnumDesc("Wybór automatycznej awizacji.")]
        AutoNotification,

        /// <summary>
        /// Zamówienie kuriera.
        /// </summary>
        [EnumName("AutoCourierOrder")]
        [Cl_EnumDesc("Wybór automatycznego zamówienia kuriera.")]
        AutoCourierOrder,

        /// <summary>
        /// Pobranie etykiet.
        /// </summary>
        [EnumName("AutoGetLabels")]
        [Cl_EnumDesc("Wybór automatycznego pobrania etykiet.")]
        AutoGetLabels,

        /// <summary>
        /// Drukowanie dokumentu źródłowego.
        /// </summary>
        [EnumName("AutoPrintSorceDocument")]
        [Cl_EnumDesc("Wybór automatycznego drukowania dokumentów źródłowych.")]
        AutoPrintSourceDocument
    }
}
