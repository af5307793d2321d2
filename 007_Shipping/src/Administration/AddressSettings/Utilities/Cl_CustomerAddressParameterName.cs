/*
 * Holds four public static, non-readonly string keys, each a parameter name with the "pa_" prefix;
 * any code can reassign them at runtime.
 */
namespace Shipping.Administration.AddressSettings.Utilities
{
    class Cl_CustomerAddressParameterName 
    {
        public Cl_CustomerAddressParameterName()
        { }
        public static string cnsBoSNOwnFieldName = "pa_BoSNOwnFieldName";
        public static string cnsSIOwnFieldName = "pa_SIOwnFieldName";
        public static string cnsSOOwnFieldName = "pa_SOOwnFieldName";
        public static string cnsWSOwnFieldName = "pa_WSOwnFieldName";
    }

}
