/*
 * Fills the recipient part of a shipment record from one address source, then sets the carrier
 * order type and the recipient names. FillAddress is the entry point. It accepts at most one
 * explicit source: an address-history id, an additional-address id or a ready ClE_Address. When
 * none is given, it derives the address from the documents through ChooseAddress and the
 * configured default-address priority. The private fill methods write directly into the passed
 * tb_cur_Shipment and chain into each other as fallbacks, ending in a recipient-address lookup or
 * an exception. Every path finishes with SetDPDOrderType and SetBasicRecivierName, and the latter
 * reads the first document.
 */
using System.Collections.Generic;
using System.Linq;
using Shipping.Business;
using Shipping.Context;
using Shipping.DAL;
using Shipping.DAL.Dtos.Input;
using Shipping.Resources.Errors;
using Shipping.Utilities;
using System;
using Shipping.API.Exception;
using Shipping.AddressSetter;
using Shipping.Administration.AddressSettings.Utilities;
using Shipping.Entity;
using ShippingCommon;
using Shipping.Shipment.Entity;

namespace Shipping.API.ShipmentAddress
{

    internal class Cl_ShipmentAddressManager
    {
        /// <summary>
        /// Lookup helper shared by the fill methods for addresses, history rows and warehouse
        /// history ids; it is created once per manager instance.
        /// </summary>
        private ClM_Address vrcAddressManager;
        public Cl_ShipmentAddressManager()
        {
            vrcAddressManager = new ClM_Address();
        }

        /// <summary>
        /// Changes vrpShipment in place and returns nothing. A zero id or a null address means "not
        /// given". vrpDocuments must hold at least one element on every path, because
        /// SetBasicRecivierName reads First() at the end even when an explicit address is passed.
        /// </summary>
        public void FillAddress(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments,
            int vrpAddressHistoryId = 0, int vrpAdditionalAddressId = 0, ClE_Address vrpAddress = null)
        {
            if (vrpShipment == null)
            {
                throw new ArgumentException(ErrorMessageResources.NoSelectedShipment);
            }

            // Rejects any two of the three explicit sources being set together. Example: history
            // id 5, additional id 0 and a null address pass; history id 5 with additional id 3
            // throws ArgumentException before any field is written.
            if (vrpAddressHistoryId != 0 && vrpAdditionalAddressId != 0 || vrpAdditionalAddressId != 0 && vrpAddress !=
                null ||
                vrpAddress != null && vrpAddressHistoryId != 0 || vrpAddress != null && vrpAdditionalAddressId != 0)
            {
                throw new ArgumentException("Należy przesłać wyłącznie jeden parametr dotyczący adresu (wypełnić tylko id adresu historycznego lub id adresu dodatkowego lub adres)");
            }

            if (vrpAddress != null)
            {
                // A passed address must name exactly one owner; setting both WarehouseId and
                // CustomerId, or neither, throws.
                if (vrpAddress.WarehouseId != null && vrpAddress.CustomerId != null ||
                    vrpAddress.WarehouseId == null && vrpAddress.CustomerId == null)
                    throw new ArgumentException("Należy przesłać wyłącznie jeden parametr dotyczący Adresu (wypełnić IdMagazynu, bądź IdKontrahenta)");
            }

            // Base fields come from the history row, whose address owner becomes sh_rec_cu_id.
            // FillShipmentAddressSpecificData then adds mail and mobile from that customer's
            // Recipient address without replacing values already set, except that an empty mail
            // list clears the mail.
            if (vrpAddressHistoryId != 0)
            {
                var vcHistoryAddress = vrcAddressManager.GetHistoryAddress(vrpAddressHistoryId);
                FillBaseAddress(vrpShipment, vcHistoryAddress);
                var vcAddress = vrcAddressManager.GetAddress(vrpShipment.sh_rec_cu_id.Value,
                    E_AddressType.Recipient);
                if (vcAddress != null)
                {
                    FillShipmentAddressSpecificData(vrpShipment, vcAddress);
                }
            }
            else if (vrpAdditionalAddressId != 0)
            {
                // Each step below reads sh_rec_cu_id.Value, which the additional-address fill
                // sets; when it cannot, it throws instead.
                GetAndFillCustomerAdditionalAdress(vrpShipment, vrpAdditionalAddressId);
                var vcAddress = vrcAddressManager.GetAddress(vrpShipment.sh_rec_cu_id.Value,
                    E_AddressType.Recipient);
                if (vcAddress != null)
                {
                    FillShipmentAddressSpecificData(vrpShipment, vcAddress);
                }
            }
            else if (vrpAddress != null)
            {
                // An explicit ClE_Address is copied as given; no lookup is made and no recipient
                // contact data is merged.
                FillShipmentAddress(vrpShipment, vrpAddress);
            }
            else
            {
                // The automatic branch runs when there is one document, or when all documents that
                // have a recipient share exactly one recipient id. Otherwise no address field is
                // written here and only the trailing DPD and name steps run. Example: recipients
                // 7, 7 and null give one distinct id and pass; recipients 7 and 8 give two and
                // skip the branch.
                if (vrpDocuments.Count() == 1 || vrpDocuments.Where(y => y.dok_OdbiorcaId.HasValue)
                        .Select(x => x.dok_OdbiorcaId.Value).Distinct().Count() == 1)
                {
                    // Only the first document is checked, so a list whose first document has no
                    // recipient throws here even when the others share one.
                    if (!vrpDocuments.First().dok_OdbiorcaId.HasValue)
                    {
                        throw new Cl_ShippingException("Wybrany dokument nie posiada odbiorcy, nie można automatycznie utworzyć przesyłki.");
                    }
                    // defaultAddress is loaded before the choice is made and is used only by the
                    // priority switch below, where its customer id feeds the delivery and
                    // additional-address strategies.
                    var defaultAddress = vrcAddressManager.GetHistoryAddress(vrpDocuments.First().dok_OdbiorcaAdreshId.Value);
                    var addressResult = ChooseAddress(vrpDocuments.Select(x => x.dok_Id));
                    // Only a non-zero AddressHistoryId from ChooseAddress takes this path. Any
                    // other result, including one that carries only an additional-address id, goes
                    // through the configured priority.
                    if (addressResult.AddressHistoryId != 0)
                    {
                        FillAddressFromDocument(vrpShipment, addressResult.AddressHistoryId,
                            vrpDocuments.FirstOrDefault().dok_OdbiorcaId, vrpDocuments.FirstOrDefault().dok_Typ);
                    }
                    else
                    {
                        // The global parameter is cast to E_DefaultAddressPriority, and a value
                        // that matches none of the five cases throws Cl_ShippingException. The
                        // strategies fall back in a chain: own field falls back to
                        // additional-address priority, which falls back to delivery priority.
                        switch ((E_DefaultAddressPriority) Cl_Common.ShippingParameters.AddressPriority)
                        {
                            case E_DefaultAddressPriority.BaseFirst:
                                FillBaseAddress(vrpShipment, defaultAddress);
                                break;
                            case E_DefaultAddressPriority.DefaultDeliveryFirst:
                                FillAddressByDeliveryPriority(vrpShipment,
                                    defaultAddress.Address.AddressTypes.CustomerId);
                                break;
                            case E_DefaultAddressPriority.AdditionalAddresses:
                                FillAddressByAdditionalAddressPriority(vrpShipment,
                                    defaultAddress.Address.AddressTypes.CustomerId);
                                break;
                            case E_DefaultAddressPriority.OwnFieldOnDocument:
                                // The own-field lookup yields an address id for the first
                                // document. FillAddressFromOwnField reads a negative id as an
                                // address type, a positive id as an additional-address id and zero
                                // as none.
                                var ownFieldShipmentAddressId = new Cl_ExtendedOwnFields()
                                    .GetAddressFromOwnField(vrpDocuments.FirstOrDefault().dok_Id,
                                        (elmeTia.Document.Utilities.E_Type) vrpDocuments.FirstOrDefault().dok_Typ,
                                        (elmeTia.Document.Utilities.E_SubType) vrpDocuments.FirstOrDefault().dok_Podtyp);

                                FillAddressFromOwnField(vrpShipment,
                                    vrpDocuments.FirstOrDefault().dok_OdbiorcaId.Value, ownFieldShipmentAddressId);
                                break;
                            case E_DefaultAddressPriority.FromDocument:
                                // The document's delivery-address history id takes precedence over
                                // its recipient-address history id. When both are null,
                                // FillAddressFromDocument uses the recipient id instead.
                                FillAddressFromDocument(vrpShipment,
                                    vrpDocuments.FirstOrDefault().dok_AdresDostawyAdreshId ??
                                    vrpDocuments.FirstOrDefault().dok_OdbiorcaAdreshId,
                                    vrpDocuments.FirstOrDefault().dok_OdbiorcaId,
                                    vrpDocuments.FirstOrDefault().dok_Typ);
                                break;
                            default:
                                throw new Cl_ShippingException(
                                    "Nie ustawiono poprawnego priorytetu domyślnego adresu.");
                        }
                    }
                }
            }

            // SetDPDOrderType reads sh_rec_country, which the fill above sets, so it must stay
            // after the address branches.
            SetDPDOrderType(vrpShipment);
            SetBasicRecivierName(vrpShipment, vrpDocuments);
        }

        /// <summary>
        /// Overwrites the first and last name with values queried by the first document's id. For a
        /// person the company is cleared. For a non-person with no company yet, the company becomes
        /// the name on the first document's recipient address-history row. A company name already
        /// set by a fill method is kept for non-persons.
        /// </summary>
        private void SetBasicRecivierName(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            var nameDto = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString)
                .Query.ShippingAddressQueryService
                .AddressBasicNamesGet(vrpDocuments.First().dok_Id);
            vrpShipment.sh_rec_firstname = nameDto?.FirstName;
            vrpShipment.sh_rec_lastname = nameDto?.LastName;

            if (nameDto.IsPerson) vrpShipment.sh_rec_company = string.Empty;

            // Set companyName from address history
            if (!nameDto.IsPerson && string.IsNullOrEmpty(vrpShipment.sh_rec_company))
            {
                var addressName = vrcAddressManager.GetHistoryAddress(vrpDocuments.First().dok_OdbiorcaAdreshId.Value)
                    .adrh_Nazwa;
                vrpShipment.sh_rec_company = addressName;
            }
        }

        /// <summary>
        /// Looks up the documents' shipment addresses by priority and turns the single match into a
        /// ClE_AddressResult. More than one match throws InvalidOperationException. No match
        /// returns the result without assigning any field here. Within a single match, the order
        /// is: a positive history id, then a non-default additional-address id, then the latest
        /// history id of its AddressId.
        /// </summary>
        private ClE_AddressResult ChooseAddress(IEnumerable<int> vrpDocumentIds)
        {
            var vcResult = new ClE_AddressResult();

            var vcShipmentAddress = new Cl_Address().GetShipmentAddressListByPriority(vrpDocumentIds);

            int vcCount = vcShipmentAddress.Count();
            if (vcCount > 1)
            {
                throw new InvalidOperationException("Należy przesłać wyłącznie jeden adres dostawy");
            }

            //Jeżeli dokument ma ustawiony adres dostawy to załaduj go
            if (vcCount == 1)
            {
                var vcShipmentAddresById = vcShipmentAddress.FirstOrDefault();
                if (vcShipmentAddresById.AddressHistoryId > 0)
                {
                    vcResult.AddressHistoryId = vcShipmentAddresById.AddressHistoryId;
                    vcResult.AddressType = vcResult.AddressType;
                    vcResult.AddressType = (E_AddressType) vcShipmentAddresById.AddressType.Value;
                }
                else if (vcShipmentAddresById.AdditionalAddressId != default)
                {
                    vcResult.AdditionalAddressId = vcShipmentAddresById.AdditionalAddressId;
                    vcResult.AddressType = E_AddressType.AdditionalAddress;
                }
                else
                {
                    vcResult.AddressHistoryId = GetLastAddressHistoryIdByAddressId(vcShipmentAddresById);
                    vcResult.AddressType = (E_AddressType) vcShipmentAddresById.AddressType;
                }
            }

            return vcResult;
        }

        /// <summary>
        /// Returns 0 when AddressId is unset. Otherwise returns the adrh_Id of that address's
        /// latest history row, fetched through a new ClM_Address instance rather than the shared
        /// field.
        /// </summary>
        private int GetLastAddressHistoryIdByAddressId(ClE_ShipmentAddress vrpShipmentAddress)
        {
            return vrpShipmentAddress.AddressId == default
                ? default(int)
                : new ClM_Address().GetLastAddressHistoryIdByAddressId(vrpShipmentAddress.AddressId).adrh_Id;
        }

        /// <summary>
        /// With a history id, fills the base fields from that row and merges the recipient's
        /// contact data; an id that resolves to no row leaves the shipment untouched. Without a
        /// history id but with a customer id, MM documents use the warehouse lookup below and all
        /// other types use FillAddressByDeliveryPriority. With neither id, nothing is written.
        /// </summary>
        private void FillAddressFromDocument(tb_cur_Shipment vrpShipment, int? vrpDocumentDeliveryAddresHId,
            int? vrpCustomerId, int dok_Typ)
        {
            if (vrpDocumentDeliveryAddresHId.HasValue)
            {
                var vcHistoryAddress = vrcAddressManager.GetHistoryAddress(vrpDocumentDeliveryAddresHId.Value);
                if (vcHistoryAddress != null)
                {
                    FillBaseAddress(vrpShipment, vcHistoryAddress);
                    var vcAddress = vrcAddressManager.GetAddress(vrpShipment.sh_rec_cu_id.Value,
                        E_AddressType.Recipient);
                    if (vcAddress != null)
                    {
                        FillShipmentAddressSpecificData(vrpShipment, vcAddress);
                    }
                }
            }
            else if (vrpCustomerId.HasValue)
            {
                // For MM documents the value in vrpCustomerId is passed as a warehouse id to find
                // the warehouse's address history. If that row is missing or has no name, the
                // latest history of the same id's DefaultDelivery address is used instead.
                if (dok_Typ == (int)elmeTia.Document.Utilities.E_Type.MM)
                {
                    var WarehouseAddrHId =
                        vrcAddressManager.GetWarehouseAddressHistoryIdByWarehouseId(vrpCustomerId.Value);
                    var vcHistoryAddress = vrcAddressManager.GetHistoryAddress(WarehouseAddrHId);
                    if (vcHistoryAddress == null || String.IsNullOrEmpty(vcHistoryAddress.adrh_Nazwa))
                        vcHistoryAddress = vrcAddressManager.GetLastAddressHistoryIdByAddressId(
                            vrcAddressManager.GetAddress(vrpCustomerId.Value, E_AddressType.DefaultDelivery).adr_Id);

                    FillBaseAddress(vrpShipment, vcHistoryAddress);

                    var vcAddress =
                        vrcAddressManager.GetAddress(vrpShipment.sh_rec_cu_id.Value, E_AddressType.Recipient);

                    if (vcAddress != null)
                    {
                        FillShipmentAddressSpecificData(vrpShipment, vcAddress);
                    }
                }
                else
                {
                    FillAddressByDeliveryPriority(vrpShipment, vrpCustomerId.Value);
                }
            }
        }

        /// <summary>
        /// Applies only to the DPD shipment subtype and only when no order type is set yet, so a
        /// value set by the caller is kept. Country id 1 gives National; any other value gives
        /// International.
        /// </summary>
        private void SetDPDOrderType(tb_cur_Shipment vrpShipment)
        {
            if (vrpShipment is tb_cur_ShipmentDPD ShipmentDPD)
            {
                if (ShipmentDPD.dpd_OrderType == null)
                {
                    if (vrpShipment.sh_rec_country == 1)
                    {
                        ShipmentDPD.dpd_OrderType = (int)Shipping.Utilities.DPD.Enumeration.E_OrderTypeDPD.National;
                    }
                    else
                    {
                        ShipmentDPD.dpd_OrderType = (int)Shipping.Utilities.DPD.Enumeration.E_OrderTypeDPD.International;
                    }
                }
            }
        }

        /// <summary>
        /// Copies a caller-built address field by field. sh_addresstype becomes -1 and sh_adrh_id
        /// takes the address's own Id. sh_rec_company is not set here, so SetBasicRecivierName
        /// decides it. A null address throws ArgumentException.
        /// </summary>
        private void FillShipmentAddress(tb_cur_Shipment vrpShipment, ClE_Address vrpAddress,
            Worker vrpWorker = null)
        {
            if (vrpAddress != null)
            {
                vrpShipment.sh_adrh_id = vrpAddress.Id;
                vrpShipment.sh_addresstype = -1;
                vrpShipment.sh_rec_cu_id = vrpAddress.CustomerId;
                vrpShipment.sh_rec_city = vrpAddress.City;
                vrpShipment.sh_rec_country = vrpAddress.StateId;
                vrpShipment.sh_rec_mail = vrpAddress.Email;
                vrpShipment.sh_rec_flat = vrpAddress.LocalNumber;
                vrpShipment.sh_rec_house = vrpAddress.HouseNumber;
                vrpShipment.sh_rec_mobile = vrpAddress.MobilePhone;
                vrpShipment.sh_rec_postcode = vrpAddress.PostCode;
                vrpShipment.sh_rec_street = vrpAddress.Street;
                vrpShipment.sh_rec_name = vrpAddress.FullName;
            }
            else
            {
                throw new ArgumentException(
                    "Nie udało się wczytać adresu kontrahenta wybranego na dokumencie.");
            }
        }

        /// <summary>
        /// Returns true only when the customer has an address of the requested type and, for
        /// DefaultDelivery or Mailing, that address also carries the matching type flag. Recipient
        /// is accepted without a flag check. A false result leaves the shipment unchanged so that
        /// FillAddressFromOwnField can fall back.
        /// </summary>
        private bool GetAndFillAddress(tb_cur_Shipment vrpShipment, int vrpCustomerId, E_AddressType vrpType)
        {
            bool vcResult = false;
            var vcAddress = vrcAddressManager.GetAddress(vrpCustomerId, vrpType);
            if (vcAddress != null)
            {
                if ((vrpType == E_AddressType.DefaultDelivery && vcAddress.AddressTypes.DeliveryAddress) ||
                    (vrpType == E_AddressType.Mailing && vcAddress.AddressTypes.MailingAddress) ||
                    vrpType == E_AddressType.Recipient)
                {
                    FillShipmentAddress(vrpShipment, vcAddress, vrpType);
                    vcResult = true;
                }
            }

            return vcResult;
        }

        /// <summary>
        /// Overload for address-register rows. sh_adrh_id is the history row with the highest
        /// adrh_Id, and an address with no history throws ArgumentException before any other field
        /// is set. For Mailing and DefaultDelivery, mail and mobile come from the customer's
        /// Recipient address; for other types they come from this address.
        /// </summary>
        private void FillShipmentAddress(tb_cur_Shipment vrpShipment, Address vrpAddress, E_AddressType vrpType)
        {
            if (vrpAddress != null)
            {
                var vcAddressHistory = vrpAddress.AddressHistory.OrderBy(x => x.adrh_Id).LastOrDefault();
                if (vcAddressHistory != null)
                {
                    vrpShipment.sh_adrh_id = vcAddressHistory.adrh_Id;
                }
                else
                {
                    throw new ArgumentException("Brak powiązanego wpisu w historii ewidencji adresowej.");
                }

                // Stores the enum value as it is, whereas FillBaseAddress stores the negated
                // history type.
                vrpShipment.sh_addresstype = (int) vrpType;
                vrpShipment.sh_rec_cu_id = vrpAddress.adr_IdObiektu;
                vrpShipment.sh_rec_country = vrpAddress.adr_IdPanstwo;
                vrpShipment.sh_rec_city = vrpAddress.adr_Miejscowosc;
                vrpShipment.sh_rec_flat = vrpAddress.adr_NrLokalu;
                vrpShipment.sh_rec_house = vrpAddress.adr_NrDomu;
                vrpShipment.sh_rec_postcode = vrpAddress.adr_Kod;
                vrpShipment.sh_rec_street = vrpAddress.adr_Ulica;
                vrpShipment.sh_rec_name = vrpAddress.adr_Nazwa;
                vrpShipment.sh_rec_company = vrpAddress.adr_Nazwa;
                vrpShipment.sh_adrh_id = vcAddressHistory.adrh_Id;

                if (vrpType == E_AddressType.Mailing || vrpType == E_AddressType.DefaultDelivery)
                {
                    var vcAddressRecipient =
                        vrcAddressManager.GetAddress(vrpAddress.adr_IdObiektu, E_AddressType.Recipient);
                    if (vcAddressRecipient != null)
                    {
                        FillShipmentAddressSpecificData(vrpShipment, vcAddressRecipient);
                    }
                }
                else
                {
                    FillShipmentAddressSpecificData(vrpShipment, vrpAddress);
                }
            }
            else
            {
                throw new ArgumentException(
                    "Nie udało się wczytać adresu kontrahenta wybranego na dokumencie.");
            }
        }

        /// <summary>
        /// Fills mail and mobile without replacing values already on the shipment. Mail: if the
        /// list is non-empty, its first entry is used when the current mail is empty (current ""
        /// and list [a, b] give a); an empty, non-null list clears the mail. Mobile: first primary
        /// phone, else first phone of kind Mobile, else the first phone, used only when the current
        /// mobile is empty. A null collection leaves its field unchanged.
        /// </summary>
        private void FillShipmentAddressSpecificData(tb_cur_Shipment vrpShipment, Address vrpAddress)
        {
            if (vrpAddress.AddressMails != null)
            {
                vrpShipment.sh_rec_mail = vrpAddress.AddressMails.Count > 0
                    ? string.IsNullOrEmpty(vrpShipment.sh_rec_mail)
                        ? vrpAddress.AddressMails.FirstOrDefault().am_Email
                        : vrpShipment.sh_rec_mail
                    : string.Empty;
            }

            if (vrpAddress.AddressPhone != null)
            {
                if (vrpAddress.AddressPhone.ToList().Exists(x => x.tel_Podstawowy))
                {
                    var vcAddressPhone = vrpAddress.AddressPhone.First(x => x.tel_Podstawowy);
                    vrpShipment.sh_rec_mobile = string.IsNullOrEmpty(vrpShipment.sh_rec_mobile)
                        ? vcAddressPhone.tel_Numer
                        : vrpShipment.sh_rec_mobile;
                }
                else if (vrpAddress.AddressPhone.ToList().Exists(x => x.tel_Rodzaj == (int)E_PhoneType.Mobile))
                {
                    var vcAddressPhone = vrpAddress.AddressPhone.First(x => x.tel_Rodzaj == (int)E_PhoneType.Mobile);
                    vrpShipment.sh_rec_mobile = string.IsNullOrEmpty(vrpShipment.sh_rec_mobile)
                        ? vcAddressPhone.tel_Numer
                        : vrpShipment.sh_rec_mobile;
                }
                else if (vrpAddress.AddressPhone.ToList().Any())
                {
                    var vcAddressPhone = vrpAddress.AddressPhone.First();
                    vrpShipment.sh_rec_mobile = string.IsNullOrEmpty(vrpShipment.sh_rec_mobile)
                        ? vcAddressPhone.tel_Numer
                        : vrpShipment.sh_rec_mobile;
                }
            }
        }

        /// <summary>
        /// Copies a history row into the shipment; a null row throws ArgumentException. Mail is the
        /// underlying address's primary mail, or empty. Mobile starts as the row's phone but is
        /// replaced by the address's primary phone, then a Mobile-kind phone, then any phone. The
        /// row's own phone therefore stays only when the address has no phones.
        /// </summary>
        private void FillBaseAddress(tb_cur_Shipment vrpShipment, AddressHistory vrpAddress)
        {
            if (vrpAddress != null)
            {
                vrpShipment.sh_addresstype = vrpAddress.adr_TypAdresu.Value * (-1); //Note: Hard to trace magic number
                vrpShipment.sh_rec_cu_id = vrpAddress.Address.adr_IdObiektu;
                vrpShipment.sh_adrh_id = vrpAddress.adrh_Id;
                vrpShipment.sh_rec_country = vrpAddress.adrh_IdPanstwo;
                vrpShipment.sh_rec_city = vrpAddress.adrh_Miejscowosc;

                var emailHistory =
                    vrpAddress.Address.AddressMails.FirstOrDefault(x => x.am_Podstawowy == true);
                vrpShipment.sh_rec_mail = (emailHistory != null) ? emailHistory.am_Email : string.Empty;

                vrpShipment.sh_rec_flat = vrpAddress.adrh_NrLokalu;
                vrpShipment.sh_rec_house = vrpAddress.adrh_NrDomu;
                vrpShipment.sh_rec_mobile = (!string.IsNullOrEmpty(vrpAddress.adrh_Telefon))
                    ? vrpAddress.adrh_Telefon
                    : string.Empty;
                var vcAddressPhone =
                    vrpAddress.Address.AddressPhone.FirstOrDefault(x => x.tel_Podstawowy == true);
                var vcAddressPhoneMobile =
                    vrpAddress.Address.AddressPhone.FirstOrDefault(x => x.tel_Rodzaj == (int)E_PhoneType.Mobile);
                var vcDefaultPhone = vrpAddress.Address.AddressPhone.FirstOrDefault();
                //Kolejność ustawiania phone
                if (vcAddressPhone != null)
                {
                    vrpShipment.sh_rec_mobile = vcAddressPhone.tel_Numer;
                }
                else if (vcAddressPhoneMobile != null)
                {
                    vrpShipment.sh_rec_mobile = vcAddressPhoneMobile.tel_Numer;
                }
                else if (vcDefaultPhone != null)
                {
                    vrpShipment.sh_rec_mobile = vcDefaultPhone.tel_Numer;
                }

                vrpShipment.sh_rec_postcode = vrpAddress.adrh_Kod;
                vrpShipment.sh_rec_street = vrpAddress.adrh_Ulica;
                vrpShipment.sh_rec_name = vrpAddress.adrh_Nazwa;
                vrpShipment.sh_rec_company = vrpAddress.adrh_Nazwa;
            }
            else
            {
                throw new ArgumentException(
                    "Nie udało się wczytać adresu kontrahenta wybranego na dokumencie.");
            }
        }

        /// <summary>
        /// Tries the customer's DefaultDelivery address and uses it only if its DeliveryAddress
        /// flag is set. Otherwise it uses the Recipient address's latest history row (highest
        /// adrh_Id) through FillBaseAddress. A zero customer id, or a Recipient address that is
        /// missing or has no history, throws Cl_ShippingException. This is the last fallback of the
        /// other priority strategies.
        /// </summary>
        private void FillAddressByDeliveryPriority(tb_cur_Shipment vrpShipment, int vrpCustomerId)
        {
            bool vcResultFill = false;
            Address vcAddress = null;

            if (vrpCustomerId != 0)
            {
                vcAddress =
                    vrcAddressManager.GetAddress(vrpCustomerId, E_AddressType.DefaultDelivery);

                if (vcAddress != null && vcAddress.AddressTypes.DeliveryAddress)
                {
                    FillShipmentAddress(vrpShipment, vcAddress, E_AddressType.DefaultDelivery);
                    vcResultFill = true;
                }

                if (!vcResultFill)
                {
                    vcAddress = vrcAddressManager.GetAddress(vrpCustomerId, E_AddressType.Recipient);

                    if (vcAddress != null && vcAddress.AddressHistory.Count > 0)
                    {
                        FillBaseAddress(vrpShipment,
                            vcAddress.AddressHistory.OrderByDescending(x => x.adrh_Id).First());
                    }
                    else
                    {
                        throw new Cl_ShippingException(
                            "Nie udało się załadować poprawnego adresu w ewidencji adresowej.");
                    }
                }
            }
            else
            {
                throw new Cl_ShippingException(
                    "Wybrany dokument nie posiada odbiorcy, nie można automatycznie utworzyć przesyłki.");
            }
        }

        /// <summary>
        /// Uses the customer's default additional address only when the parameter is on and the
        /// add-on reports it is available; otherwise it defers to FillAddressByDeliveryPriority. A
        /// zero customer id throws Cl_ShippingException.
        /// </summary>
        private void FillAddressByAdditionalAddressPriority(tb_cur_Shipment vrpShipment, int vrpCustomerId)
        {
            bool vcResult = false;
            if (vrpCustomerId != 0)
            {
                if (Cl_Common.ShippingParameters.AdditionalAddresses)
                {
                    var vcAdditionalAdressess = new Cl_AdditionalAddresses();

                    if (vcAdditionalAdressess.AditionalAddressesAvaliable)
                    {
                        var vcAddresses = vcAdditionalAdressess.GetCustomerAddressList(vrpCustomerId);
                        if (vcAddresses.Exists(x => x.Default))
                        {
                            // SingleOrDefault throws InvalidOperationException when the list holds
                            // more than one default entry.
                            var vcAddress = vcAddresses.SingleOrDefault(x => x.Default);
                            if (vcAddress != null)
                            {
                                FillShimpentAddressByAdditionalAddress(vrpShipment, vcAddress);
                                // sh_rec_cu_id was just set from the additional address's
                                // CustomerId, so these contact details come from that customer's
                                // Recipient address.
                                var vcAddressContractor = vrcAddressManager.GetAddress(vrpShipment.sh_rec_cu_id.Value,
                                    E_AddressType.Recipient);
                                FillShipmentAddressSpecificData(vrpShipment, vcAddressContractor);
                                vcResult = true;
                            }
                        }
                    }
                }

                if (!vcResult)
                {
                    FillAddressByDeliveryPriority(vrpShipment, vrpCustomerId);
                }
            }
            else
            {
                throw new Cl_ShippingException(
                    "Wybrany dokument nie posiada odbiorcy, nie można automatycznie utworzyć przesyłki.");
            }
        }

        private void FillShimpentAddressByAdditionalAddress(tb_cur_Shipment vrpShipment,
            ClE_AdditionalAddress vrpAdditionalAddress)
        {
            if (vrpAdditionalAddress != null)
            {
                // sh_adrh_id is zeroed and the shipment links to the additional address through
                // sh_ca_id; sh_addresstype gets a fixed value. Company comes from the additional
                // address's name, while sh_rec_name comes from the customer's Recipient address.
                vrpShipment.sh_adrh_id = 0;
                vrpShipment.sh_addresstype = -98;
                vrpShipment.sh_ca_id = vrpAdditionalAddress.Id;
                vrpShipment.sh_rec_cu_id = vrpAdditionalAddress.CustomerId;
                vrpShipment.sh_rec_country = vrpAdditionalAddress.CountryId;
                vrpShipment.sh_rec_city = vrpAdditionalAddress.City;
                vrpShipment.sh_rec_flat = vrpAdditionalAddress.Appart;
                vrpShipment.sh_rec_house = vrpAdditionalAddress.House;
                vrpShipment.sh_rec_street = vrpAdditionalAddress.Street;
                vrpShipment.sh_rec_mobile = vrpAdditionalAddress.Phone;
                vrpShipment.sh_rec_postcode = vrpAdditionalAddress.PostCode;
                vrpShipment.sh_rec_company = vrpAdditionalAddress.Name;

                Address vcAddressCustomer =
                    vrcAddressManager.GetAddress(vrpAdditionalAddress.CustomerId, E_AddressType.Recipient);
                vrpShipment.sh_rec_name = vcAddressCustomer.adr_Nazwa;
                vrpShipment.sh_rec_mail = GetEmail(vrpAdditionalAddress, vcAddressCustomer);
            }
            else
            {
                throw new ArgumentException("Wskazany adres dodatkowy nie istnieje.");
            }
        }

        /// <summary>
        /// The additional address's own email is used first, then the customer's primary mail,
        /// otherwise an empty string.
        /// </summary>
        private string GetEmail(ClE_AdditionalAddress vrpAdditionalAddress, Address vrpAddress)
        {
            if (!string.IsNullOrEmpty(vrpAdditionalAddress.Email))
            {
                return vrpAdditionalAddress.Email;
            }

            var email = vrpAddress.AddressMails.FirstOrDefault(x => x.am_Podstawowy == true);
            return email == null ? string.Empty : email.am_Email;
        }

        /// <summary>
        /// A negative id with a positive customer id is cast to E_AddressType and filled through
        /// GetAndFillAddress for DefaultDelivery, Mailing or Recipient. A positive id is an
        /// additional-address id, used only when the parameter is on and the add-on is available. A
        /// zero id, an unmatched type or a failed lookup falls back to
        /// FillAddressByAdditionalAddressPriority. Returns true only when the own-field address
        /// itself was used.
        /// </summary>
        private bool FillAddressFromOwnField(tb_cur_Shipment vrpShipment, int vrpCustomerId, int vrpAddressId)
        {
            bool vcResult = false;

            if (vrpAddressId != 0)
            {
                if (vrpAddressId < 0 && vrpCustomerId > 0)
                {
                    switch ((E_AddressType) vrpAddressId)
                    {
                        case E_AddressType.DefaultDelivery:
                            vcResult = GetAndFillAddress(vrpShipment, vrpCustomerId, E_AddressType.DefaultDelivery);
                            break;
                        case E_AddressType.Mailing:
                            vcResult = GetAndFillAddress(vrpShipment, vrpCustomerId, E_AddressType.Mailing);
                            break;
                        case E_AddressType.Recipient:
                            vcResult = GetAndFillAddress(vrpShipment, vrpCustomerId, E_AddressType.Recipient);
                            break;
                    }
                }
                else if (vrpAddressId > 0 && Cl_Common.ShippingParameters.AdditionalAddresses)
                {
                    var vcAdditionalAdressess = new Cl_AdditionalAddresses();
                    if (vcAdditionalAdressess.AditionalAddressesAvaliable)
                    {
                        var vcAddress = vcAdditionalAdressess.GetCustomerAdress(vrpAddressId);
                        if (vcAddress != null)
                        {
                            FillShimpentAddressByAdditionalAddress(vrpShipment, vcAddress);
                            vcResult = true;
                        }
                    }
                }

                if (!vcResult)
                {
                    FillAddressByAdditionalAddressPriority(vrpShipment, vrpCustomerId);
                }
            }
            else
            {
                FillAddressByAdditionalAddressPriority(vrpShipment, vrpCustomerId);
            }

            return vcResult;
        }

        /// <summary>
        /// Throws when the add-on is disabled in parameters, unavailable, or the id is not found.
        /// </summary>
        private void GetAndFillCustomerAdditionalAdress(tb_cur_Shipment vrpShipment, int vrpAdditionalAddressId)
        {
            // A disabled parameter throws InvalidOperationException; an unavailable add-on or an
            // unknown id throws ArgumentException. No recipient contact data is merged here;
            // FillAddress does that afterwards.
            if (Cl_Common.ShippingParameters.AdditionalAddresses)
            {
                var vcAdditionalAdressess = new Cl_AdditionalAddresses();

                if (vcAdditionalAdressess.AditionalAddressesAvaliable)
                {
                    var vcAddress = vcAdditionalAdressess.GetCustomerAdress(vrpAdditionalAddressId);
                    if (vcAddress != null)
                    {
                        FillShimpentAddressByAdditionalAddress(vrpShipment, vcAddress);
                    }
                    else
                    {
                        throw new ArgumentException("Wskazany adres dodatkowy nie istnieje.");
                    }
                }
                else
                {
                    throw new ArgumentException(Shipping.Properties.Resources.cnsErrorAdditionalAddressesNotAvaliable);
                }
            }
            else
            {
                throw new InvalidOperationException("Integracja z dodatkiem Dodatkowych adresów jest wyłączona");
            }
        }
    }
}
