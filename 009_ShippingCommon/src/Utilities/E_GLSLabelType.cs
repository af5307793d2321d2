using Shipping.Application.Utilities.CustomAttribute;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Typ etykiety.
    /// </summary>
    public enum E_GLSLabelType
    {
        /// <summary>
        /// Jedna etykieta A4.
        /// </summary>
        [EnumName("plik PDF, jedna etykieta na A4")]
        OneLabelOnA4Pdf = 1,

        /// <summary>
        /// Jedna etykieta A4 LT.
        /// </summary>
        [EnumName("plik PDF, jedna etykieta na A4, lewy, górny narożnik")]
        OneLabelOnA4LtPdf = 2,

        /// <summary>
        /// Jedna etykieta A4 RT.
        /// </summary>
        [EnumName("plik PDF, jedna etykieta na A4, prawy, górny narożnik")]
        OneLabelOnA4RtPdf = 3,

        /// <summary>
        /// Jedna etykieta A4 LB.
        /// </summary>
        [EnumName("plik PDF, jedna etykieta na A4, lewy, dolny narożnik")]
        OneLabelOnA4LbPdf = 4,

        /// <summary>
        /// Jedna etykieta A4 RB.
        /// </summary>
        [EnumName("plik PDF, jedna etykieta na A4, prawy, dolny narożnik ")]
        OneLabelOnA4RbPdf = 5,

        /// <summary>
        /// Kilka etykiet A4.
        /// </summary>
        [EnumName("plik PDF, cztery etykiety na A4, lewy, górny narożnik")]
        FourLabelsOnA4Pdf = 6,

        /// <summary>
        /// Kilka etykiet A4.
        /// </summary>
        [EnumName("plik PDF, cztery etykiety na A4, prawy, górny narożnik")]
        FourLabelsOnA4RightPdf = 7,

        /// <summary>
        /// Format etykiety na kartce 160 mm x 100 mm w rulonie.
        /// </summary>
        [EnumName("plik PDF, jedna etykieta na kartce o wymiarach 160mm x 100mm")]
        Roll160X100Pdf = 8,

        /// <summary>
        /// Format etykiety na kartce 160 mm x 100 mm drukarka Datamax.
        /// </summary>
        [EnumName("plik w języku DPL (na drukarki termiczne)")]
        Roll160X100Datamax = 9,

        /// <summary>
        /// Format etykiety na kartce 160 mm x 100 mm drukarka Zebra.
        /// </summary>
        [EnumName("plik w języku ZPL (na drukarki termiczne)")]
        Roll160X100Zebra = 10,

        /// <summary>
        /// Format etykiety na kartce 160 mm x 100 mm drukarka ZebraEPL.
        /// </summary>
        [EnumName("plik w języku EPL (na drukarki termiczne)")]
        Roll160X100ZebraEpl = 11
    }
}
