/*
 * Handles the shipment form's data: it adds the courier-specific detail tabs, copies the form
 * fields into the Shipment entity and back, checks the result and saves it through the presenter.
 * A save runs SaveShipment, then FillShipment, which copies the address, links documents and lets
 * each detail tab write its own fields, then ValidateForm, then the presenter's save, and sets
 * DialogResult to OK if that succeeds. The detail tab list vrcDetailTabsControls is shared state:
 * the helper events, FillShipment and ValidateForm all walk it to reach courier-specific controls.
 * The vrcFormBeingFilled flag is set while FillForm runs, so change handlers can tell a load apart
 * from a user edit.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using elmeTia.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Currency;
using Shipping.Entity;
using Shipping.Enumeration;
using Shipping.Interface;
using Shipping.Utilities;
using Shipping.Utilities.DPD.Enumeration;
using Shipping.View.AllegroOne.Details.View;
using Shipping.View.DPD.Interface;
using Shipping.View.Interface;
using Shipping.View.PEKAES.Interface;
using ShippingCommon;

namespace Shipping.View
{
    public partial class Frm_Shipment : XtraForm, I_Shipment
    {
        private void AddAllegroOneTabs()
        {
            // The detail tab list is started over here, so AddNewTab below is the only way
            // controls get into it for this courier.
            vrcDetailTabsControls = new List<I_ParcelDetails>();
            // The shipment is prepared from the source documents only when the form was not opened
            // with an existing shipment object. A receiving point is filled in only if none is
            // set, so a chosen one is kept.
            if (!vrcInitializedByShipmentObject)
            {
                vrcShipping.PrepareAllegroOneShipment(Shipment, vrcDocuments);

                if (((tb_cur_ShipmentAllegroOne)Shipment).aon_ReceivingPointId == null)
                    ((tb_cur_ShipmentAllegroOne)Shipment).aon_ReceivingPointId = GetDeliveryPoint(E_ShipmentPointType.AllegroOneReceivingPoint);
            }

            lblAllegroOneDeliveryMethod.InfoText = (Shipment as tb_cur_ShipmentAllegroOne).aon_ServiceName;

            this.vrcPresenter.SetParcelTypeDataSource(vrcCourier);

            UC_AllegroOneDetails vrlAllegroOneForm = new UC_AllegroOneDetails((Shipment as tb_cur_ShipmentAllegroOne));
            // A cash-on-delivery value of zero is not passed on, and the details control keeps its
            // own default.
            decimal cod = vrcPresenter.GetCODValue(ECourierType.AllegroOne);
            if (cod != 0)
            {
                vrlAllegroOneForm.SetCoDValue(cod, false, null, null);
            }
            // With no template, every parcel whose package type is 0 is set to 1 before the tab is
            // shown. Parcels that already have another type are left as they are.
            if (vrcTemplateId == 0)
            {
                foreach (var vrlParsel in vrcParcels.ParcelsDataSource.Where(x => x.par_packagetype == 0))
                    vrlParsel.par_packagetype = 1;
            }

            // The control is added both as a detail tab, which takes part in update and
            // validation, and as a content rewrite control.
            AddNewTab(vrlAllegroOneForm);
            vrcContentRewriteControls.Add(vrlAllegroOneForm);
        }
        /// <summary>
        /// Builds the recipient contact data for the PEKAES services. Contact person fields come
        /// from the first PEKAES data tab, and the address e-mail and phone come from the form's
        /// own text boxes. If there is no such tab, an empty object is returned.
        /// </summary>
        private ClE_RecipientContactData GetRecipientContactData()
        {
            var vrlPEKAESTab = (I_ShipmentDataPEKAES)vrcDetailTabsControls.Where(x => x is I_ShipmentDataPEKAES).FirstOrDefault();
            if (vrlPEKAESTab is not null)
            {
                return new ClE_RecipientContactData
                {
                    RecipientContactPersonEmail = vrlPEKAESTab.RecipientContactPersonEmail,
                    RecipientContactPersonPhone = vrlPEKAESTab.RecipientContactPersonPhone,
                    RecipientAddressEmail = frtxtEmail.Text,
                    RecipientPhoneNumber = frtxtMobile.Text
                };
            }

            return new ClE_RecipientContactData();
        }
        /// <summary>
        /// Builds the sender contact data from the first PEKAES correspondence tab. For a
        /// correspondence shipment all four values come from that tab. Otherwise the contact person
        /// fields are empty and the address e-mail and phone come from a new Cl_Manufacturer (Email
        /// and Phone2). If there is no such tab, an empty object is returned.
        /// </summary>
        private ClE_SenderContactData GetSenderContactData()
        {
            var vrlManufacturer = new Cl_Manufacturer();

            var vrlPEKAESTab = (I_ShipmentCorrespondenceDataPEKAES)vrcDetailTabsControls.Where(x => x is I_ShipmentCorrespondenceDataPEKAES).FirstOrDefault();
            if (vrlPEKAESTab is not null)
            {
                return new ClE_SenderContactData
                {
                    SenderContactPersonAddressEmail = vrlPEKAESTab.CorrespondenceShipment ? vrlPEKAESTab.SenderContactPersonEmail : string.Empty,
                    SenderContactPersonPhoneNumber = vrlPEKAESTab.CorrespondenceShipment ? vrlPEKAESTab.SenderContactPersonPhone : string.Empty,
                    SenderAddressEmail = vrlPEKAESTab.CorrespondenceShipment ? vrlPEKAESTab.SenderEmail : vrlManufacturer.Email,
                    SenderPhoneNumber = vrlPEKAESTab.CorrespondenceShipment ? vrlPEKAESTab.SenderPhone : vrlManufacturer.Phone2
                };
            }

            return new ClE_SenderContactData();
        }
        /// <summary>
        /// Total weight of all parcels on the shipment. With no parcels the sum is 0.
        /// </summary>
        private decimal PackageWeightGetEvent()
        {
            return Convert.ToDecimal(Shipment.tb_cur_Parcel.Sum(x => x.par_weight));
        }
        /// <summary>
        /// Reports the selected country id. Convert.ToInt32 on a null EditValue gives 0.
        /// </summary>
        private int ShipmentStateChangeEvent()
        {
            return Convert.ToInt32(frintCountry.EditValue);
        }
        /// <summary>
        /// Updates which services the DPD services tab shows for the new order type. The default
        /// delivery type is reset only when the change comes from the user, not while FillForm is
        /// loading the form, so a saved delivery type is not overwritten on load.
        /// </summary>
        private void DPDOrderTypeChangedEvent(E_OrderTypeDPD vrpOrderType)
        {
            I_ServicesDPD vrlDpdTab = (I_ServicesDPD)vrcDetailTabsControls.Where(x => x is I_ServicesDPD).FirstOrDefault();
            if (vrlDpdTab is not null)
            {
                vrlDpdTab.SetServiceVisibilityBaseOnOrderType(vrpOrderType);
                if (!vrcFormBeingFilled)
                    vrlDpdTab.SetDefaultDeliveryType();
            }
        }
        /// <summary>
        /// Returns the order type of the first DPD data tab in the list, or 0 if no such tab
        /// exists.
        /// </summary>
        private int ShipmentDeliveryTypeChangeEvent()
        {
            foreach (var vrlDetailWrapper in vrcDetailTabsControls)
                if (vrlDetailWrapper is I_ShipmentDataDPD)
                    return ((I_ShipmentDataDPD)vrlDetailWrapper).OrderTypeDPD;

            return 0;
        }
        /// <summary>
        /// Wraps a detail control in a new tab page that fills it. Only adding the page to the tab
        /// control goes through Invoke, so that call runs on the thread that owns the tab control.
        /// </summary>
        private void AddNewTab(I_ParcelDetails vrpDetailsControl)
        {
            XtraTabPage vrlTab = new XtraTabPage();
            ((Control)vrpDetailsControl).Dock = DockStyle.Fill;
            vrlTab.Text = vrpDetailsControl.TabName;
            vrlTab.Controls.Add((Control)vrpDetailsControl);
            frmShipmentTabs.Invoke(new Action(() =>
            {
                frmShipmentTabs.TabPages.Add(vrlTab);
            }));
            // The control is listed after its page is added. Update and validation only see
            // controls in this list.
            vrcDetailTabsControls.Add(vrpDetailsControl);
        }
        private void RemoveDetailsTabs()
        {
            // All pages except parcel, notes and courier are removed. ToArray takes a snapshot
            // first, because removing pages while enumerating the live collection would change it
            // during the loop.
            foreach (XtraTabPage vrpTab in frmShipmentTabs.TabPages.Where(x => x != tabParcel && x != tabNotes && x != tabCourier).ToArray())
            {
                if (vrpTab is I_ShipmentDataDPD)
                {
                    ((I_ShipmentDataDPD)vrpTab).ShipmentStateChangeEvent -= ShipmentStateChangeEvent;
                    ((I_ServicesDPD)vrpTab).ShipmentDeliveryTypeChangeEvent -= ShipmentDeliveryTypeChangeEvent;
                }
                if (vrpTab is I_ServicesPEKAES)
                {
                    ((I_ServicesPEKAES)vrpTab).GetRecipientContactDataEvent -= GetRecipientContactData;
                    ((I_ServicesPEKAES)vrpTab).GetSenderContactDataEvent -= GetSenderContactData;
                }
                
                // Only the page is removed here. vrcDetailTabsControls is not changed by this
                // method.
                frmShipmentTabs.TabPages.Remove(vrpTab);
            }
        }
        /// <summary>
        /// Loads the courier type list, keeps an already known recipient id (0 means none yet) or
        /// asks the presenter for one from the documents, and loads parcel types only when a
        /// courier is chosen.
        /// </summary>
        private void FillDictionaries(bool vrpActiveCourier)
        {
            this.vrcPresenter.SetCourierTypeDataSource(vrpActiveCourier);

            vrcRecivierId = (vrcRecivierId == 0) ? vrcPresenter.GetCustomerId(vrcDocuments) : vrcRecivierId;

            if (vrcCourier != ECourierType.None)
                this.vrcPresenter.SetParcelTypeDataSource(vrcCourier);
        }
        /// <summary>
        /// Returns true only if the form passed validation and, for statuses that are saved, the
        /// presenter reported success. When vrpClose is set and the result is true, the dialog
        /// closes with OK. Any exception leaves the result false.
        /// </summary>
        private bool SaveShipment(bool vrlClose, string vrpReferenceNumber = "")
        {
            bool vrlResult = false;
            try
            {
                FillShipment();

                if (ValidateForm())
                {
                    int status = Shipment.sh_status;
                    // Only InPreparation or NotificationError shipments are written through the
                    // presenter. Any other status counts as success without saving, so the form
                    // can still close with OK.
                    if (status is (int)E_ShipmentStatus.InPreparation or (int)E_ShipmentStatus.NotificationError)
                    {
                        // The first argument is true only for a shipment that already has an id
                        // and a form opened in edit mode.
                        if (vrcPresenter.SaveShipment(Shipment.sh_id > 0 && vrcEdit, vrpReferenceNumber))
                        {
                            vrlResult = true;
                        }
                    }
                    else
                    {
                        vrlResult = true;
                    }

                }
                else
                    Cl_Common.Messages.Error(Properties.Resources.cnsErrorShipment);
            }
            catch (DbEntityValidationException vrlException)
            {
                // Entity validation failures are only written to the trace, one line per property
                // error, with no message box. The method then returns false.
                foreach (var vrlValidationResult in vrlException.EntityValidationErrors)
                {
                    foreach (DbValidationError vrlValidationError in vrlValidationResult.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}",
                            vrlValidationError.PropertyName,
                            vrlValidationError.ErrorMessage);
                    }
                }
            }
            catch (Exception vrlException)
            {
                Cl_Common.Messages.Error(vrlException.Message);
            }

            // Non-short-circuit & on two bools gives the same result as &&.
            if (vrlResult & vrlClose)
            {
                DialogResult = DialogResult.OK;
            }


            return vrlResult;
        }
        /// <summary>
        /// Overload that always asks for the dialog to close after a successful save.
        /// </summary>
        private bool SaveShipment(string vrpReferenceNumber = "")
        {
            return SaveShipment(true, vrpReferenceNumber);
        }
        /// <summary>
        /// Copies the courier and recipient fields from the controls into Shipment. Names are
        /// passed to TrimString with a limit of 50 and the company with 100. City and post code are
        /// trimmed of surrounding spaces, and the other fields are copied as typed.
        /// </summary>
        private void FillObjectShipmentAddress()
        {

            Shipment.sh_couriersubname = vruCourier.CourierName;
            Shipment.sh_courierphonenumber = vruCourier.CourierPhone;
            Shipment.sh_couriertype = (int)vrcCourier;

            Shipment.sh_rec_city = frtxtCity.Text.Trim();
            Shipment.sh_rec_firstname = Cl_Utilities.TrimString(frtxtName.Text, 50);
            Shipment.sh_rec_flat = frtxtFlat.Text;
            Shipment.sh_rec_house = frtxtHouse.Text;
            Shipment.sh_rec_lastname = Cl_Utilities.TrimString(frtxtLastName.Text, 50);
            Shipment.sh_rec_mail = frtxtEmail.Text;
            Shipment.sh_rec_name = Cl_Utilities.TrimString(frtxtRecipient.Text, 50);
            Shipment.sh_rec_mobile = frtxtMobile.Text;
            Shipment.sh_rec_postcode = frtxtPostCode.Text.Trim();
            Shipment.sh_rec_street = frtxtStreet.Text;
            Shipment.sh_note = vruRemarks.Notes;
            Shipment.sh_rec_company = Cl_Utilities.TrimString(this.frtxtCompany.Text, 100);
            // A null country gives 0 here. FillShipment sets the country again later and uses 1
            // when none is selected.
            Shipment.sh_rec_country = Convert.ToInt32(frintCountry.EditValue);
        }
        private void FillShipment()
        {
            FillObjectShipmentAddress();

            // From this point Shipment is the object held by the parcels control, and the rest of
            // this method writes to that object.
            Shipment = vrcParcels.Shipment;

            // A template id set earlier is kept. Only a null or 0 value is replaced with the
            // form's template.
            if (Shipment.sh_templateId is null ||Shipment.sh_templateId.Value == 0)
                Shipment.sh_templateId = vrcTemplateId;

            // The chosen address id goes to sh_ca_id for an additional address and to sh_adrh_id
            // for any other address type. Without a chosen address, none of the three fields is
            // touched.
            if (vrcChoosedAddress != null)
            {
                Shipment.sh_addresstype = Convert.ToInt32(vrcChoosedAddress.AdressType);
                if (vrcChoosedAddress.AdressType == E_AddressType.AdditionalAddress)
                    Shipment.sh_ca_id = Convert.ToInt32(vrcChoosedAddress.Id);
                else
                    Shipment.sh_adrh_id = Convert.ToInt32(vrcChoosedAddress.Id);
            }
                
            // A recipient id of 0 means none is known, so the base document's customer is used.
            Shipment.sh_rec_cu_id = (vrcRecivierId == 0) ? vrcPresenter.GetBaseDocumentCustomerId() : vrcRecivierId;

            // Documents are linked only for a new, unnumbered shipment, so repeated saves in edit
            // mode do not link them again.
            if(!this.vrcEdit)
            {
                if (Shipment.sh_number is null)
                    AddDocumentLink();
            }

            // Every parcel gets the same parcel type as the shipment. A null selection becomes 0.
            foreach (var vrlParcel in vrcParcels.ParcelsDataSource)
                vrlParcel.par_type = Convert.ToInt16(frintParcelType.EditValue);

            Shipment.sh_par_type = Convert.ToInt16(frintParcelType.EditValue);

            // Detail tabs write their fields after the general fields, so anything a tab sets
            // there overrides the values above.
            foreach (var vrlDetailWrapper in vrcDetailTabsControls)
                vrlDetailWrapper.UpdateShipment();

            if (frintCountry.EditValue != null)
            {
                Shipment.sh_rec_country = (Int32)frintCountry.EditValue;
            }
            else
            {
                Shipment.sh_rec_country = 1;
            }

            Shipment.sh_courierremarks = vruCourier.CourierRemarks;
            Shipment.sh_CourierAccountId = Convert.ToInt32(frintCourierAccount.EditValue);
            // The currency is the symbol of the first currency returned for the documents, or an
            // empty string if there is none.
            Shipment.sh_currency = this.vrcDocumentManager.GetDocumentsCurrency(Cl_CollectionExtension.ConvertCollectionItemToString(vrcDocuments)).FirstOrDefault()?.CurrencySymbol ?? string.Empty;
        }
        private void AddDocumentLink()
        {
            // Primary documents are linked as main documents. Secondary documents pass false.
            vrcPresenter.AddDocumentLink(vrcDocuments, true);
            vrcPresenter.AddDocumentLink(vrcSecondaryDocuments, false);
        }
        /// <summary>
        /// Does the reverse of FillObjectShipmentAddress, from Shipment into the controls. Only the
        /// company and recipient name are passed through TrimString.
        /// </summary>
        private void FillFormAddress()
        {
            frtxtCompany.Text = Cl_Utilities.TrimString(this.Shipment.sh_rec_company, 100);
            frtxtCity.Text = this.Shipment.sh_rec_city;
            frtxtEmail.Text = this.Shipment.sh_rec_mail;
            frtxtFlat.Text = this.Shipment.sh_rec_flat;
            frtxtHouse.Text = this.Shipment.sh_rec_house;
            frtxtLastName.Text = this.Shipment.sh_rec_lastname;
            frtxtName.Text = this.Shipment.sh_rec_firstname;
            frtxtMobile.Text = this.Shipment.sh_rec_mobile;
            frtxtPostCode.Text = this.Shipment.sh_rec_postcode;
            frtxtRecipient.Text = Cl_Utilities.TrimString(this.Shipment.sh_rec_name, 50);
            frtxtStreet.Text = this.Shipment.sh_rec_street;

            vruCourier.CourierPhone = this.Shipment.sh_courierphonenumber;
            frintCountry.EditValue = this.Shipment.sh_rec_country;
        }
        /// <summary>
        /// Loads the form from Shipment. The flag is true throughout so that change handlers fired
        /// by setting EditValue act as a load and not as a user edit. The flag is reset at the end
        /// only if nothing throws.
        /// </summary>
        private void FillForm()
        {
            vrcFormBeingFilled = true;
            // The address combo is set only if one of the shipment's address ids is in the list.
            // An additional address (sh_ca_id) wins over sh_adrh_id when both are set and present.
            if (AddressObjectDataSource.Exists(x => x.Id == this.Shipment.sh_ca_id) ||
                AddressObjectDataSource.Exists(x => x.Id == this.Shipment.sh_adrh_id))
            {
                if (this.Shipment.sh_ca_id != null && this.Shipment.sh_ca_id != 0 &&
                    AddressObjectDataSource.Exists(x => x.Id == this.Shipment.sh_ca_id))
                    frintAddressType.EditValue = AddressObjectDataSource
                        .Where(x => x.Id == this.Shipment.sh_ca_id).Select(x=>x).FirstOrDefault().Id;
                else if(this.Shipment.sh_adrh_id != null && this.Shipment.sh_adrh_id != 0)
                    frintAddressType.EditValue = AddressObjectDataSource
                        .Where(x => x.Id == this.Shipment.sh_adrh_id).Select(x => x).FirstOrDefault().Id; ;
            }

            FillFormAddress();

            // For FedEx the courier name field holds a courier number. The stored value is used,
            // and if it is empty the default from the shipping parameters is used. Courier remarks
            // are shown only for FedEx.
            if (vrcCourier == ECourierType.FedEx)
            {
                if (!string.IsNullOrEmpty(Shipment.sh_couriersubname))
                {
                    vruCourier.CourierName = Shipment.sh_couriersubname;
                }
                else
                    vruCourier.CourierName = ShippingCommon.Cl_Common.ShippingParameters.FedExCourierNumber;

                vruCourier.CourierNameLabel = Shipping.Properties.Resources.CourierNumber;
                vruCourier.CourierRemarks = Shipment.sh_courierremarks;
            }
            else
            {
                vruCourier.CourierRemarksVisibility = false;
                vruCourier.CourierRemarksLabelVisibility = false;

                vruCourier.CourierNameLabel = Shipping.Properties.Resources.CourierName;
                vruCourier.CourierName = Shipment.sh_couriersubname;
            }
            
            // A null or 0 account leaves the account combo as it was.
            if (Shipment.sh_CourierAccountId != null && Convert.ToInt32(Shipment.sh_CourierAccountId)!=0)
            {

                frintCourierAccount.EditValue = Convert.ToInt32(Shipment.sh_CourierAccountId);
            }

            vrcFormBeingFilled = false;
        }
        /// <summary>
        /// Only sets an error and never clears one. ValidateForm clears all errors once at its
        /// start.
        /// </summary>
        private void SetIfError(Control vrpControl, bool vrpIsError, string vrpMessage)
        {
            if (vrpIsError)
            {
                epvError.SetError(vrpControl, vrpMessage);
                epvError.SetIconAlignment(vrpControl, ErrorIconAlignment.MiddleRight);
            }
        }
        /// <summary>
        /// Collects errors from several checks instead of stopping at the first, except for the
        /// mixed package type check below. Errors set on controls only through the error provider,
        /// such as a missing parcel type or address errors, make the result false through the
        /// HasErrors check at the end. Courier messages gathered in vrlSb are shown in one box.
        /// </summary>
        private bool ValidateForm()
        {
            this.epvError.ClearErrors();
            vrcLastTabWithError = string.Empty;
            var vrlSb = new StringBuilder();

            bool vrlReturn = true;

            if (frintCourierType.EditValue == null)
            {
                epvError.SetError(frintCourierType, Properties.Resources.cnsErrorCourierNotSelected);
                epvError.SetIconAlignment(frintCourierType, ErrorIconAlignment.MiddleRight);
                vrlReturn = false;
            }
            else
                vrlReturn = ValidateCouriers(vrlSb);

            // AllegroOne shipments need no courier account, so the account checks are skipped for
            // them.
            if (Convert.ToInt32(frintCourierType.EditValue) is not (int)ECourierType.AllegroOne)
            {
                if (frintCourierAccount.EditValue == null || Convert.ToInt32(frintCourierAccount.EditValue) == 0)
                {
                    epvError.SetError(frintCourierAccount, "Proszę wybrać konto kuriera.");
                    epvError.SetIconAlignment(frintCourierAccount, ErrorIconAlignment.MiddleRight);
                    vrlReturn = false;
                }
            }

            if (Convert.ToInt32(frintCourierType.EditValue) is not (int)ECourierType.AllegroOne)
            {
                if (frintCourierAccount.EditValue != null || Convert.ToInt32(frintCourierAccount.EditValue) != 0)
                {
                    if (!Shipment.Account.IsActive)
                    {
                        epvError.SetError(frintCourierAccount, "Wybrane konto jest nie aktywne.");
                        epvError.SetIconAlignment(frintCourierAccount, ErrorIconAlignment.MiddleRight);
                        vrlReturn = false;
                    }
                }
            }

            // This check only marks the control and records the parcel tab. The result turns false
            // later through epvError.HasErrors.
            if (vrcParcels.ParcelsDataSource.Count > 0 && frintParcelType.EditValue == null)
            {
                epvError.SetError(frintParcelType, Properties.Resources.cnsParcelTypeNotSelected);
                epvError.SetIconAlignment(frintParcelType, ErrorIconAlignment.MiddleRight);

                vrcLastTabWithError = tabParcel.Text;
            }

            Cl_ShipmentCurrency shipmentCurrency = new Cl_ShipmentCurrency();

            // A currency mismatch gives a warning box instead of a control error, but it still
            // fails validation.
            if (!shipmentCurrency.CheckIfShipmentCanBeCreatedWithChoosenCurrency(Shipment)) 
            {
                ShippingCommon.Cl_Common.Messages.Warning("Wybrany przewoźnik nie akceptuje waluty podanej w dokumentach");
                vrlReturn = false;
            }

            // Each address field's result from the validator is marked on its own text box. These
            // marks count only through HasErrors below.
            var vrlAdressValidator = new Shipping.API.Validation.Address.ShipmentAddressValidator().CreateValidator(Shipment);
            SetIfError(this.frtxtCity, vrlAdressValidator.City.IsError, vrlAdressValidator.City.Message);
            SetIfError(this.frtxtPostCode, vrlAdressValidator.PostCode.IsError, vrlAdressValidator.PostCode.Message);
            SetIfError(this.frtxtHouse, vrlAdressValidator.House.IsError, vrlAdressValidator.House.Message);
            SetIfError(this.frtxtStreet, vrlAdressValidator.Street.IsError, vrlAdressValidator.Street.Message);
            SetIfError(this.frtxtEmail, vrlAdressValidator.Email.IsError, vrlAdressValidator.Email.Message);
            SetIfError(this.frtxtCompany, vrlAdressValidator.Company.IsError, vrlAdressValidator.Company.Message);
            SetIfError(this.frtxtName, vrlAdressValidator.Name.IsError, vrlAdressValidator.Name.Message);
            SetIfError(this.frtxtLastName, vrlAdressValidator.LastName.IsError, vrlAdressValidator.LastName.Message);
            SetIfError(this.frintCountry, vrlAdressValidator.Country.IsError, vrlAdressValidator.Country.Message);

            if (!ValidateMobileFormat())
            {
                vrlReturn = false;
            }

            // A parcel with no package type is not allowed.
            if (Shipment.tb_cur_Parcel.Any(x => x.par_packagetype == null))
            {
                vrlReturn = false;
                Cl_Common.Messages.Error("Nie ustawiono typów opakowań dla wszystkich paczek");
            }

            // Runs only when empty parcels are not allowed by the parameters and at least one
            // parcel exists. After the first parcel with no contents it shows one message, brings
            // the parcel tab forward and stops looking.
            if (!Cl_Common.ShippingParameters.AllowToEmptyParcels && this.Shipment.tb_cur_Parcel.Any())
            {
                foreach (var curr in this.Shipment.tb_cur_Parcel)
                {
                    if (!curr.Contents.Any())
                    {
                        vrlReturn = false;
                        Cl_Common.Messages.Error("Istnieją paczki nie posiadające pozycji.");
                        this.tabParcel.Show();
                        break;
                    }
                }
            }
            else if (Shipment.CourierType is not ECourierType.GLS)
            {
                // Unless the courier is GLS, all parcels must share one package type.
                // Because this sits in the else branch, it runs only when the empty-parcel check
                // was skipped. It returns at once, so detail tabs are not validated and no tab is
                // selected.
                if (Shipment.tb_cur_Parcel.Select(x => x.par_packagetype).Distinct().Count() > 1)
                {
                    vrlReturn = false;
                    Cl_Common.Messages.Error("Paczki w przesyłce muszą być tego samego typu");
                    return vrlReturn;
                }
            }

            if (vrlSb.Length > 0)
                Cl_Common.Messages.Error(vrlSb.ToString());

            // Every detail tab is validated even after one fails. The last failing tab's name
            // replaces any earlier one, so it is the tab that gets selected.
            foreach (var vrlDetailWrapper in vrcDetailTabsControls)
            {
                if (!vrlDetailWrapper.ValidateForm())
                {
                    vrlReturn = false;
                    vrcLastTabWithError = vrlDetailWrapper.TabName;
                }
            }

            // Example: a missing parcel type records the parcel tab, and if a DPD tab then fails,
            // the DPD tab's name is stored and selected. The page is looked up by its caption
            // through Invoke.
            if (vrcLastTabWithError != string.Empty)
            {
                frmShipmentTabs.Invoke(new Action(() =>
                {
                    frmShipmentTabs.SelectedTabPage = frmShipmentTabs.TabPages.FirstOrDefault(x => x.Text == vrcLastTabWithError);
                }));
            }

            // Picks up every error set only on controls, so any marked control fails the whole
            // form.
            if (epvError.HasErrors)
                vrlReturn = false;

            return vrlReturn;
        }

    }
}
