/*
 * Acts as the presenter between an I_Shipment view and the data and business layers while one
 * shipment is created or edited. It fills the view's lists (courier types, accounts, parcel types,
 * address choices), works out the recipient from the selected documents, and loads a stored or new
 * template into the view's Shipment. It also computes COD value and title, saves through the
 * shared Cl_Model.Instance context, and runs courier operations on the shipment. Most methods read
 * the view's Shipment or DocumentList, so a shipment must be on the view before those methods run.
 * The address methods add to the view's AddressObjectDataSource rather than replacing it.
 */
namespace Shipping.Presenter
{
    using Resources = Shipping.Properties.Resources;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Validation;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using Shipping.API;
    using Shipping.API.Documents;
    using Shipping.API.Exception;
    using Shipping.API.Parcel.Value.COD.Title;
    using Shipping.Application.Shared.Courier.Enumeration;
    using Shipping.Business;
    using Shipping.Business.ShipmentTemplate;
    using Shipping.Context;
    using Shipping.CourierOperation;
    using Shipping.CourierOperation.Operation.GroupedShipment;
    using Shipping.DAL;
    using Shipping.DAL.Dtos.Output;
    using Shipping.Entity;
    using Shipping.Interface;
    using Shipping.Model;
    using Shipping.Properties;
    using Shipping.Utilities;
    using Shipping.Utilities.COD;
    using Shipping.Utilities.EventViewer;
    using Shipping.Utilities.InPost;
    using elmeTia.Customer.Business;
    using elmeTia.Customer.Utilities;
    using elmeTia.SystemInterfaces.Document;
    using elmeTia.Utilities;
    using ShippingCommon;
    using static ShippingCommon.Cl_Common;
    using ShippingCommon.Utilities;

    /// <summary>
    /// Holds no shipment of its own: every read or write of the shipment goes through
    /// vrcView.Shipment. Several address methods apply the same recipient rule: every document must
    /// have a recipient, and all must share exactly one. Documents of type WarehouseExchangeOrder
    /// are handled as a separate case.
    /// </summary>
    internal class ClP_Shipment
    {
        /// <summary>
        /// Used for both the COD value calculated from documents and the COD value already declared
        /// on the shipment.
        /// </summary>
        private readonly Cl_ShipmentCODManager vrcShipmentCodManager;
        private I_Shipment vrcView;
        private ClM_Dictionary vrcDictionary;
        private ClM_Address vrcAddress;
        private ClM_Documents vrcDocuments;
        private ClM_Shipments vrcShipments;
        private Cl_ShipmentOperations vrcShipmentOperation;
        /// <summary>
        /// Data access object built once in the constructor; GetCourierAccounts reads courier
        /// accounts through it.
        /// </summary>
        private I_ShippingDAO vrcShippingDAO;

        /// <summary>
        /// Creates all collaborators up front, binding the DAO to the shared connection string, so
        /// every method can use the fields without further setup.
        /// </summary>
        public ClP_Shipment(I_Shipment vrpView)
        {
            this.vrcView = vrpView;
            this.vrcShipmentCodManager = new Cl_ShipmentCODManager();
            this.vrcDictionary = new ClM_Dictionary();
            this.vrcAddress = new ClM_Address();
            this.vrcDocuments = new ClM_Documents();
            this.vrcShipments = new ClM_Shipments();
            this.vrcShippingDAO = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
        }

        public IEnumerable<tb_dic_Value> GetCourierAccounts(ECourierType courierType)
        {
            // Maps each account into a dictionary value: id, name, and xv_int1 set to 1 for the
            // default account and 0 otherwise. The Select is deferred, so it only runs when the
            // caller enumerates the result.
            return this.vrcShippingDAO.Query.CourierAccountQueryService.CourierAccountListLoad((int)courierType)
                                    .Select(x => new tb_dic_Value { xv_id = x.Id, xv_name = x.Name, xv_int1 = x.IsDefault ? 1 : 0 });
        }

        /// <summary>
        /// Metoda pobierająca serwisy kurierskie.
        /// </summary>
        public void SetCourierTypeDataSource(bool vrpFilterCourierList)
        {
            this.vrcView.CourierDataSource = this.vrcDictionary.GetCourierTypes(vrpFilterCourierList);
        }

        /// <summary>
        /// Metoda pobierająca id kontrahenta na podstawie dokumentów listy wysyłkowej.
        /// </summary>
        /// <param name="vrpDocuments">Id dokumentów.</param>
        /// <returns>Zwraca id kontrahenta.</returns>
        public int GetCustomerId(IEnumerable<int> vrpDocuments)
        {
            // Returns the shared recipient id only when every document has a recipient, all
            // recipients are the same, and the first document is not a warehouse exchange order.
            // For example, recipients 5 and 5 give 5, while 5 and 7 give 0. Any document without a
            // recipient, or a null argument, also gives 0. An empty document list yields zero
            // distinct recipients and therefore 0.
            if (vrpDocuments != null)
            {
                List<Document> vrlDocumentList = this.vrcDocuments.GetDetailedDocumentList(vrpDocuments);
                if (vrlDocumentList.Any(x => !x.dok_OdbiorcaId.HasValue) == false)
                {
                    if (vrlDocumentList.Select(x => x.dok_OdbiorcaId).Distinct().Count() == 1)
                    {
                        if (vrlDocumentList.First().dok_Typ != (int)E_DocumentType.WarehouseExchangeOrder)
                        {
                            return (int)vrlDocumentList.First().dok_OdbiorcaId;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Metoda zwracająca nazwę kontrahenta.
        /// </summary>
        /// <param name="vrpCustomerId">Id kontrahenta.</param>
        /// <returns>Nazwa kontrahenta.</returns>
        public string GetCustomerName(int vrpCustomerId)
        {
            // If the first lookup throws for any reason, the catch retries the same filter through
            // the Connection member instead of the connection string. An exception from the retry
            // propagates to the caller.
            try
            {
                return ClM_Customer.LoadCustomerBasicData(elmeTia.Utilities.Cl_Connection.ConnectionString,
                    new Cl_CustomerFilter { Id = vrpCustomerId }).SingleOrDefault().Name;
            }
            catch
            {
                return ClM_Customer.LoadCustomerBasicData(elmeTia.Utilities.Cl_Connection.Connection,
                    new Cl_CustomerFilter { Id = vrpCustomerId }).SingleOrDefault().Name;
            }
        }

        /// <summary>
        /// Metoda zwracająca id kontrahenta na dokumencie bazowym
        /// </summary>
        /// <returns>Id kontrahenta.</returns>
        public int GetBaseDocumentCustomerId()
        {
            // Uses only the first document on the view. If that document has no customer id,
            // GetValueOrDefault turns the missing value into 0.
            return Cl_Model.Instance.DocumentCustomerIdGet(this.vrcView.DocumentList.FirstOrDefault()).FirstOrDefault().GetValueOrDefault();
        }

        /// <summary>
        /// Metoda pobierająca typy paczek.
        /// </summary>
        /// <param name="vrpCourierType">Typ kuriera.</param>
        public void SetParcelTypeDataSource(ECourierType vrpCourierType)
        {
            // The courier's dictionary list is the default source. It is used as is when no
            // shipment is on the view, and for couriers other than InPost and AllegroOne.
            var vrlParcelTypeList = this.vrcDictionary.GetParcelTypes(vrpCourierType);
            if (this.vrcView.Shipment == null)
            {
                this.vrcView.ParcelTypeDataSource = vrlParcelTypeList;
                return;
            }

            if (vrpCourierType == ECourierType.InPost)
            {
                Cl_InPostParcelType vrlParcelType = new Cl_InPostParcelType();
                // For InPost, the dictionary list is narrowed using the shipment account's
                // decrypted first additional parameter and its login.
                this.vrcView.ParcelTypeDataSource = vrlParcelType.GetInPostParcelTypes(
                    vrlParcelTypeList,
                    this.vrcView.Shipment.Account.DecryptedAdditionalParam1,
                    this.vrcView.Shipment.Account.Login);
            }
            else if (vrpCourierType == ECourierType.AllegroOne)
            {
                // With no service id yet, the list shows the delivery methods of the shipment's
                // own Allegro account.
                if (string.IsNullOrEmpty((this.vrcView.Shipment as tb_cur_ShipmentAllegroOne)?.aon_ServiceId))
                {
                    int vrlAccountId = (vrcView.Shipment as tb_cur_ShipmentAllegroOne).aon_AccountId;

                    var query = Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.Where(x => x.adm_AccountId == vrlAccountId);

                    // The query first projects into an anonymous type and materialises it with
                    // ToList. The tb_dic_Value objects are then built in memory, which keeps their
                    // construction out of the LINQ to Entities translation.
                    this.vrcView.ParcelTypeDataSource = query.Select(x => new
                    {
                        xv_obid = x.adm_Id,
                        xv_name = x.adm_DeliveryMethodName,
                        xv_desc = x.adm_DeliveryMethodId
                    }).ToList().Select(y => new tb_dic_Value
                    {
                        xv_obid = y.xv_obid,
                        xv_name = y.xv_name,
                        xv_desc = y.xv_desc
                    }).ToList();
                }
                else
                {
                    // With a service id set, the methods come from the first Allegro account that
                    // is both active and verified, not from the shipment's account. If no account
                    // qualifies, FirstOrDefault gives 0, so only methods with account id 0 match.
                    this.vrcView.ParcelTypeDataSource = Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.Where(
                        x => x.adm_AccountId == Cl_Model.Instance.tb_cur_AllegroAccount.Where(y => y.saa_IsActive && y.saa_IsVerified)
                            .Select(z=>z.saa_Id).FirstOrDefault()).Select(x => new
                    {
                        xv_obid = x.adm_Id,
                        xv_name = x.adm_DeliveryMethodName,
                        xv_desc = x.adm_DeliveryMethodId
                    }).ToList().Select(y => new tb_dic_Value
                    {
                        xv_obid = y.xv_obid,
                        xv_name = y.xv_name,
                        xv_desc = y.xv_desc
                    }).ToList();
                }

            }
            else
            {
                this.vrcView.ParcelTypeDataSource = vrlParcelTypeList;
            }
        }

        /// <summary>
        /// Metoda pobierająca adresy kontrahenta.
        /// </summary>
        /// <param name="vrpDocuments">Id dokumentów.</param>
        /// <returns>Prawda jeżeli są generowane adresy jako adres dodatkowy. Fałsz w pozostałuch przypadkach.</returns>
        public bool GetCustomerAddresses(IEnumerable<int> vrpDocuments)
        {
            // Return value tells the caller whether to offer addresses generated as additional
            // ones. A single non-warehouse recipient loads that customer's default addresses and
            // returns false. A single recipient on a warehouse exchange order returns false.
            // Several recipients return true, and so does an empty list, because its distinct
            // count is 0. A missing recipient on any document, or a null argument, returns false.
            if (vrpDocuments != null)
            {
                List<Document> vrlDocumentList = this.vrcDocuments.GetDetailedDocumentList(vrpDocuments);
                if (vrlDocumentList.Any(x => !x.dok_OdbiorcaId.HasValue) == false)
                {
                    if (vrlDocumentList.Select(x => x.dok_OdbiorcaId).Distinct().Count() == 1 &&
                        vrlDocumentList.FirstOrDefault().dok_Typ != (int)E_DocumentType.WarehouseExchangeOrder)
                    {
                        int vrlCustomerId = (int)vrlDocumentList.First().dok_OdbiorcaId;
                        this.SetDefaultAddressessDataSource(vrlCustomerId);
                    }
                    else
                    {
                        if (vrlDocumentList.Select(x => x.dok_OdbiorcaId).Distinct().Count() == 1 &&
                            vrlDocumentList.FirstOrDefault().dok_Typ == (int)E_DocumentType.WarehouseExchangeOrder)
                        {
                            return false;
                        }

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Metoda pobierająca adresy domyślne.
        /// </summary>
        /// <param name="vrpCustomerId">Id kontrahenta.</param>
        public void SetDefaultAddressessDataSource(int vrpCustomerId = 0)
        {
            // Each entry in the address type dictionary is tried as a type; its xv_obid is cast to
            // E_AddressType.
            List<tb_dic_Value> vrlAddressDictionary = this.vrcDictionary.GetAddressTypeDictionary();
            List<ClE_AddressObject> vrlAddressObjectList = new List<ClE_AddressObject>();

            // Pobieranie aktualnego adresu kontrahenta.
            ClM_Address vrlClM_Address = new ClM_Address();
            foreach (var item in vrlAddressDictionary)
            {
                Address vrlAddress = vrlClM_Address.GetAddress(vrpCustomerId, (E_AddressType)item.xv_obid);
                if (vrlAddress != null)
                {
                    // The list entry carries the id of the latest history row, not the address id.
                    // A type whose address has no history row is skipped.
                    AddressHistory vrlAddressHistory = vrlClM_Address.GetLastAddressHistoryIdByAddressId(vrlAddress.adr_Id);
                    if (vrlAddress != null && vrlAddressHistory != null)
                    {
                        vrlAddressObjectList.Add(new ClE_AddressObject { Id = vrlAddressHistory.adrh_Id, Name = item.xv_name, AdressType = (E_AddressType)item.xv_obid });
                    }
                }
            }

            // Appends to whatever the view's list already holds; it does not clear it first.
            this.vrcView.AddressObjectDataSource.AddRange(vrlAddressObjectList);
        }

        /// <summary>
        /// Metoda pobierająca adresy dodatkowe.
        /// </summary>
        /// <param name="vrpCustomerId">Id kontrahenta.</param>
        public void SetAdditionalAddressesDataSource(int vrpCustomerId)
        {
            // Both the shipping parameter and the availability flag of the additional address
            // service must be on; otherwise nothing on the view changes.
            if (ShippingParameters.AdditionalAddresses)
            {
                Cl_AdditionalAddresses vrclAdditionalAddresses = new Cl_AdditionalAddresses();
                if (vrclAdditionalAddresses.AditionalAddressesAvaliable)
                {
                    List<ClE_AdditionalAddress> vrlAddOnlineAddresses = vrclAdditionalAddresses.GetCustomerAddressList(vrpCustomerId);
                    List<ClE_AddressObject> vrlAdditionaAddressObject = new List<ClE_AddressObject>();

                    // The additional address list is replaced, while the selectable address
                    // objects are appended to, each tagged as AdditionalAddress with the address's
                    // own id.
                    this.vrcView.AdditionalAddressesDataSource = vrlAddOnlineAddresses;
                    foreach (var item in vrlAddOnlineAddresses)
                    {
                        vrlAdditionaAddressObject.Add(new ClE_AddressObject { Id = item.Id, Name = item.Name, AdressType = E_AddressType.AdditionalAddress });
                    }

                    this.vrcView.AddressObjectDataSource.AddRange(vrlAdditionaAddressObject);
                }
            }
        }

        /// <summary>
        /// Metoda pobierająca adresy dostawy z dokumentu.
        /// </summary>
        /// <param name="vrpDocuments">Id dokumentów.</param>
        /// <param name="vrpHistoryAddressId">Id histori adresu.</param>
        /// <returns>Fałsz jeżeli ma być wygenerowany inny adres. W pozostałuch przypadkach prawda.</returns>
        public bool SetDocumentAddressesDataSource(IEnumerable<int> vrpDocuments, int vrpHistoryAddressId = 0)
        {
            // Returns false once a single recipient's address has been put on the view. For a
            // warehouse exchange order this is the recipient history address; otherwise it is the
            // selected history address, and the default of 0 adds nothing. Returns true for
            // several recipients (or an empty list), signalling that another address must be
            // generated. A null list or a document without a recipient returns false.
            if (vrpDocuments != null)
            {
                List<Document> vrlDocumentList = this.vrcDocuments.GetDetailedDocumentList(vrpDocuments);

                if (vrlDocumentList.Any(x => !x.dok_OdbiorcaId.HasValue) == false)
                {
                    if (vrlDocumentList.Select(x => x.dok_OdbiorcaId).Distinct().Count() == 1)
                    {
                        if (vrlDocumentList.FirstOrDefault().dok_Typ == (int)E_DocumentType.WarehouseExchangeOrder)
                        {
                            SetWarehouseAddressDataSourceByAddressID(Convert.ToInt32(vrlDocumentList.FirstOrDefault().dok_OdbiorcaAdreshId));
                        }
                        else
                        {
                            this.SetSelectedDocumentAddress(vrpHistoryAddressId);
                        }
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Metoda pobierająca adresy dociarcia do wybranych dokumętœw na podstawie dokumentów listy ładunkowej.
        /// </summary>
        /// <param name="vrpDocuments">Id dokumentów.</param>
        /// <returns>Prawda jeżeli ma być wyświetlane standardowe okno generowania adresów. W pozostałuch przypadkach fałsz.</returns>
        public bool GetDeliveryAdresses(IEnumerable<int> vrpDocuments)
        {
            // True means the standard address generation window should be shown, which happens
            // when the documents have more than one recipient (or none, for an empty list). A
            // single non-warehouse recipient fills the customer's delivery addresses and returns
            // false. A warehouse exchange order with one recipient returns false without loading
            // anything.
            if (vrpDocuments != null)
            {
                List<Document> vrlDocumentList = this.vrcDocuments.GetDetailedDocumentList(vrpDocuments);
                if (vrlDocumentList.Any(x => !x.dok_OdbiorcaId.HasValue) == false)
                {
                    if (vrlDocumentList.Select(x => x.dok_OdbiorcaId).Distinct().Count() == 1)
                    {
                        if (vrlDocumentList.First().dok_Typ != (int)E_DocumentType.WarehouseExchangeOrder)
                        {
                            int vrlCustomerId = (int)vrlDocumentList.First().dok_OdbiorcaId;
                            this.SetDeliveryAdressesDataSource(vrlCustomerId);
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Metoda pobierająca adres magazynu.
        /// </summary>
        /// <param name="vrpAddressId">Id adresu.</param>
        public void SetWarehouseAddressDataSourceByAddressID(int vrpAddressId)
        {
            ClM_Address vrlClM_Address = new ClM_Address();
            AddressHistory vrlAddress = vrlClM_Address.GetHistoryAddress(vrpAddressId);
            // A warehouse with no address, or an id with no history row, adds nothing.
            if (vrlAddress == null)
                return;
            // The object's id is the history row id, the same id used to fetch the warehouse
            // address for the delivery list.
            ClE_AddressObject vrlAddressObject = new ClE_AddressObject();
            vrlAddressObject.AdressType = E_AddressType.WarehouseAddress;
            vrlAddressObject.Id = vrlAddress.adrh_Id;
            vrlAddressObject.Name = "Adres magazynu";

            var vrlAdditionalAddresses = new Cl_NavireoAdditionalAddress();
            // Replaces the delivery address list with the single warehouse address, while the
            // address object is appended to the existing choices.
            this.vrcView.DeliveryAddressesDataSource = new List<ClE_ShipmentAddress>() { vrlAdditionalAddresses.GetAddressByHistoryAddressId(vrlAddress.adrh_Id) };
            this.vrcView.AddressObjectDataSource.Add(vrlAddressObject);
        }

        /// <summary>
        /// Metoda ustawiająca wybrany adres na dokumencie.
        /// </summary>
        /// <param name="historyAddressId">Id adresu.</param>
        public void SetSelectedDocumentAddress(int historyAddressId)
        {
            // Zero means no address was selected, so the lists stay as they are;
            // SetDocumentAddressesDataSource passes 0 by default.
            if (historyAddressId == 0)
            {
                return;
            }

            ClM_Address vrcClM_Address = new ClM_Address();
            AddressHistory vrlAddress = vrcClM_Address.GetHistoryAddress(historyAddressId);
            ClE_AddressObject vrlAddressObject = new ClE_AddressObject();
            vrlAddressObject.AdressType = E_AddressType.Delivery;
            vrlAddressObject.Id = vrlAddress.adrh_Id;
            vrlAddressObject.Name = "Adres dostawy na dokumencie";

            var vrlAdditionalAddresses = new Cl_NavireoAdditionalAddress();
            var vrlShipmentAdress = vrlAdditionalAddresses.GetAddressByHistoryAddressId(vrlAddress.adrh_Id);
            // Moves the history id into AdditionalAddressId and clears AddressHistoryId, so this
            // entry is keyed the same way as the customer delivery addresses. For example, history
            // id 42 becomes AdditionalAddressId 42 with AddressHistoryId 0.
            vrlShipmentAdress.AdditionalAddressId = vrlShipmentAdress.AddressHistoryId;
            vrlShipmentAdress.AddressHistoryId = 0;

            // Both lists are checked before adding, so calling this again with the same id, or
            // with an id already loaded from the customer's delivery addresses, adds nothing
            // twice. The check expects DeliveryAddressesDataSource to already hold a list.
            if (!this.vrcView.DeliveryAddressesDataSource.Any(x => x.AdditionalAddressId == vrlShipmentAdress.AdditionalAddressId))
            {
                this.vrcView.DeliveryAddressesDataSource.Add(vrlShipmentAdress);
            }

            if (!this.vrcView.AddressObjectDataSource.Any(x => x.Id == vrlShipmentAdress.AdditionalAddressId))
            {
                this.vrcView.AddressObjectDataSource.Add(vrlAddressObject);
            }
        }

        /// <summary>
        /// Metoda pobierająca adres magazynu na podstawie jego id.
        /// </summary>
        /// <param name="vrpWarehouseId">Id magazynu.</param>
        public void GetWarehouseAddressByWarehouseID(int vrpWarehouseId)
        {
            ClM_Address vrcClM_Address = new ClM_Address();
            // Resolves the warehouse to its address history id, then reuses the path that takes a
            // history id directly; that path adds nothing when no history row is found.
            int vrlAddressHistoryId = vrcClM_Address.GetWarehouseAddressHistoryIdByWarehouseId(vrpWarehouseId);
            this.SetWarehouseAddressDataSourceByAddressID(vrlAddressHistoryId);
        }

        /// <summary>
        /// Metoda pobiera adresy dostawy kontrahenta.
        /// </summary>
        /// <param name="vrpCustomerId">Id kontrahenta.</param>
        public void SetDeliveryAdressesDataSource(int vrpCustomerId)
        {
            var vrlAdditionalAddresses = new Cl_NavireoAdditionalAddress();
            var vrlClM_AdditionalAddresses = vrlAdditionalAddresses.GetCustomerDeliveryAddresses(vrpCustomerId);
            // The delivery address list is replaced with the customer's addresses, while matching
            // selectable objects are appended to the existing choices.
            this.vrcView.DeliveryAddressesDataSource = vrlClM_AdditionalAddresses;

            List<ClE_AddressObject> vrlAdditionaAddressObject = new List<ClE_AddressObject>();

            foreach (var item in vrlClM_AdditionalAddresses)
            {
                // The object id is AdditionalAddressId, matching the key used for deduplication in
                // SetSelectedDocumentAddress. The address type is the stored value negated before
                // the cast, so a stored -2 becomes type 2.
                vrlAdditionaAddressObject.Add(new ClE_AddressObject { Id = item.AdditionalAddressId, Name = item.Name, AdressType = (E_AddressType)(item.AddressType * -1) });
            }

            this.vrcView.AddressObjectDataSource.AddRange(vrlAdditionaAddressObject);
        }

        /// <summary>
        /// Metoda pobierająca adresy dodatkowe kontrahnta.
        /// </summary>
        /// <param name="vrpDocuments">Id dokumentów.</param>
        /// <returns>Prawda jeżeli kontrakbent ma adresy dodatkowe. W pozostałuch przypadkach Fałsz.</returns>
        public bool GetAdditionalAddresses(IEnumerable<int> vrpDocuments)
        {
            // Works only when additional addresses are switched on. A single non-warehouse
            // recipient loads that customer's additional addresses and returns false. Several
            // recipients return true. Warehouse exchange orders, documents without a recipient,
            // and a null list return false.
            if (ShippingCommon.Cl_Common.ShippingParameters.AdditionalAddresses && vrpDocuments != null)
            {
                List<Document> vrlDocumentList = this.vrcDocuments.GetDetailedDocumentList(vrpDocuments);

                if (vrlDocumentList.Any(x => !x.dok_OdbiorcaId.HasValue) == false &&
                    vrlDocumentList.FirstOrDefault().dok_Typ != (int)E_DocumentType.WarehouseExchangeOrder)
                {
                    if (vrlDocumentList.Select(x => x.dok_OdbiorcaId).Distinct().Count() == 1)
                    {
                        int vrlCustomerId = (int)vrlDocumentList.First().dok_OdbiorcaId;
                        this.SetAdditionalAddressesDataSource(vrlCustomerId);
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Metoda sprawdzająca czy to dokument przesunięcia międzymagazynowego.
        /// </summary>
        /// <returns>Prawda jeżeli to dokument przesunięcia międzymagazynowego. Fałsz w pozostałych przypadkach.</returns>
        public bool CheckIfISTransferOrderDocument()
        {
            // Looks only at the first document linked to the shipment on the view, so mixed
            // document types are judged by that one alone.
            return this.vrcView.Shipment.tb_cur_ShipmentDocument.FirstOrDefault().Document.dok_Typ == (int)E_DocumentType.WarehouseExchangeOrder;
        }

        /// <summary>
        /// Metoda ustawiająca źródło danych dla adresu dodatkowego na podstawie jego id.
        /// </summary>
        /// <param name="vrpAddressId">Id adresu w bazie hosgtingu.</param>
        public void SetAdditionalAddressDataSourceById(int vrpAddressId)
        {
            if (ShippingCommon.Cl_Common.ShippingParameters.AdditionalAddresses)
            {
                Cl_AdditionalAddresses vrclAdditionalAddresses = new Cl_AdditionalAddresses();

                if (vrclAdditionalAddresses.AditionalAddressesAvaliable)
                {
                    ClE_AdditionalAddress vrlAddOnlineAddress = vrclAdditionalAddresses.GetCustomerAdress(vrpAddressId);
                    // AdressType is set to the additional-address type.
                    ClE_AddressObject vrlAdditionaAddressObject = new ClE_AddressObject { Id = vrlAddOnlineAddress.Id, Name = vrlAddOnlineAddress.Name, AdressType = E_AddressType.AdditionalAddress };

                    // Unlike the per-customer variant, this loads one address by its id, replaces
                    // the additional address list with it, and appends the matching object.
                    this.vrcView.AdditionalAddressesDataSource = new List<ClE_AdditionalAddress>() { vrlAddOnlineAddress };
                    this.vrcView.AddressObjectDataSource.Add(vrlAdditionaAddressObject);
                }
            }
        }

        /// <summary>
        /// Metoda zapisująca przesyłkę w hostingu.
        /// </summary>
        /// <param name="vrpEdit">Parametr określający czy przesyłka jest edytowana.</param>
        /// <param name="vrpReferenceNumber">Numer referencyjny.</param>
        /// <returns>Prawda jeżeli wysyłka została zapisana w hostingu. Fałsz w przypadku błędu zapisu wysyłki w hostingu.</returns>
        public bool SaveShipment(bool vrpEdit, string vrpReferenceNumber = "")
        {
            // Stays false unless the whole loader call returns normally, so a validation error or
            // any other caught exception yields false.
            bool vrlSave = false;
                       
            try
            {
                Cl_Utilities.ExecuteMethodWithLoader(() =>
                {
                    // A new shipment without a number gets one assigned and is added to the shared
                    // context, so SaveChanges inserts it. When editing, or when a number is
                    // already set, nothing is added and SaveChanges stores whatever changes the
                    // context tracks.
                    if (!vrpEdit)
                    {
                        if (vrcView.Shipment.sh_number == null)
                        {
                            var vrlShippingExecution = new Cl_Shipping();
                            vrlShippingExecution.SetShipmentNumber(this.vrcView.Shipment, new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString));
                            Cl_Model.Instance.Shipments.Add(vrcView.Shipment);
                            ShippingCommon.Cl_Common.SystemLog.WriteEventLog("Dodanie przesyłki do kontekstu", System.Diagnostics.EventLogEntryType.Information);
                        }
                    }

                    Cl_DocumentStatus vrcSalesPanelDataHelper = new Cl_DocumentStatus();
                    // Document statuses are updated before SaveChanges, so they are stored in the
                    // same save as the shipment.
                    vrcSalesPanelDataHelper.UpdateDocumentStatus(this.vrcView.Shipment, false, false);

                    Cl_Model.Instance.SaveChanges();

                    // Automatic notification runs only after the save, and only for shipments
                    // still in preparation or whose earlier notification failed, when auto
                    // notification is enabled for that courier. The single shipment goes through
                    // the bulk operations manager with the reference number. Its events are copied
                    // into a new event manager that shows them only if there are errors.
                    if (vrcView.Shipment.StatusEnum == E_ShipmentStatus.NotificationError || vrcView.Shipment.StatusEnum == E_ShipmentStatus.InPreparation)
                    {
                        if (ShippingParameters.GetAutoParametersValue(vrcView.Shipment.CourierType, E_AutomaticOperation.AutoNotification))
                        {
                            var bulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
                            bulkOperationsManager.Notification(new List<tb_cur_Shipment> { this.vrcView.Shipment }, vrpReferenceNumber, false);

                            Cl_EventManager vrcEventManger = new Cl_EventManager();
                            vrcEventManger.AddEvents(bulkOperationsManager.GetEventManager().GetEventList());
                            vrcEventManger.ShowIfHasErrors();
                        }
                    }

                }, Resources.cnsSaving);

                vrlSave = true;
            }
            catch (DbEntityValidationException vrcEx)
            {
                // Validation errors are written to the trace only, one line per property and
                // message, and the user sees no message for them.
                foreach (var vrlDbEntityValidationResult in vrcEx.EntityValidationErrors)
                {
                    foreach (DbValidationError vrlDbValidationError in vrlDbEntityValidationResult.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}", vrlDbValidationError.PropertyName, vrlDbValidationError.ErrorMessage);
                    }
                }
            }
            catch (Exception vrcEx)
            {
                // Any other exception that reaches this method is shown to the user as an error
                // message.
                Cl_Common.Messages.Error(vrcEx.Message);
                vrlSave = false;
            }

            return vrlSave;
        }

        /// <summary>
        /// Metoda dodająca linki do dokumentów.
        /// </summary>
        /// <param name="vrpDocumentList">Id dokumentów.</param>
        /// <param name="vrpIsMainDoc">Parametr określający czy dokument jest bazowy.</param>
        public void AddDocumentLink(IEnumerable<int> vrpDocumentList, bool vrpIsMainDoc)
        {
            // Links each document id that is not yet linked to the shipment, all with the given
            // main document flag; existing links keep their flag. Each new link is added
            // immediately, so an id repeated in the input is linked only once. A null list does
            // nothing.
            if (vrpDocumentList != null)
            {
                foreach (var vrlDocId in vrpDocumentList)
                {
                    if (!this.vrcView.Shipment.tb_cur_ShipmentDocument.Any(x => x.shd_doc_id == vrlDocId))
                    {
                        tb_cur_ShipmentDocument vrlNewDocumentLink = new tb_cur_ShipmentDocument();
                        vrlNewDocumentLink.shd_doc_id = vrlDocId;
                        vrlNewDocumentLink.sh_ismaindoc = vrpIsMainDoc;

                        this.vrcView.Shipment.tb_cur_ShipmentDocument.Add(vrlNewDocumentLink);
                    }
                }
            }
        }

        /// <summary>
        /// Metoda pobierająca adres przesyłki na podstawie id dokumentu.
        /// </summary>
        /// <param name="vrpDocList">Lista id dokumentów wybranych do przesyłki.</param>
        /// <returns>Adres przesyłki.</returns>
        public AddressHistory GetAddress(IEnumerable<int> vrpDocList, ref bool vrlNoReceiverOnDocument)
        {
            // Returns null unless every document has a recipient and all share one; the address
            // comes from the first document's recipient history address. Unlike the other
            // recipient checks, warehouse exchange orders are not treated separately here.
            AddressHistory vrlShipmentAddress = null;
            if (vrpDocList != null)
            {
                List<Document> vrlDocumentList = this.vrcDocuments.GetDetailedDocumentList(vrpDocList);

                if (vrlDocumentList.Any(x => !x.dok_OdbiorcaId.HasValue) == false)
                {
                    if (vrlDocumentList.Select(x => x.dok_OdbiorcaId).Distinct().Count() == 1)
                    {
                        var vrlAddressId = (int)vrlDocumentList.First().dok_OdbiorcaAdreshId;

                        vrlShipmentAddress = this.vrcAddress.GetHistoryAddress(vrlAddressId);
                    }
                }
                else
                {
                    // The flag is only ever set to true, when some document lacks a recipient. In
                    // every other case the caller's value is left unchanged.
                    vrlNoReceiverOnDocument = true;
                }
            }

            return vrlShipmentAddress;
        }

        /// <summary>
        /// Metoda pobierająca adres na podstawie id klienta i typu adresu.
        /// </summary>
        /// <param name="vrpCustomerId">Id kontrahenta.</param>
        /// <param name="vrpAddressType">Typ adresu.</param>
        /// <returns>Adres.</returns>
        public Address GetAddress(int vrpCustomerId, E_AddressType vrpAddressType)
        {
            Address vrlAddress = null;

            // Both a customer id of 0 and an address type equal to 0 skip the lookup and return
            // null.
            if (vrpCustomerId != 0 && vrpAddressType != default(int))
            {
                vrlAddress = this.vrcAddress.GetAddress(vrpCustomerId, vrpAddressType);
            }

            return vrlAddress;
        }

        /// <summary>
        /// Metoda sprawdzająca status przesyłki.
        /// </summary>
        /// <returns>Prawda jeżeli wykonano bez błędu. Fałsz w przypadku wystąpienia błędu.</returns>
        public bool CheckStatus()
        {
            // Each operation wraps the view's current shipment in a new Cl_ShipmentOperations.
            // Check status calls Show unconditionally, so its results appear even without errors,
            // while the operations below show only errors.
            Cl_ShipmentOperations vrlCurrentShipment = new Cl_ShipmentOperations(this.vrcView.Shipment);
            var vrlErrorManager = vrlCurrentShipment.CheckStatus();
            vrlErrorManager.Show();

            return !vrlErrorManager.HasErrors;
        }

        /// <summary>
        /// Metoda wysyłajaca przesyłkę.
        /// </summary>
        /// <returns>Prawda jeżeli wykonano bez błędu. Fałsz w przypadku wystąpienia błędu.</returns>
        public bool Send()
        {
            Cl_ShipmentOperations vrlCurrentShipment = new Cl_ShipmentOperations(this.vrcView.Shipment);
            // Returns true only if the operation reported no errors; the errors are shown to the
            // user first.
            var vrlErrorManager = vrlCurrentShipment.Send();
            vrlErrorManager.ShowIfHasErrors();

            return !vrlErrorManager.HasErrors;
        }

        /// <summary>
        /// Metoda pobierająca etykietę przesyłki.
        /// </summary>
        /// <returns>Prawda jeżeli wykonano bez błędu. Fałsz w przypadku wystąpienia błędu.</returns>
        public bool DownloadLabel()
        {
            Cl_ShipmentOperations vrlCurrentShipment = new Cl_ShipmentOperations(this.vrcView.Shipment);
            // Returns true only if the label download reported no errors; any errors are shown to
            // the user first.
            var vrlErrorManager = vrlCurrentShipment.DownloadLabels(string.Empty, false);
            vrlErrorManager.ShowIfHasErrors();

            return !vrlErrorManager.HasErrors;
        }

        /// <summary>
        /// Metoda usuwajaca przesyłkę.
        /// </summary>
        /// <returns>Prawda jeżeli wykonano bez błędu. Fałsz w przypadku wystąpienia błędu.</returns>
        public bool Delete()
        {
            Cl_ShipmentOperations vrlCurrentShipment = new Cl_ShipmentOperations(this.vrcView.Shipment);
            // Returns true only if the deletion reported no errors; any errors are shown to the
            // user first.
            var vrlErrorManager = vrlCurrentShipment.DeleteShipment();
            vrlErrorManager.ShowIfHasErrors();

            return !vrlErrorManager.HasErrors;
        }

        /// <summary>
        /// Metoda pobierająca opis statusu przesyłki.
        /// </summary>
        /// <returns>Opis statusu.</returns>
        public string GetStatusText()
        {
            var vrlStatusList = this.vrcDictionary.GetShipmentStatusList();
            string vrlStatusText = string.Empty;

            // A missing shipment, or InPreparation, shows the name of InPreparation. An unknown
            // status code gives an empty string.
            if (vrcView.Shipment == null || vrcView.Shipment.sh_status == (int)E_ShipmentStatus.InPreparation)
            {
                // The status with dictionary id 1 is used here; First throws if the list has no
                // entry with that id.
                vrlStatusText = vrlStatusList.First(x => x.xv_obid == 1).xv_name;
            }
            else
            {
                var vrlShipmentStatus = vrlStatusList.FirstOrDefault(x => x.xv_obid == vrcView.Shipment.sh_status);
                if (vrlShipmentStatus != null)
                {
                    vrlStatusText = vrlShipmentStatus.xv_name;
                }
            }

            return vrlStatusText;
        }

        /// <summary>
        /// Metoda pobierająca wartość COD.
        /// </summary>
        public decimal GetCODValue(ECourierType vrpCourier)
        {
            decimal vrlCodValue = 0;

            IEnumerable<int> vrlDocumentList = null;
            // Documents come from the view's list when it is set, even if it is empty. Otherwise
            // they are the shipment's main linked documents. With neither source, the COD value
            // stays 0 and the calculator is not called.
            if (this.vrcView.DocumentList != null)
            {
                vrlDocumentList = this.vrcView.DocumentList;
            }
            else if (this.vrcView.Shipment.tb_cur_ShipmentDocument != null && this.vrcView.Shipment.tb_cur_ShipmentDocument.Where(x => x.sh_ismaindoc).Count() > 0)
            {
                vrlDocumentList = this.vrcView.Shipment.tb_cur_ShipmentDocument.Where(x => x.sh_ismaindoc).Select(x => x.shd_doc_id);
            }

            if (vrlDocumentList != null)
            {
                vrlCodValue = this.vrcShipmentCodManager.CalculateCoDValue(this.vrcView.Shipment, vrlDocumentList, vrpCourier);
            }

            return vrlCodValue;
        }

        /// <summary>
        /// Metoda pobierająca tytuł przesyłki.
        /// </summary>
        /// <returns>Pełny tytul.</returns>
        public string GetFullTitle()
        {
            StringBuilder vrlFullTitle = new StringBuilder();

            // Joins the full numbers of the documents that can be found, skipping missing ones,
            // with commas. For example, two documents numbered A/1 and A/2 give "A/1,A/2". The
            // trailing comma is removed, and the text is passed through TrimString with a limit of
            // 50. A null document list gives an empty string.
            if (this.vrcView.DocumentList != null)
            {
                foreach (int vrlDocumentId in this.vrcView.DocumentList)
                {
                    Document vrlDocument = this.vrcDocuments.GetDocument(vrlDocumentId);

                    if (vrlDocument != null)
                    {
                        vrlFullTitle.Append(vrlDocument.dok_NrPelny);
                        vrlFullTitle.Append(",");
                    }
                }

                if (vrlFullTitle.Length > 0)
                {
                    vrlFullTitle.Remove(vrlFullTitle.Length - 1, 1);
                }

                return Cl_Utilities.TrimString(vrlFullTitle.ToString(), 50);
            }

            return string.Empty;
        }

        /// <summary>
        /// Metoda zwracająca domyślny szablon.
        /// </summary>
        /// <param name="vrpCourier">Kurier.</param>
        /// <param name="vrpParcelType">Typ paczki.</param>
        /// <returns>Szablon przesyłki.</returns>
        public tb_cur_Shipment GetTemplate(ECourierType vrpCourier, short vrpParcelType)
        {
            // Among the stored templates for the courier, the one with the requested parcel type
            // is chosen. SingleOrDefault throws if more than one template has that parcel type.
            var vrlSh = this.vrcShipments.GetShipmentTemplates(vrpCourier, false)
                                .OrderBy(y => y.sh_id)
                                .SingleOrDefault(x => x.sh_par_type == vrpParcelType);

            if (vrlSh == null)
            {

                // When no stored template exists, a new one is created and given the requested
                // parcel type.
                var vrlShipmentTemplate = GetNewTemplate(vrpCourier);
                vrlShipmentTemplate.sh_par_type = vrpParcelType;

                return vrlShipmentTemplate;
            }

            return vrlSh;
        }

        /// <summary>
        /// Metoda ustawiająca źródło dańcyh klasy tb_cur_Shipment.
        /// </summary>
        /// <param name="vrpCourier">Kurier.</param>
        /// <param name="vrpParcelType">Typ paczki.</param>
        public void SetTemplateData(ECourierType vrpCourier, short vrpParcelType)
        {
            var vrlTemplate = this.GetTemplate(vrpCourier, vrpParcelType);
            var vrlObjectContext = ((IObjectContextAdapter)Cl_Model.Instance).ObjectContext;

            // A stored template is detached from the shared context first. Otherwise editing it,
            // and resetting sh_id to 0, would change the stored template at the next SaveChanges,
            // and SaveShipment could not add it as a new shipment.
            if (vrlTemplate.sh_id > 0)
            {
                vrlObjectContext.Detach(vrlTemplate);
            }
            this.vrcView.Shipment = vrlTemplate;
            this.vrcView.Shipment.sh_id = 0;
            // The new shipment starts in InPreparation and is marked as a non-template.
            this.vrcView.Shipment.sh_status = (int)E_ShipmentStatus.InPreparation;
            this.vrcView.Shipment.sh_istemplate = (int)E_ParcelType.Parcel;
        }

        /// <summary>
        /// Metoda ustawiająca źródło dańcyh klasy tb_cur_Shipment.
        /// </summary>
        /// <param name="vrpTemplateId">Id szablonu.</param>
        /// <returns>Prawda jeżeli szablon we wybranym id istnieje. Fałsz w pozostałuch przypadkach.</returns>
        public bool SetTemplateData(int vrpTemplateId)
        {
            bool vrlTemplateExisting = true;
            try
            {
                // Searches templates of all couriers for the id; more than one match makes
                // SingleOrDefault throw, which ends in the warning below.
                var vrlTemplate = this.vrcShipments.GetShipmentTemplates(ECourierType.Any, false).SingleOrDefault(x => x.sh_id == vrpTemplateId);

                var vrlObjectContext = ((IObjectContextAdapter)Cl_Model.Instance).ObjectContext;

                // When no template has this id, the view's shipment is set to null and the access
                // to sh_id then throws. The catch shows the warning and returns false, leaving the
                // view's shipment null. Unlike the courier overload, the status is not reset here.
                this.vrcView.Shipment = vrlTemplate;

                if (vrlTemplate.sh_id > 0)
                {
                    vrlObjectContext.Detach(vrlTemplate);
                }

                this.vrcView.Shipment.sh_id = 0;
                this.vrcView.Shipment.sh_istemplate = (int)E_ParcelType.Parcel;
            }
            catch
            {
                Cl_Common.Messages.Warning("Nie udało się wczytać szablonu, wybrany zostanie wariant domyślny przesyłki.");
                vrlTemplateExisting = false;
            }

            return vrlTemplateExisting;
        }

        /// <summary>
        /// Metoda pobierająca wartość uslugi COD zadeklarowanej na przesyłce.
        /// </summary>
        /// <returns>Wartość usługi.</returns>
        public decimal GetCurrentShipmentCodValue()
        {
            return this.vrcShipmentCodManager.GetShipmentCodValue(this.vrcView.Shipment);
        }

        /// <summary>
        /// Metoda walidująca wstawianie deklaracji COD.
        /// </summary>
        /// <param name="vrpDetailTab">Tab szczegułów przesyłki.</param>
        /// <returns>Prawda jeżeli walidacja zakończona sukcesem. Fałsz w przeciwnym przypadku.</returns>
        public bool ValidateCodCalculateOperation(I_ParcelDetails vrpDetailTab)
        {
            var vrlValidator = new Cl_ShipmentCODValidator();
            // Validation uses the view's document list and its current shipment along with the
            // detail tab.
            return vrlValidator.ValidateCodCalculateOperation(vrpDetailTab, this.vrcView.DocumentList, this.vrcView.Shipment);
        }

        /// <summary>
        /// Metoda ustawiająca tytuł paczki.
        /// </summary>
        /// <param name="vrpDetailTab">Tab szczegułów przesyłki.</param>
        public void SetCodTitle(I_ParcelDetails vrpDetailTab)
        {
            // The COD title is filled from the document numbers only for a shipment not yet saved,
            // whose sh_id is 0; a saved shipment keeps its title.
            if (this.vrcView.Shipment.sh_id == 0)
            {
                var vrlCodTitleCreator = new Cl_CodTitleSetter();
                vrlCodTitleCreator.SetCodTitle(vrpDetailTab, this.GetFullTitle());
            }
        }

        /// <summary>
        /// Metoda sprawdzająca czy parametr zezwalajacy na okno tworzenia pustych paczek jest wlączony.
        /// </summary>
        public void CheckAllowCreateEmptyParcels()
        {
            // When empty parcels are not allowed and documents are selected, creation is stopped
            // by an exception unless at least one document has an item in either of its two item
            // collections. One document with a single item is enough to pass. A null document list
            // skips the check.
            if (ShippingParameters.AllowToEmptyParcels == false)
            {
                var vrlDocumentReader = new Cl_DocumentGetter();

                if (this.vrcView.DocumentList != null && !vrlDocumentReader.GetDocuments(vrcView.DocumentList).Any(d => d.DocumentItems.Any() || d.DocumentItemsCollection.Any()))
                {
                    throw new Cl_EmptyParcelExeption("Przesyłka nie zostanie utworzona ponieważ dokument nie zawiera pozcji. Opcja zezwól na tworzenie pustych paczek nie jest włączona.");
                }
            }
        }

        /// <summary>
        /// Metoda zwracająca nowy szablon.
        /// </summary>
        /// <param name="vrpCourier">Kurier.</param>
        /// <returns>Szablon przesyłki.</returns>
        private tb_cur_Shipment GetNewTemplate(ECourierType vrpCourier)
        {
            // Building a new template is left to Cl_ShipmentTemplateCreator; GetTemplate then sets
            // the parcel type on the result.
            var vrlTemplateCeator = new Cl_ShipmentTemplateCreator();
            return vrlTemplateCeator.GetNewTemplate(vrpCourier);
        }
    }
}
