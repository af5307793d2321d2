/*
 * Translates between the program's shipment data and the DHL web service types. It maps status
 * text and product codes, builds credential and shipper address structures from a stored courier
 * account, and picks payment and payer codes from an invoice-to flag. It also exposes DHL-related
 * shipping parameters and asks the DHL service which COD currency a destination country uses.
 * Every account-based method opens its own DAO on the global connection string and loads the
 * account by id, so no state is kept between calls.
 */
using System;
using System.Linq;
using Shipping.Cl_DHLWebService;
using Shipping.Cl_DHLPointWebService;
using DevExpress.XtraEditors;
using ShippingCommon;
using elmeTia.Utilities.Reflection;
using Shipping.DAL.Dtos.Output;
using ShippingCommon.Utilities;
using System.Windows.Forms;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.Utilities.DHL
{
    class Cl_DHLWebServiceHelper
    {
        public Cl_DHLWebServiceHelper()
        {
        }

        /// <summary>
        /// Compares the text with the TypeName of every entry reflected from Cl_DHLShipmentStatus.
        /// The loop does not stop on a match, so the last matching entry wins, and text that
        /// matches nothing yields DWP.
        /// </summary>
        public E_DHLShipmentStatus GetDHLShipmentStatus(string vrpStatusText)
        {
            E_DHLShipmentStatus vrlStatus = E_DHLShipmentStatus.DWP;

            foreach (Cl_DictionaryType comboBoxItem in Cl_ReflectionManager.CreateListDictionaryTypeFromClass(typeof(Cl_DHLShipmentStatus)))
            {
                if (vrpStatusText == comboBoxItem.TypeName)
                {
                    vrlStatus = (E_DHLShipmentStatus)comboBoxItem.TypeValue;
                }
            }

            return vrlStatus;
        }

        public string GetLabelTypeToPrint()
        {
            // Uses First, so an InvalidOperationException is thrown when the configured
            // DHLAPI_LabelType value matches no entry of Cl_DHLLabelType.
            return Cl_ReflectionManager.CreateListDictionaryTypeFromClass(typeof(Cl_DHLLabelType)).First(x => x.TypeValue == Cl_Common.ShippingParameters.DHLAPI_LabelType).TypeName;
        }

        /// <summary>
        /// Casts the stored value to E_DHLParcel and returns its product code; a null value, or a
        /// value without a case, returns an empty string.
        /// </summary>
        public string GetProductType(short? vrpType)
        {
            string vrlType = string.Empty;

            if (vrpType != null)
            {
                switch ((ShippingCommon.Utilities.E_DHLParcel)vrpType)
                {
                    case ShippingCommon.Utilities.E_DHLParcel.AH:
                        vrlType = "AH";
                        break;
                    case ShippingCommon.Utilities.E_DHLParcel.DHL09:
                        vrlType = "09";
                        break;
                    case ShippingCommon.Utilities.E_DHLParcel.DHL12:
                        vrlType = "12";
                        break;
                    case ShippingCommon.Utilities.E_DHLParcel.PI:
                        vrlType = "PI";
                        break;
                    case ShippingCommon.Utilities.E_DHLParcel.LM:
                        vrlType = "LM";
                        break;
                    case ShippingCommon.Utilities.E_DHLParcel.SP:
                        vrlType = "SP";
                        break;
                    default:
                        break;
                }
            }

            return vrlType;
        }

        /// <summary>
        /// The password is filled only when the login is non-empty; an empty login gives an empty
        /// password as well.
        /// </summary>
        public AuthData GetAuthorizationData(int courierAccountId)
        {
            AuthData vrlAuthData = new AuthData();

            Shipping.DAL.I_ShippingDAO vrlShippingManager = new Shipping.DAL.Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            Cl_CourierAccountOutputDto vrlCourierAccount = vrlShippingManager.Query.CourierAccountQueryService.CourierAccountGet(courierAccountId);

            vrlAuthData.username = vrlCourierAccount.Login;

            if (vrlAuthData.username.Length > 0)
            {
                vrlAuthData.password = vrlCourierAccount.DecryptedPassword;
            }
            else
            {
                vrlAuthData.password = string.Empty;
            }

            return vrlAuthData;
        }

        /// <summary>
        /// Same rule as GetAuthorizationData, but filling the AuthdataStructure type instead of
        /// AuthData.
        /// </summary>
        public AuthdataStructure GetAuthorizationDataStructure(int courierAccountId)
        {
            AuthdataStructure vrlAuthData = new AuthdataStructure();

            Shipping.DAL.I_ShippingDAO vrlShippingManager = new Shipping.DAL.Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            Cl_CourierAccountOutputDto vrlCourierAccount = vrlShippingManager.Query.CourierAccountQueryService.CourierAccountGet(courierAccountId);

            vrlAuthData.username = vrlCourierAccount.Login;

            if (vrlAuthData.username.Length > 0)
            {
                vrlAuthData.password = vrlCourierAccount.DecryptedPassword;
            }
            else
            {
                vrlAuthData.password = string.Empty;
            }

            return vrlAuthData;
        }

        /// <summary>
        /// Returns the account's decrypted first additional parameter as the shipper SAP value.
        /// </summary>
        public string GetShipperSap(int courierAccountId)
        {
            Shipping.DAL.I_ShippingDAO vrlShippingManager = new Shipping.DAL.Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            Cl_CourierAccountOutputDto vrlCourierAccount = vrlShippingManager.Query.CourierAccountQueryService.CourierAccountGet(courierAccountId);

            return vrlCourierAccount.DecryptedAdditionalParam1;
        }

        public AddressData GetShipperAddress(int courierAccountId)
        {
            Shipping.DAL.I_ShippingDAO vrlShippingManager = new Shipping.DAL.Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            Cl_CourierAccountOutputDto vrlCourierAccount = vrlShippingManager.Query.CourierAccountQueryService.CourierAccountGet(courierAccountId);

            // The postal code has dashes and spaces removed, so "12-345" becomes "12345". The
            // contact person is first name and surname joined by one space.
            return new AddressData()
            {
                name = vrlCourierAccount.Company,
                postalCode = vrlCourierAccount.SenderPostCode.Replace("-", "").Replace(" ", ""),
                city = vrlCourierAccount.SenderCity,
                street = vrlCourierAccount.SenderStreet,
                houseNumber = vrlCourierAccount.SenderHouseNr,
                apartmentNumber = vrlCourierAccount.SenderFlatNr,
                contactPerson = vrlCourierAccount.SenderName + " " + vrlCourierAccount.SenderSurName,
                contactPhone = vrlCourierAccount.SenderPhone,
                contactEmail = vrlCourierAccount.SenderEmail
            };
        }

        /// <summary>
        /// An invoice-to value of 1 or null gives the transfer method; any other value gives cash.
        /// </summary>
        public string GetPaymentMethod(short? vrpIvoiceTo)
        {
            if (vrpIvoiceTo != null)
            {
                if (vrpIvoiceTo == 1)
                {
                    return new Cl_DHLPaymentType().PaymentMethodTransfer;
                }
                else
                {
                    return new Cl_DHLPaymentType().PaymentMethodCash;
                }
            }
            else
            {
                return new Cl_DHLPaymentType().PaymentMethodTransfer;
            }
        }

        /// <summary>
        /// An invoice-to value of 1 or null makes the shipper the payer; any other value makes the
        /// receiver the payer.
        /// </summary>
        public string GetPayerType(short? vrpInvoiceTo)
        {
            if (vrpInvoiceTo != null)
            {
                if (vrpInvoiceTo == 1)
                {
                    return new Cl_DHLPayerType().PayerTypeShipper;
                }
                else
                {
                    return new Cl_DHLPayerType().PayerTypeReceiver;
                }
            }
            else
            {
                return new Cl_DHLPayerType().PayerTypeShipper;
            }
        }

        /// <summary>
        /// The COD form is fixed to the transfer payment method, whatever the shipment holds.
        /// </summary>
        public string GetCodForm()
        {
            return new Cl_DHLPaymentType().PaymentMethodTransfer;
        }

        /// <summary>
        /// The value is boxed and converted with rounding to the nearest integer, ties to even, so
        /// 12.5 gives 12 and 13.5 gives 14; null gives 0.
        /// </summary>
        public int GetSizeInCentimeters(decimal? vrpSize)
        {
            return Convert.ToInt32(vrpSize);
        }

        public string GetPickupTimeFrom()
        {
            return Cl_Common.ShippingParameters.DHLReceptionFrom;
        }

        public string GetPickupTimeTo()
        {
            return Cl_Common.ShippingParameters.DHLReceptionTo;
        }

        /// <summary>
        /// Each of these properties creates a new code-holder instance just to read one code
        /// string.
        /// </summary>
        public string PieceTypeEnvelope { get { return new Cl_DHLPieceType().PieceTypeEnvelope; } }

        public string PieceTypePackage { get { return new Cl_DHLPieceType().PieceTypePackage; } }

        public string PieceTypePallet { get { return new Cl_DHLPieceType().PieceTypePallet; } }

        public string PayerTypeShipper { get { return new Cl_DHLPayerType().PayerTypeShipper; } }

        public string PayerTypeReceiver { get { return new Cl_DHLPayerType().PayerTypeReceiver; } }

        public string PayerTypeUser { get { return new Cl_DHLPayerType().PayerTypeUser; } }

        public string GetLabelDirectory()
        {
            return Cl_Common.ShippingParameters.DHLAPI_LabelDirectory;
        }

        /// <summary>
        /// Decodes Base64 text into bytes; input that is not valid Base64 makes Convert throw a
        /// FormatException.
        /// </summary>
        public byte[] GetByteArrayFromString(string vrpData)
        {
            return Convert.FromBase64String(vrpData);
        }

        /// <summary>
        /// Uses the default account of the given courier type to call getInternationalParams2,
        /// takes the entry for the country code, and collects the distinct non-empty COD currencies
        /// of its products.
        /// </summary>
        public string GetDestinationCountryCurrency(string countryCode, ECourierType courierType)
        {
            Shipping.DAL.I_ShippingDAO vrlShippingManager = new Shipping.DAL.Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            DAL.Dtos.Output.Cl_CourierAccountListModel vrlCourierAccount =
                vrlShippingManager.Query.CourierAccountQueryService.CourierAccountListLoad((int)courierType).FirstOrDefault(x => x.IsDefault);

            // The service client is disposed when the block ends, including when the exception
            // below is thrown.
            using (DHL24WebapiService webapi = new DHL24WebapiService())
            {
                ReturnPip2Country returnPip2Country = webapi.getInternationalParams2(GetAuthorizationData(vrlCourierAccount.Id)).@params?
                    .FirstOrDefault(x => x.countryCode == countryCode);

                // SingleOrDefault returns null when no non-empty currency exists, or when the
                // country or its products are missing. It throws when two different non-empty
                // currencies remain.
                string currency = returnPip2Country?.products?.Select(x => x.codCurrency).Distinct().SingleOrDefault(x => x != string.Empty);
                if (currency == null)
                {
                    // A null currency means the country offers no COD, reported as an
                    // InvalidOperationException with a user-facing message.
                    throw new InvalidOperationException("Wybrany kraj nie obsługuje pobrania.");
                }

                return currency;
            }
        }
    }
}
