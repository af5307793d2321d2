using System;
using Shipping.Application.Utilities.CustomAttribute;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Enum z typem wzoru wydruku.
    /// </summary>
    public enum E_PrintPatternType
    {
        /// <summary>
        /// Domyślny wybór, bez wyboru wzoru wydruku.
        /// </summary>
        Default = 0,

        /// <summary>
        /// Wzór wydruku WZ.
        /// </summary>
        [EnumName("PrintPatternWz")]
        [Cl_EnumDesc("Wybór wzoru WZ wydruku.")]
        PrintPatternWz = 121,

        /// <summary>
        /// Wzór wydruku FS.
        /// </summary>
        [EnumName("PrintPatternFs")]
        [Cl_EnumDesc("Wybór wzoru FS wydruku.")]
        PrintPatternFs = 101,

        /// <summary>
        /// Wzór wydruku PA.
        /// </summary>
        [EnumName("PrintPatternPa")]
        [Cl_EnumDesc("Wybór wzoru PA wydruku.")]
        PrintPatternPa = 103,

        /// <summary>
        /// Wzór wydruku ZK.
        /// </summary>
        [EnumName("PrintPatternZk")]
        [Cl_EnumDesc("Wybór wzoru ZK wydruku.")]
        PrintPatternZk = 106,

        /// <summary>
        /// Wzór wydruku MM.
        /// </summary>
        [EnumName("PrintPatternMM")]
        [Cl_EnumDesc("Wybór wzoru ZK wydruku.")]
        PrintPatternMM = 126,

        /// <summary>
        /// Wzór wydruku korekty (Cl_WorkPlaceBuilder drukuje nim faktury korygujące). Numery tych
        /// dwóch wzorów nie występują w tym kodzie: wybór "domyślny dla stanowiska" (20000) nie
        /// znajdzie dla nich wzoru i zostaje wzór 0.
        /// </summary>
        [EnumName("PrintPatternShipment")]
        [Cl_EnumDesc("Wybór wzoru korekty wydruku.")]
        Shipment = 200,

        /// <summary>
        /// Wzór wydruku faktury uproszczonej.
        /// </summary>
        [EnumName("PrintPatternFacture")]
        [Cl_EnumDesc("Wybór wzoru faktury uproszczonej wydruku.")]
        PrintFacture = 201,
    }
}
