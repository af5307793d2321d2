/*
 * Holds the four parameter keys shared by the registration in Init and the property getters of the
 * customer address parameter set.
 */
namespace IssueManagementAPI.AddressSettings.Utilities
{
    internal class Cl_CustomerAddressParameterName
    {
        public static string cnsSIOwnFieldName = "pa_SIOwnFieldName";
        public static string cnsWSOwnFieldName = "pa_WSOwnFieldName";
        public static string cnsBoSNOwnFieldName = "pa_BoSNOwnFieldName";
        public static string cnsSOOwnFieldName = "pa_SOOwnFieldName";
    }
}
