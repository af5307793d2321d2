/*
 * Supports UPS requests. It turns a SOAP fault into a Polish user message, maps enum options and
 * nullable dimensions to the values the requests take, and resolves package codes through the
 * dictionary supplied to the constructor.
 */
using System;
using Shipping.Business;
using ShippingCommon.Utilities;
using System.Linq;
using System.Web.Services.Protocols;
using System.Xml;
using Shipping.Context;

namespace Shipping.Utilities.UPS
{
    class Cl_UPSHelper
    {
        private ClM_Dictionary vrcDictionary;
        
        public Cl_UPSHelper(ClM_Dictionary vrpDictionary)
        {
            vrcDictionary = vrpDictionary;
        }

        public string GetSoapExceptionMessage(SoapException vrpException)
        {
            // Only the inner text of the fault detail's last child node is examined and shown to
            // the user.
            var lastXmlNode = vrpException.Detail.LastChild;

            // Exactly one known error text gets a dedicated message; every other fault falls
            // through to the generic message with the raw text appended.
            if (lastXmlNode.InnerText.Contains("Hard121266The currency code is invalid for the shipment"))
            {
                return "Błąd zgłoszony przez usługę kuriera. Wybrany kraj doręczenia jest różny od przesłanej waluty doręczenia";
            }

            return $"Błąd zgłoszony przez usługę kuriera. Szczegóły dostępne w dokumentacji usługi: {lastXmlNode.InnerText}";
        }

        public string GetRequestOption(E_UPSRequestOption vrpRequestOption)
        {
            // Any enum value other than the two handled cases yields an empty string.
            string v_RequestOption = string.Empty;
            switch (vrpRequestOption)
            {
                case E_UPSRequestOption.Nonvaldate:
                    v_RequestOption = "nonvalidate";
                    break;
                case E_UPSRequestOption.Validate:
                    v_RequestOption = "validate";
                    break;

            }

            return v_RequestOption;
        }

        public int GetValueInCentimeters(decimal? vrpValue)
        {
            // Null gives 0, and Convert.ToInt32 rounds to the nearest integer with ties to even,
            // so 12.5 gives 12 and 13.5 gives 14.
            return Convert.ToInt32(vrpValue ?? 0);
        }

        public string GetPackageCode(short vrpParcelType, int? vrpPackageType)
        {
            string v_PackageCode = string.Empty;

            if (vrpPackageType != null)
            {
                // A null package type returns an empty string. If no entry has a matching xv_obid,
                // First throws InvalidOperationException.
                v_PackageCode = vrcDictionary.GetUPSDictionary(GetPackageDictionaryType(vrpParcelType)).First(x => x.xv_obid == vrpPackageType).xv_txt1;
            }

            return v_PackageCode;
        }

        private E_DictionaryUPS GetPackageDictionaryType(int? vrpParcelType)
        {
            // The short argument widens to a non-null int?, so .Value cannot fail here. Only
            // UPS_Standard selects the standard dictionary; every other type selects express.
            if (vrpParcelType.Value == (int)E_UPSParcelType.UPS_Standard)
            {
                return E_DictionaryUPS.StandardPackageType;
            }

            return E_DictionaryUPS.ExpressPackageType;
        }

    }
}
