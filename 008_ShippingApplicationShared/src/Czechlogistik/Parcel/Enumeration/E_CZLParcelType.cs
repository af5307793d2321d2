/*
 * Carrier codes numbered 1 to 33 without gaps, each with an EnumName text. No member is 0, so
 * default(E_CZLParcelType) or an unset int converts to a value outside the defined set. Most
 * labels repeat the member name, but several differ in spelling or case, so code needing the label
 * must read the attribute rather than call ToString.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration
{
    public enum E_CZLParcelType
    {
        [EnumName("CP")]CP = 1,
        /// <summary>
        /// Member kuryr carries the label "123kuryr", not its own name.
        /// </summary>
        [EnumName("123kuryr")]kuryr = 2,
        [EnumName("fofr")]Fofr = 3,
        [EnumName("dpd")]DPD = 4,
        /// <summary>
        /// Label "fancourier" is spelled differently from the member name.
        /// </summary>
        [EnumName("fancourier")]Funkurier = 5,
        [EnumName("123kurier")]kurier = 6,
        [EnumName("PPL")]PPL = 7,
        [EnumName("SP")]SP = 8,
        [EnumName("gls")]gls = 9,
        [EnumName("fed")]fed = 10,
        [EnumName("dpdro")]dpdro = 11,
        [EnumName("dpdhu")]dpdhu = 12,
        [EnumName("sps")]sps = 13,
        [EnumName("econt")]econt = 14,        
        [EnumName("sprinter")]sprinter = 15,
        [EnumName("pickpack")]pickpack = 16,
        [EnumName("speedy")]speedy = 17,
        [EnumName("zasielSk")]zasielSk = 18,
        [EnumName("zasielCz")]zasielCz = 19,
        [EnumName("sameday")]sameday = 20,
        [EnumName("wedo")]wedo = 21,
        [EnumName("overseas")]overseas = 22,
        [EnumName("glshu")]glshu = 23,
        [EnumName("mpl")]mpl = 24,
        [EnumName("slovenije")]slovenije = 25,
        [EnumName("lpexpress")]lpexpress = 26,
        [EnumName("lpl")]lpl = 27,
        [EnumName("omniva")]omniva = 28,
        [EnumName("alza")]alza = 29,
        [EnumName("venipaklt")]venipaklt = 30,
        [EnumName("venipaklv")]venipaklv = 31,
        [EnumName("venipakee")]venipakee = 32,
        [EnumName("cargus")]cargus = 33,
        


    }
}
