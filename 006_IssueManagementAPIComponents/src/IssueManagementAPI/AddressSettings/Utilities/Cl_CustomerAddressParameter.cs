/*
 * Holds four string parameters, one for each of the document types SI, WS, BoSN and SO, each
 * naming an own field. Init registers every key with the key itself as its description, "(Brak)"
 * as the default and a global default value type. The read-only properties fetch the value stored
 * under the same key through the base indexer and return it as a string. All keys come from
 * Cl_CustomerAddressParameterName, so registration and lookup use identical strings.
 */
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Utilities;
using Shipping.Administration.AddressSettings.Utilities;

namespace IssueManagementAPI.AddressSettings.Utilities
{
    /// <summary>
    /// Parameter set read through the elmeTia parameter base, which is constructed with the
    /// identifier 3009.
    /// </summary>
    internal class Cl_CustomerAddressParameter : Cl_ParameterBase
    {
        #region Konstruktor

        public Cl_CustomerAddressParameter()
            : base(3009)
        {
        }

        #endregion Konstruktor

        #region Metody

        protected override void Init()
        {
            // The same constant serves as both name and description, so the description is the raw
            // key, such as pa_SIOwnFieldName.
            InitParamWithDescription(Cl_CustomerAddressParameterName.cnsSIOwnFieldName, 
                                     Cl_CustomerAddressParameterName.cnsSIOwnFieldName, 
                                     "(Brak)", 
                                     E_DefaultValueType.Global);

            InitParamWithDescription(Cl_CustomerAddressParameterName.cnsWSOwnFieldName,
                                     Cl_CustomerAddressParameterName.cnsWSOwnFieldName,
                                     "(Brak)",
                                     E_DefaultValueType.Global);

            InitParamWithDescription(Cl_CustomerAddressParameterName.cnsBoSNOwnFieldName,
                                     Cl_CustomerAddressParameterName.cnsBoSNOwnFieldName,
                                     "(Brak)",
                                     E_DefaultValueType.Global);

            InitParamWithDescription(Cl_CustomerAddressParameterName.cnsSOOwnFieldName,
                                     Cl_CustomerAddressParameterName.cnsSOOwnFieldName,
                                     "(Brak)",
                                     E_DefaultValueType.Global);
        }

        #endregion Metody

        #region Właściwości

        public string SIOwnFieldName
        {
            // Each getter reads with exactly the key its Init call registered; a renamed key has
            // to change in both places at once.
            get { return this[Cl_CustomerAddressParameterName.cnsSIOwnFieldName].ToString(); }
        }

        public string WSOwnFieldName
        {
            get { return this[Cl_CustomerAddressParameterName.cnsWSOwnFieldName].ToString(); }
        }

        public string SOOwnFieldName
        {
            get { return this[Cl_CustomerAddressParameterName.cnsSOOwnFieldName].ToString(); }
        }

        public string BoSNOwnFieldName
        {
            get { return this[Cl_CustomerAddressParameterName.cnsBoSNOwnFieldName].ToString(); }
        }

        #endregion Właściwości
    }
}
