using System;
using Shipping.Application.Utilities.CustomAttribute;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Enum od listy parametrów automatycznego drukowania.
    /// </summary>
    public enum E_AutomaticPrintsParameter
    {
        /// <summary>
        /// Umożliwienie automatycznego drukowania pobranych etykiet.
        /// </summary>
        [EnumName("pa_AutomaticPrintLabel")]
        [Cl_EnumDesc("Automatyczne drukowanie pobranych etykiet.")]
        AutomaticPrintLabel = 0,

        /// <summary>
        /// Nadpisuje domyślny wybór drukarki do etykiet z Windowsa
        /// </summary>
        [EnumName("pa_ChooseLabelPrinter")]
        [Cl_EnumDesc("Nazwa domyślnej drukarki do drukowania etykiet.")]
        ChooseLabelPrinter = 1,

        /// <summary>
        /// Określa czy drukarka domyślna jest drukarką Windowsową czy podaną przez użytkownika.
        /// </summary>
        [EnumName("pa_LabelPrinter")]
        [Cl_EnumDesc("Wybór drukarki systemowej lub podanej przez użytkownika dla etykiet.")]
        LabelPrinter = 2,

        /// <summary>
        /// Umożliwienie wyboru drukarki używanej na danym stanowisku dla etykiet.
        /// </summary>
        [EnumName("pa_LabelPrinterWorkstationEnable")]
        [Cl_EnumDesc("Umożliwienie wyboru drukarki używanej na danym stanowisku dla etykiet.")]
        LabelPrinterWorkstationEnable = 3,

        /// <summary>
        /// Nadpisuje domyślny wybór drukarki do etykiet z Windowsa.
        /// </summary>
        [EnumName("pa_LabelPrinterWorkstation")]
        [Cl_EnumDesc("Nazwa domyślnej drukarki do drukowania etykiet na danym stanowisku.")]
        LabelPrinterWorkstation = 4,

        /// <summary>
        /// Umożliwienie automatycznego drukowania pobranych potwierdzeń nadania.
        /// </summary>
        [EnumName("pa_AutomaticPrintProofOfDispatch")]
        [Cl_EnumDesc("Automatyczne drukowanie pobranych potwierdzeń nadania.")]
        AutomaticPrintDispatchConfirmation = 5,
    }
}
