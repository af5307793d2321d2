/*
 * Each country carries the same Polish display name in both Cl_EnumDesc and Description, so a
 * label change must be made in both attributes. Values are explicit and not contiguous, and DE is
 * 22 although it is listed last, so never rely on declaration order or treat the values as a dense
 * range.
 */
namespace Shipping.Utilities {
    using System.ComponentModel;
    using ShippingCommon.Utilities;

    public enum E_Country {
        [Cl_EnumDesc("Brak")] [Description("Brak")]
        None = 0,

        [Cl_EnumDesc("Polska")] [Description("Polska")]
        PL = 1,

        [Cl_EnumDesc("Czechy")] [Description("Czechy")]
        CZ = 2,

        [Cl_EnumDesc("Słowacja")] [Description("Słowacja")]
        SK = 3,

        [Cl_EnumDesc("Węgry")] [Description("Węgry")]
        HU = 6,

        [Cl_EnumDesc("Litwa")] [Description("Litwa")]
        LT = 7,

        [Cl_EnumDesc("Łotwa")] [Description("Łotwa")]
        LV = 8,

        [Cl_EnumDesc("Słowenia")] [Description("Słowenia")]
        SI = 10,

        [Cl_EnumDesc("Rumunia")] [Description("Rumunia")]
        RO = 31,

        [Cl_EnumDesc("Chorwacja")] [Description("Chorwacja")]
        HR = 32,

        [Cl_EnumDesc("Niemcy")] [Description("Niemcy")]
        DE = 22
    }
}
