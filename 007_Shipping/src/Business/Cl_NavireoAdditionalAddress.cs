/*
 * Turns address-history records into ClE_ShipmentAddress objects for shipping, from three sources.
 * A customer's delivery addresses come from a stored procedure on the shared Cl_Model.Instance
 * context. A single record is loaded by history id through ClM_Address. A document's address is
 * assembled from its history record plus the document's shipment-address row. The two
 * single-record methods return null when data is missing, while the list method returns an empty
 * list for no rows. Which properties get filled differs from method to method.
 */
using elmeTia.Customer.Business;
using elmeTia.Customer.Entity;
using elmeTia.Customer.Utilities;
using elmeTia.Utilities;
using Shipping.Context;
using ShippingCommon;
using ShippingCommon.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Business
{
    public class Cl_NavireoAdditionalAddress
    {
        public List<ClE_ShipmentAddress> GetCustomerDeliveryAddresses(int vrpCustomer)
        {
            // OverwriteChanges makes entities already tracked by the shared context take the
            // database values, so repeated calls do not return stale cached rows. ToList
            // materializes the rows before mapping.
            List<AddressHistory> addressHistories = Model.Cl_Model.Instance.sp_cur_CustomerDeliveryAddressesGet(vrpCustomer, System.Data.Entity.Core.Objects.MergeOption.OverwriteChanges).ToList();

            List<ClE_ShipmentAddress> lrlShipmentAddresses = new List<ClE_ShipmentAddress>();
            foreach (var addressHistory in addressHistories)
            {
                // AdditionalAddressId carries the history row id. Country holds the country id as
                // text, so 5 becomes "5", and it is an empty string when the id is null.
                lrlShipmentAddresses.Add(new ClE_ShipmentAddress()
                {
                    AdditionalAddressId = addressHistory.adrh_Id,
                    Street = addressHistory.adrh_Ulica,
                    City = addressHistory.adrh_Miejscowosc,
                    CustomerId = vrpCustomer,
                    Phone = addressHistory.adrh_Telefon,
                    HouseNumber = addressHistory.adrh_NrDomu,
                    Name = addressHistory.adrh_Nazwa,
                    PostCode = addressHistory.adrh_Kod,
                    LocalNumber = addressHistory.adrh_NrLokalu,
                    StateId = addressHistory.adrh_IdWojewodztwo,
                    Country = addressHistory.adrh_IdPanstwo == null ? string.Empty : addressHistory.adrh_IdPanstwo.ToString(),
                    AddressType = addressHistory.adr_TypAdresu,
                });
            }

            return lrlShipmentAddresses;
        }

        /// <summary>
        /// Returns null when ClM_Address finds no history row. This method fills AddressId and
        /// AddressHistoryId but leaves CustomerId and Country unset.
        /// </summary>
        public ClE_ShipmentAddress GetAddressByHistoryAddressId(int vrpHistoryAddressId)
        {
            ClM_Address lrlAddress = new ClM_Address();

            AddressHistory lrlAddressHistory = lrlAddress.GetHistoryAddress(vrpHistoryAddressId);

            if (lrlAddressHistory != null)
            {
                ClE_ShipmentAddress lrlRetVal = new ClE_ShipmentAddress()
                {
                    Street = lrlAddressHistory.adrh_Ulica,
                    City = lrlAddressHistory.adrh_Miejscowosc,
                    Phone = lrlAddressHistory.adrh_Telefon,
                    HouseNumber = lrlAddressHistory.adrh_NrDomu,
                    Name = lrlAddressHistory.adrh_Nazwa,
                    PostCode = lrlAddressHistory.adrh_Kod,
                    LocalNumber = lrlAddressHistory.adrh_NrLokalu,
                    StateId = lrlAddressHistory.adrh_IdWojewodztwo,
                    AddressType = lrlAddressHistory.adr_TypAdresu,
                    AddressId = lrlAddressHistory.adrh_IdAdresu,
                    AddressHistoryId = lrlAddressHistory.adrh_Id,
                };
                return lrlRetVal;
            }

            return null;
        }

        public ClE_ShipmentAddress GetAddressFromDocument(int vrpDocumentId, int vrpAddressType)
        {
            // documentId is the nullable form handed to the address-id and customer-id lookups.
            // Each lookup takes the first result and falls back to 0 when there is none, and an
            // address id of 0 leads to a null result below.
            int? documentId = vrpDocumentId;
            ClM_Address lrlAddress = new ClM_Address();
            //Pobieramy widok dokumentów żeby uzyskac wszystkie adresy dokumentu
            ClE_ShipmentAddress lrlAddressFromDocument = Model.Cl_Model.Instance.ShipmentAddressGet(vrpDocumentId, 0).FirstOrDefault();

            //Pobieramy id adresu dokumentu
            int documentAddressId = Model.Cl_Model.Instance.sp_cur_DocumentAddressIdGet(documentId).FirstOrDefault().GetValueOrDefault();

            //Pobieramy id klienta dokumentu
            int documentCustomerId = Model.Cl_Model.Instance.DocumentCustomerIdGet(documentId).FirstOrDefault().GetValueOrDefault();

            ClE_Customer lrlCustomer = ClM_Customer.LoadCustomer(new Cl_CustomerFilter()
            {
                Id = documentCustomerId
            }).FirstOrDefault();

            //Pobieramy dane z adresu dokumentu
            AddressHistory lrlAddressHistory = lrlAddress.GetHistoryAddress(documentAddressId);


            // Returns null when the document has no address id, its history row is missing or the document row is missing.
            if (documentAddressId != 0 && lrlAddressHistory != null && lrlAddressFromDocument != null)
            {
                // Street, city, phone, house and local numbers, state and ids come from the
                // history row. Country, e-mail, names, customer type, NIP, symbol and document
                // number come from the document row. CustomerId is the document's customer id.
                ClE_ShipmentAddress lcl_retVal = new ClE_ShipmentAddress
                {
                    Street = lrlAddressHistory.adrh_Ulica,
                    City = lrlAddressHistory.adrh_Miejscowosc,
                    CustomerId = documentCustomerId,
                    Phone = lrlAddressHistory.adrh_Telefon,
                    HouseNumber = lrlAddressHistory.adrh_NrDomu,
                    Name = lrlAddressHistory.adrh_Nazwa,
                    PostCode = lrlAddressHistory.adrh_Kod,
                    LocalNumber = lrlAddressHistory.adrh_NrLokalu,
                    StateId = lrlAddressHistory.adrh_IdWojewodztwo,
                    Country = lrlAddressFromDocument.Country,
                    Email = lrlAddressFromDocument.Email,
                    FirstName = lrlAddressFromDocument.FirstName,
                    LastName = lrlAddressFromDocument.LastName,
                    CustomerType = lrlAddressFromDocument.CustomerType,
                    DocumentNumber = lrlAddressFromDocument.DocumentNumber,
                    FullName = lrlAddressFromDocument.FullName,
                    Nip = lrlAddressFromDocument.Nip,
                    Symbol = lrlAddressFromDocument.Symbol,
                    AddressType = lrlAddressHistory.adr_TypAdresu,
                    AddressId = lrlAddressHistory.adrh_IdAdresu,
                    AddressHistoryId = lrlAddressHistory.adrh_Id
                };
                return lcl_retVal;
            }

            return null;
        }

    }
}
