/*
 * Fills the recipient section of the shipment form and picks the starting courier. The
 * FillAddressBy* methods choose which entry the address lookup (frintAddressType) selects,
 * following a configured priority and falling back to the customer's DefaultDelivery or Recipient
 * entry. ChangeAddressType copies the chosen entry into the recipient editors. It hands off to one
 * fill method per address type, then overwrites the first and last name from the first linked
 * document. The fill methods share vrcRecivierId and vrcCustomerHistoryAddress, which is set only
 * when the address comes from the customer's address history and is reset to 0 otherwise.
 * FillDefaultCourier settles on a courier, checks a GLS default account's credentials if needed,
 * and then hands off to AddAllPositionBaseOnCourier to set parcel defaults and add all positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Utilities;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Utilities;
using Shipping.Utilities.Exceptions;
using Shipping.Business;
using Shipping.Utilities.CustomException;
using Shipping.Entity;
using Shipping.API;
using Shipping.Connection;
using Shipping.Context;
using Shipping.DAL;
using ShippingCommon;

namespace Shipping.View
{
  public partial class Frm_Shipment : DevExpress.XtraEditors.XtraForm, I_Shipment
  {
    #region Methods

    /// <summary>
    /// Fills the recipient editors from a given address. If the address belongs to a different
    /// customer than vrcRecivierId, it loads the receiver's own address of vrpAddressType instead.
    /// A null address leaves the form unchanged.
    /// </summary>
    private void FillShipmentAddress(ClE_Address vrpAddress, E_AddressType vrpAddressType, Worker vrpWorker = null)
    {
      if (vrpAddress != null)
      {
        if (vrpAddress.CustomerId != vrcRecivierId)
        {
          this.FillAddress(vrpAddressType);
        }
        else
        {
          // The address Name goes into both the recipient and the company editor.
          this.frtxtRecipient.Text = vrpAddress.Name;
          this.frtxtCompany.Text = vrpAddress.Name;
          this.frtxtName.Text = vrpAddress.FirstName;
          this.frtxtLastName.Text = vrpAddress.LastName;
          this.frtxtPostCode.Text = vrpAddress.PostCode;
          this.frtxtCity.Text = vrpAddress.City;
          this.frtxtStreet.Text = vrpAddress.Street;
          this.frtxtHouse.Text = vrpAddress.HouseNumber;
          this.frtxtFlat.Text = vrpAddress.LocalNumber;
          this.frtxtEmail.Text = vrpAddress.Email;
          this.frtxtMobile.Text = vrpAddress.MobilePhone;
          this.frintCountry.EditValue = vrpAddress.StateId;
          if (vrpAddress.CustomerId.HasValue && vrpAddress.CustomerId > 0)
          {
            this.ShipmentRecipientId = Convert.ToInt32(vrpAddress.CustomerId);
          }

          // Runs after the customer check, so a positive WarehouseId overwrites a CustomerId just
          // stored in ShipmentRecipientId. With both unset or non-positive, ShipmentRecipientId
          // keeps its earlier value.
          if (vrpAddress.WarehouseId.HasValue && vrpAddress.WarehouseId > 0)
          {
            this.ShipmentRecipientId = Convert.ToInt32(vrpAddress.WarehouseId);
          }
        }
      }
    }

    /// <summary>
    /// Sets the starting selection of the address lookup from the configured default-address
    /// priority. Some branches end by loading customer address data.
    /// </summary>
    private void FillAddress(Administration.AddressSettings.Utilities.E_DefaultAddressPriority vrpPriority)
    {
      switch (vrpPriority)
      {
        case Administration.AddressSettings.Utilities.E_DefaultAddressPriority.BaseFirst:
          // BaseFirst only puts -1 into the lookup and does not pick any entry from the data
          // sources.
          this.frintAddressType.EditValue = -1;
          break;
        
        case Administration.AddressSettings.Utilities.E_DefaultAddressPriority.DefaultDeliveryFirst:
          this.FillAddressByDefaultDeliveryPriority();
          break;
        
        case Administration.AddressSettings.Utilities.E_DefaultAddressPriority.FromDocument:
          this.FillAddressByDocumentDeliveryPriority();
          break;
        
        case Administration.AddressSettings.Utilities.E_DefaultAddressPriority.AdditionalAddresses:
          this.FillAddressByAdditionalAddressPriority();
          break;
        
        case Administration.AddressSettings.Utilities.E_DefaultAddressPriority.OwnFieldOnDocument:
          // With no document list there is no own field to read, so the additional-address
          // priority is used. With an empty list, or more than one document, nothing is selected
          // at all.
          if (this.vrcDocuments == null)
          {
            this.FillAddressByAdditionalAddressPriority();
          }
          else
          {
            if (this.vrcDocuments.Count() == 1)
            {
              elmeTia.Document.Utilities.Cl_DocumentFilter vrlFiltr = new elmeTia.Document.Utilities.Cl_DocumentFilter{ DocumentId = this.vrcDocuments.First()};
              // First() throws if DocumentLoad returns no document for this id.
              elmeTia.Document.Entity.ClE_Document vrlDocument = new elmeTia.Document.Business.ClM_Document().DocumentLoad(vrlFiltr).First();
              elmeTia.Document.Utilities.E_Type vrlType = vrlDocument.TypeEnum;
              elmeTia.Document.Utilities.E_SubType vrlSubtype = vrlDocument.SubtypeEnum;
              // The own field on the document yields an address code. Its meaning is decided by
              // FillAddressFromOwnField: 0 means none, a negative value is an E_AddressType, and a
              // positive value is an additional-address key.
              int vrlAddressType = new Cl_ExtendedOwnFields().GetAddressFromOwnField(this.vrcDocuments.FirstOrDefault(), vrlType, 
                                                    vrlSubtype);
              this.FillAddressFromOwnField(this.vrcRecivierId, vrlAddressType);
            }
          }
          break;

        default:
          // Any unhandled priority only shows a warning; the lookup selection is left as it was.
          Cl_Common.Messages.Warning("Nie ustawiono poprawnego priorytetu domyślnego adresu.");
          break;
      }
    }
    
    /// <summary>
    /// Selects the customer's DefaultDelivery entry, or the Recipient entry if none exists. First()
    /// throws when the list also has no Recipient entry.
    /// </summary>
    private void FillAddressByDefaultDeliveryPriority()
    {
      if (this.AddressObjectDataSource.Exists(x => x.AdressType == E_AddressType.DefaultDelivery))
      {
        this.frintAddressType.EditValue = this.AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.DefaultDelivery).First().Id;
      }
      else
      {
        this.frintAddressType.EditValue = this.AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.Recipient).First().Id;
      }
    }
    
    /// <summary>
    /// A delivery address marked Default wins; its AdditionalAddressId becomes the selected value.
    /// SingleOrDefault throws if more than one entry is marked Default. Otherwise the fallback is
    /// the same as in the default-delivery priority.
    /// </summary>
    private void FillAddressByDocumentDeliveryPriority()
    {
      if (this.DeliveryAddressesDataSource.Exists(x => x.Default))
      {
        this.frintAddressType.EditValue = this.DeliveryAddressesDataSource.SingleOrDefault(x => x.Default).AdditionalAddressId;
      }
      else
      {
        if (this.AddressObjectDataSource.Exists(x => x.AdressType == E_AddressType.DefaultDelivery))
        {
          this.frintAddressType.EditValue = this.AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.DefaultDelivery).First().Id;
        }
        else
        {
          this.frintAddressType.EditValue = this.AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.Recipient).First().Id;
        }
      }
    }
    
    /// <summary>
    /// Same fallback chain as the document priority, except the preferred entry is the Default one
    /// among the additional addresses, selected by its Id. Two Default entries make SingleOrDefault
    /// throw.
    /// </summary>
    private void FillAddressByAdditionalAddressPriority()
    {
      if (this.AdditionalAddressesDataSource.Exists(x => x.Default))
      {
        this.frintAddressType.EditValue = this.AdditionalAddressesDataSource.SingleOrDefault(x => x.Default).Id;
      }
      else
      {
        if (this.AddressObjectDataSource.Exists(x => x.AdressType == E_AddressType.DefaultDelivery))
        {
          this.frintAddressType.EditValue = this.AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.DefaultDelivery).First().Id;
        }
        else
        {
          this.frintAddressType.EditValue = this.AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.Recipient).First().Id;
        }
      }
    }
    
    /// <summary>
    /// Selects an address from the code read out of a document's own field. vrlUpdated records
    /// whether a selection was made; if none was, the additional-address priority is applied. For
    /// example, a code of 5 with additional addresses switched off in ShippingParameters matches
    /// neither branch, so the fallback runs.
    /// </summary>
    private void FillAddressFromOwnField(int vrpCustomerId, int vrpAddressType)
    {
      bool vrlUpdated = false;
      if (vrpAddressType != 0)
      {
        // Negative codes are cast to E_AddressType, and only for a known customer. A negative code
        // with a customer id of 0 or less goes straight to the fallback.
        if (vrpAddressType < 0 &&
            vrpCustomerId > 0)
        {
          switch ((E_AddressType) vrpAddressType)
          {
            case E_AddressType.DefaultDelivery:
              // The list may have no entry of this type, for example after RemoveAddressTypes
              // removed it; the fallback below then runs.
              vrlUpdated = this.AddressObjectDataSource.Exists(x => x.AdressType == E_AddressType.DefaultDelivery);
              if (vrlUpdated)
              {
                this.frintAddressType.EditValue = this.AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.DefaultDelivery).First().Id;
              }
              break;
            
            // As with DefaultDelivery, a missing Mailing entry leaves vrlUpdated false and the
            // fallback runs.
            case E_AddressType.Mailing:
              vrlUpdated = this.AddressObjectDataSource.Exists(x => x.AdressType == E_AddressType.Mailing);
              if (vrlUpdated)
              {
                this.frintAddressType.EditValue = this.AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.Mailing).First().Id;
              }
              break;
            
            // The Recipient entry is assumed to exist; First() throws otherwise. Negative codes
            // matching no case keep vrlUpdated false.
            case E_AddressType.Recipient:
              this.frintAddressType.EditValue = this.AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.Recipient).First().Id;
              vrlUpdated = true;
              break;
          }
        }
        else if (vrpAddressType > 0 &&
                 Cl_Common.ShippingParameters.AdditionalAddresses)
        {
          Cl_AdditionalAddresses vrlAdditionalAddresses = new Cl_AdditionalAddresses();
          // Positive codes are looked up among the customer's additional addresses only when that
          // feature is available. A null result keeps vrlUpdated false.
          if (vrlAdditionalAddresses.AditionalAddressesAvaliable)
          {
            ClE_AdditionalAddress vrlAdditionalAddress = vrlAdditionalAddresses.GetCustomerAdress(vrpAddressType);
            if (vrlAdditionalAddress != null)
            {
              this.frintAddressType.EditValue = vrlAdditionalAddress.Id;
              vrlUpdated = true;
            }
          }
        }

        if (!vrlUpdated)
        {
          this.FillAddressByAdditionalAddressPriority();
        }
      }
      else
      {
        this.FillAddressByAdditionalAddressPriority();
      }
    }
    
    /// <summary>
    /// Removes the DefaultDelivery and Mailing entries from the address lookup's list when the
    /// customer type does not allow them. The lookup is refreshed after each removal so it shows
    /// the shortened list.
    /// </summary>
    private void RemoveAddressTypes(CustomerAddressType vrlAT)
    {
      if (!vrlAT.DeliveryAddress)
      {
        this.AddressObjectDataSource.RemoveAll(x => x.AdressType == E_AddressType.DefaultDelivery);
        this.frintAddressType.Refresh();
      }

      if (!vrlAT.MailingAddress)
      {
        this.AddressObjectDataSource.RemoveAll(x => x.AdressType == E_AddressType.Mailing);
        this.frintAddressType.Refresh();
      }
    }

    /// <summary>
    /// Uses the configured default courier when one is set (non-zero) and its licence is active;
    /// otherwise it uses the first available courier.
    /// </summary>
    private void FillDefaultCourier()
    {
      if ((int)Cl_Common.ShippingParameters.DefaultCourier != 0 && Cl_Utilities.CheckCourierActiveLicence(Cl_Common.ShippingParameters.DefaultCourier))
      {
        this.AddAllPositionBaseOnCourier(Cl_Common.ShippingParameters.DefaultCourier);
      }
      else
      {
        // First() throws if CourierDataSource has no entry for the first available courier, so
        // vrlCourierResource is not null past this line.
        tb_dic_Value vrlCourierResource = this.CourierDataSource.First(x => x.xv_obid.Value == (int)this.vrcShipping.GetFirstAvailableCourier());
      
        // GLS needs its default account's credentials checked against the courier before
        // positions are added.
        if (vrlCourierResource != null && vrlCourierResource.xv_obid == (int)Shipping.Application.Shared.Courier.Enumeration.ECourierType.GLS)
        {
          var defaultCourierAccount = vrcShippingDAO.Query.CourierAccountQueryService.CourierAccountListLoad((int)Shipping.Application.Shared.Courier.Enumeration.ECourierType.GLS)
              .FirstOrDefault(x => x.IsDefault);
          // defaultCourierAccount is null when no account is marked default, and the credential
          // check is then skipped.
          if (defaultCourierAccount != null)
          {
            // Reloads the full default account, which carries the login and decrypted password.
            // Decrypt is false because the password is passed already decrypted.
            var value = vrcShippingDAO.Query.CourierAccountQueryService.CourierAccountGet(defaultCourierAccount.Id);
            
            ClE_ConnectionParameter vrlConnectionParameter = new ClE_ConnectionParameter
            {
              UserName = value.Login,
              Password = value.DecryptedPassword,
              Decrypt=false
            };

            if (vrlCourierResource.xv_obid.HasValue)
            {
              // Blocks on the connection check's Result. A failed check throws
              // Cl_CourierConnectionException, naming the courier, and no positions are added.
              if (!this.vrcConnectionChecker.CheckConnection((Shipping.Application.Shared.Courier.Enumeration.ECourierType)vrlCourierResource.xv_obid.Value,
                vrlConnectionParameter).Result)
              {
                throw new Cl_CourierConnectionException(string.Format(Properties.Resources.ConnectionWithCourierFailed, (Shipping.Application.Shared.Courier.Enumeration.ECourierType)vrlCourierResource.xv_obid.Value));
              }
            }
          }
        }
        this.AddAllPositionBaseOnCourier((Shipping.Application.Shared.Courier.Enumeration.ECourierType)vrlCourierResource.xv_obid.Value);
      }
    }

    /// <summary>
    /// Sets the courier editor, then the courier's default parcel type, and adds every position to
    /// the parcel with those two settings.
    /// </summary>
    private void AddAllPositionBaseOnCourier(Shipping.Application.Shared.Courier.Enumeration.ECourierType vrpCourier)
    {
      Shipping.BackgroundShipment.Cl_DefaultParcelPackageType vrlDefaultType = new Shipping.BackgroundShipment.Cl_DefaultParcelPackageType();
      short vrlType = vrlDefaultType.GetDefaultParcelType(vrpCourier);
      this.frintCourierType.EditValue = (int)vrpCourier;
      // While the form is closing, only the courier editor has been set; parcel type and positions
      // are skipped.
      if (this.vrcFormIsClosing)
      {
        return;
      }

      this.frintParcelType.EditValue = vrlType;
      this.vrcParcels.CourierType = vrpCourier;
      this.vrcParcels.ParcelType = vrlType;
      this.vrcParcels.AddAllPositionsToParcel(true);
    }

    /// <summary>
    /// Asks each detail tab that implements the Czechlogistik shipment-details interface to set its
    /// receiving point. All other tabs are skipped.
    /// </summary>
    private void SetReceivingPoint()
    {
      foreach (var vrlTab in this.vrcDetailTabsControls)
      {
        if (vrlTab is Czechlogistik.Details.Interface.I_CzechlogistikShipmentDetails)
        {
          (vrlTab as Czechlogistik.Details.Interface.I_CzechlogistikShipmentDetails).SetReceivingPoint();
        }
      }
    }
    
    /// <summary>
    /// Refills the recipient editors after the address lookup selection changes. With nothing
    /// chosen, the customer's Recipient address is loaded.
    /// </summary>
    private void ChangeAddressType()
    {
      this.epvError.ClearErrors();
      E_AddressType vrlAddressType = this.vrcChoosedAddress != null? this.vrcChoosedAddress.AdressType: E_AddressType.Recipient;
      switch (vrlAddressType)
      {
        case E_AddressType.DefaultDelivery:
          // DefaultDelivery, Mailing and Recipient are read from the customer's address records by
          // type, through the E_AddressType overload of FillAddress.
          FillAddress(vrlAddressType);
          break;
        
        case E_AddressType.AdditionalAddress:
          this.FillAdditionalAddress(this.vrcChoosedAddress.Id);
          break;
        
        case E_AddressType.Delivery:
          this.FillDeliveryAddress(this.vrcChoosedAddress.Id);
          break;
        
        case E_AddressType.WarehouseAddress:
          this.FillWarehouseAddress(this.vrcChoosedAddress.Id);
          break;
        
        case E_AddressType.Mailing:
        case E_AddressType.Recipient:
          FillAddress(vrlAddressType);
          break;
        
        default:
          // Any other address type is rejected with an exception rather than leaving the editors
          // half filled.
          throw new InvalidOperationException("Nie obsługiwany Typ adresu.");
      }
      
      // Runs after every branch, so the first and last names written by the fill methods are
      // replaced with names from the first document. With no documents both become null. For a
      // person, the company editor is cleared.
      var addressBasicNames = this.vrcDocuments != null && this.vrcDocuments.Any()
        ? vrcShippingDAO.Query.ShippingAddressQueryService.AddressBasicNamesGet(this.vrcDocuments.First())
        : null;
      this.frtxtName.EditValue = addressBasicNames?.FirstName;
      this.frtxtLastName.EditValue = addressBasicNames?.LastName;
      if(addressBasicNames?.IsPerson == true)
      {
        this.frtxtCompany.EditValue = string.Empty;
      }
    }

    /// <summary>
    /// Fills the editors from a document delivery address. The lookup value is matched against
    /// AdditionalAddressId. vrcCustomerHistoryAddress is reset to 0 because the data does not come
    /// from the customer's address history.
    /// </summary>
    private void FillDeliveryAddress(int vrpAddressId)
    {
      ClE_ShipmentAddress vrlShipmentAddress = this.DeliveryAddressesDataSource.FirstOrDefault(x => x.AdditionalAddressId == vrpAddressId);
      if (vrlShipmentAddress != null)
      {
        this.ClearRecipientFields();
        this.vrcCustomerHistoryAddress = 0;
        this.frtxtCompany.Text = vrlShipmentAddress.Name;
        this.frtxtCity.Text = vrlShipmentAddress.City;
        this.frtxtFlat.Text = vrlShipmentAddress.LocalNumber;
        this.frtxtHouse.Text = vrlShipmentAddress.HouseNumber;
        this.frtxtPostCode.Text = vrlShipmentAddress.PostCode;
        this.frtxtStreet.Text = vrlShipmentAddress.Street;
        this.frtxtMobile.Text = vrlShipmentAddress.Phone;
        this.frtxtEmail.Text = vrlShipmentAddress.Email;
        if (!string.IsNullOrEmpty(vrlShipmentAddress.Country))
        {
          // Country is stored as text and converted to an id; an empty value leaves the country
          // editor untouched.
          this.frintCountry.EditValue = Convert.ToInt32(vrlShipmentAddress.Country);
        }
        this.frtxtLastName.Text = string.Empty;
        this.frtxtName.Text = string.Empty;
        // The two flags tell FillSpecificAddressData whether the delivery entry lacked a phone and
        // an email. That call is made only when the customer has a Recipient address.
        Address vrlAddress = this.vrcPresenter.GetAddress(this.vrcRecivierId, E_AddressType.Recipient);
        if (vrlAddress != null)
        {
          FillSpecificAddressData(vrlAddress, string.IsNullOrEmpty(vrlShipmentAddress.Phone), 
            string.IsNullOrEmpty(vrlShipmentAddress.Email));
        }
      }
    }

    /// <summary>
    /// Works like FillDeliveryAddress, but matches the lookup value against AddressHistoryId and
    /// writes no country.
    /// </summary>
    private void FillWarehouseAddress(int vrpAddressId)
    {
      ClE_ShipmentAddress vrlShipmentAddress = this.DeliveryAddressesDataSource.FirstOrDefault(x => x.AddressHistoryId == vrpAddressId);
      if (vrlShipmentAddress != null)
      {
        this.ClearRecipientFields();
        this.vrcCustomerHistoryAddress = 0;
        this.frtxtCompany.Text = vrlShipmentAddress.Name;
        this.frtxtCity.Text = vrlShipmentAddress.City;
        this.frtxtFlat.Text = vrlShipmentAddress.LocalNumber;
        this.frtxtHouse.Text = vrlShipmentAddress.HouseNumber;
        this.frtxtPostCode.Text = vrlShipmentAddress.PostCode;
        this.frtxtStreet.Text = vrlShipmentAddress.Street;
        this.frtxtMobile.Text = vrlShipmentAddress.Phone;
        this.frtxtEmail.Text = vrlShipmentAddress.Email;
        this.frtxtLastName.Text = string.Empty;
        this.frtxtName.Text = string.Empty;
        Address vrlAddress = this.vrcPresenter.GetAddress(this.vrcRecivierId, E_AddressType.Recipient);
        if (vrlAddress != null)
        {
          FillSpecificAddressData(vrlAddress, string.IsNullOrEmpty(vrlShipmentAddress.Phone),
            string.IsNullOrEmpty(vrlShipmentAddress.Email));
        }
      }
    }
    
    /// <summary>
    /// Fills the editors from a customer's additional address matched by Id. Its flat and house
    /// fields are named Appart and House, and the country comes from CountryId.
    /// </summary>
    private void FillAdditionalAddress(int vrpAddressId)
    {
      ClE_AdditionalAddress vrlShipmentAddress = this.AdditionalAddressesDataSource.FirstOrDefault(x => x.Id == vrpAddressId);
      if (vrlShipmentAddress != null)
      {
        this.ClearRecipientFields();
        this.vrcCustomerHistoryAddress = 0;
        this.frtxtCompany.Text = vrlShipmentAddress.Name;
        this.frtxtCity.Text = vrlShipmentAddress.City;
        this.frtxtFlat.Text = vrlShipmentAddress.Appart;
        this.frtxtHouse.Text = vrlShipmentAddress.House;
        this.frtxtPostCode.Text = vrlShipmentAddress.PostCode;
        this.frtxtStreet.Text = vrlShipmentAddress.Street;
        this.frtxtMobile.Text = vrlShipmentAddress.Phone;
        this.frtxtEmail.Text = vrlShipmentAddress.Email;
        this.frtxtLastName.Text = string.Empty;
        this.frtxtName.Text = string.Empty;
        this.frintCountry.EditValue = vrlShipmentAddress.CountryId;
        Address vrlAddress = this.vrcPresenter.GetAddress(this.vrcRecivierId, E_AddressType.Recipient);
        if (vrlAddress != null)
        {
          FillSpecificAddressData(vrlAddress, string.IsNullOrEmpty(vrlShipmentAddress.Phone), 
            string.IsNullOrEmpty(vrlShipmentAddress.Email));
        }
      }
    }

    /// <summary>
    /// Loads the receiver's address of the given type; when the presenter returns null the editors
    /// are left unchanged.
    /// </summary>
    private void FillAddress(E_AddressType vrpAddressType)
    {
      Address vrlAddress = this.vrcPresenter.GetAddress(this.vrcRecivierId, vrpAddressType);

      if (vrlAddress != null)
        {
        // The newest history entry is the one with the highest adrh_Id. Its id is kept in
        // vrcCustomerHistoryAddress, and an address with no history entry throws.
        AddressHistory vrlActAddress = vrlAddress.AddressHistory.OrderBy(x => x.adrh_Id).LastOrDefault();
          if (vrlActAddress != null)
          {
            this.vrcCustomerHistoryAddress = vrlActAddress.adrh_Id;
          }
          else
          {
            throw new Exception("Brak powiązanego wpisu w historii ewidencji adresowej.");
          }

          this.ClearRecipientFields();
          this.frtxtCity.Text = vrlAddress.adr_Miejscowosc;
          this.frtxtFlat.Text = vrlAddress.adr_NrLokalu;
          this.frtxtHouse.Text = vrlAddress.adr_NrDomu;
          this.frtxtPostCode.Text = vrlAddress.adr_Kod;
          this.frtxtStreet.Text = vrlAddress.adr_Ulica;
          this.frintCountry.EditValue = vrlAddress.adr_IdPanstwo;
          this.frtxtCompany.Text = vrlAddress.adr_Nazwa;
          this.frtxtMobile.Text = vrlAddress.adr_Telefon;
          this.frtxtLastName.Text = string.Empty;
          this.frtxtName.Text = string.Empty;

          // Checked after the editor was filled from adr_Telefon, so it reflects whether this
          // address had a phone.
          bool vrlPhoneEmpty = string.IsNullOrEmpty(this.frtxtMobile.Text);
          
          if (vrlActAddress != null)
          {
            // For Mailing and DefaultDelivery the extra data comes from the Recipient address: the
            // phone only if this address lacked one, and the email in every case. Other types take
            // both from the address itself.
            if (vrpAddressType == E_AddressType.Mailing || vrpAddressType == E_AddressType.DefaultDelivery)
            {
              Address vrlAddressRecipient = this.vrcPresenter.GetAddress(this.vrcRecivierId, E_AddressType.Recipient);
              if (vrlAddressRecipient != null)
              {
                FillSpecificAddressData(vrlAddressRecipient, vrlPhoneEmpty, true);
              }
            }
            else
            {
              this.FillSpecificAddressData(vrlAddress, true, true);
            }
          }
        }
    }

    #endregion
  }
}
