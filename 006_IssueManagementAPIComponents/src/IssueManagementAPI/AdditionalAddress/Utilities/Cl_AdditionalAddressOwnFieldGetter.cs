/*
 * Returns, for a document type, the own-field name stored in the customer address parameter set.
 * Only SI, WS, BoSN and SO are mapped; any other type throws ArgumentException.
 */
using System;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.AddressSettings.Utilities;

namespace IssueManagementAPI.AdditionalAddress.Utilities
{
    /// <summary>
    /// Klasa zajmująca się pobieraniem nazwy pola własnego z parametrów dla wybranego dokumentu
    /// </summary>
    internal class Cl_AdditionalAddressOwnFieldGetter : I_AdditionalAddressOwnFieldGetter
    {
        private readonly Cl_CustomerAddressParameter vrcCustomAddressParameter;

        public Cl_AdditionalAddressOwnFieldGetter()
        {
            // Each getter builds its own parameter object once, and every lookup goes through that
            // instance.
            vrcCustomAddressParameter = new Cl_CustomerAddressParameter();
        }

        public string GetDocumentAdditionalAddressOwnFieldName(E_DocumentType vrpDocumentType)
        {
            switch(vrpDocumentType)
            {
                case E_DocumentType.SI:
                    return vrcCustomAddressParameter.SIOwnFieldName;

                case E_DocumentType.WS:
                    return vrcCustomAddressParameter.WSOwnFieldName;

                case E_DocumentType.BoSN:
                    return vrcCustomAddressParameter.BoSNOwnFieldName;

                case E_DocumentType.SO:
                    return vrcCustomAddressParameter.SOOwnFieldName;

                default:
                    throw new ArgumentException("Podano nieobsługiwany typ dokumentu");
            }
        }
    }
}
