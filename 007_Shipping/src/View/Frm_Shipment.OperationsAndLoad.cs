/*
 * Runs the shipment form's load sequence and the lifecycle actions started from it, for both
 * existing and new shipments. On load it fills dictionaries and address sources. An existing
 * shipment is then shown and locked unless it is still editable. A new one is built from
 * documents, a template or the default courier. Both paths then set receiving points, courier
 * account, notes and content, and run the automatic corrector. Notification, status check, courier
 * order, sending, label download and deletion each test sh_id and sh_status before handing off to
 * vrcPresenter or Cl_ShipmentOperations, then refresh the status text and lock or unlock controls.
 */
using Shipping.API.Correction;
using Shipping.API.Correction.DTO;
using Shipping.API.Correction.Interface;
using Shipping.API.Exception;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Business.ShipmentTemplate;
using Shipping.Context;
using Shipping.Currency;
using Shipping.Enumeration;
using Shipping.Interface;
using Shipping.Parcel.TypeSetter;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.View.InPost;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface;
using elmeTia.Customer.Business;
using elmeTia.Customer.Entity;
using elmeTia.Utilities;
using elmeTia.Warehouse.Business;
using elmeTia.Warehouse.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ShippingCommon;
using ShippingCommon.Utilities;

namespace Shipping.View
{
    public partial class Frm_Shipment : DevExpress.XtraEditors.XtraForm, Shipping.Interface.I_Shipment
    {

        #region private methods

        /// <summary>
        /// Uzypełnia dane odbiorcy na podstawie adresu klienta
        /// </summary>
        /// <param name="vrpAddress">Wybrany adres</param>
        private void FillSpecificAddressData(Shipping.Context.Address vrpAddress, bool vrpUpdatePhone = true, bool vrpUpdateEmail = true)
        {
            // The email is replaced only when the caller allows it and the address has a mail
            // list; an empty list clears the field instead of keeping the old text.
            if (vrpUpdateEmail && vrpAddress.AddressMails != null)
            {
                this.frtxtEmail.Text = vrpAddress.AddressMails.Count > 0 ? vrpAddress.AddressMails.FirstOrDefault().am_Email : string.Empty;
            }
            if (vrpUpdatePhone && vrpAddress.AddressPhone != null)
            {
                // The phone is picked by priority: the primary one first, then the first mobile,
                // then the first phone of any kind. For example, with a landline and a mobile and
                // neither primary, the mobile is chosen.
                Context.AddressPhone lrlPhoneNumber = null;
                if (vrpAddress.AddressPhone.ToList().Exists(x => x.tel_Podstawowy))
                {
                    lrlPhoneNumber = vrpAddress.AddressPhone.First(x => x.tel_Podstawowy);
                }
                else if (vrpAddress.AddressPhone.ToList().Exists(x => x.tel_Rodzaj == (int)Shipping.Utilities.E_PhoneType.Mobile))
                {
                    lrlPhoneNumber = vrpAddress.AddressPhone.First(x => x.tel_Rodzaj == (int)Shipping.Utilities.E_PhoneType.Mobile);
                }
                else if (vrpAddress.AddressPhone.ToList().Any())
                {
                    lrlPhoneNumber = vrpAddress.AddressPhone.FirstOrDefault();
                }

                // When the address has no phones, the mobile field keeps its current text.
                if (lrlPhoneNumber != null)
                {
                    this.frtxtMobile.Text = lrlPhoneNumber.tel_Numer;
                }
            }
            // The country is taken from the address only when none is chosen yet, so a country the
            // user already picked is never overwritten here.
            if (this.frintCountry.EditValue == null)
            {
                this.frintCountry.EditValue = vrpAddress.adr_IdPanstwo;
            }
        }

        /// <summary>
        /// Zabezpiecza wyczyszczenie danych odbiorcy w formularzu
        /// </summary>
        private void ClearRecipient()
        {
            // The clear runs only after the first question is confirmed; a yes to the second
            // question stops it before anything is changed.
            if (Cl_Common.Messages.Question(Shipping.Properties.Resources.cnsQuestionClearRecipient))
            {
                if (Cl_Common.Messages.Question(Shipping.Properties.Resources.cnsQuestionClearRecipient2))
                {
                    return;
                }
                // Resetting the recipient id and history address unlinks the customer, so later
                // address loading treats the recipient as not chosen.
                this.vrcRecivierId = 0;
                this.vrcCustomerHistoryAddress = 0;
                this.ClearRecipientFields();
                this.frintAddressType.Enabled = false;
                this.frtxtRecipient.Text = Shipping.Properties.Resources.cnsNoLinkedCustomer;
            }
        }

        /// <summary>
        /// Wyczyszczenia informacji o odbiorcy
        /// </summary>
        private void ClearRecipientFields()
        {
            // Only direct children of the recipient group are visited. Lookup editors are skipped,
            // so country and address type keep their values, and the recipient name box is left
            // for the caller to set.
            foreach (Control lrlControl in this.gpcRecipient.Controls)
            {
                if (lrlControl is TextEdit && !(lrlControl is LookUpEdit))
                {
                    if (lrlControl.Name != this.frtxtRecipient.Name)
                    {
                        lrlControl.Text = string.Empty;
                    }
                }
            }
            // Clearing the error provider also removes warning icons, such as the one the
            // corrector sets on the mobile field.
            this.epvError.ClearErrors();
        }

        /// <summary>
        /// Wykonuje notyfikację
        /// </summary>
        private void Notification()
        {
            if (this.Shipment == null)
            {
                Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsActionNotAvaliable);
                return;
            }
            // Notification can go ahead only after a save made here, so a shipment already past
            // these statuses always gets the "not available" message.
            bool lrlSave = false;

            // A new shipment, or one still in the InPreparation or NotificationError status, must
            // be saved before notification. If the user declines or the save fails, lrlSave stays
            // false and the action is reported as not available.
            if (this.Shipment.sh_id == 0 || (this.Shipment.sh_status == (int)E_ShipmentStatus.InPreparation) || this.Shipment.sh_status == (int)(E_ShipmentStatus.NotificationError))
            {
                if (Cl_Common.Messages.Question(Shipping.Properties.Resources.cnsQuestionSaveBeforeNotification) && this.SaveShipment(false))
                {
                    lrlSave = true;
                }
            }

            if (lrlSave)
            {
                // When automatic notification is off, the notification is sent explicitly and the
                // form is refreshed only if it reported no errors. When it is on, no notification
                // call is made here and the form is just refreshed and locked.
                if (Cl_Common.ShippingParameters.GetAutoParametersValue(this.Shipment.CourierType, E_AutomaticOperation.AutoNotification) == false)
                {
                    Cl_ShipmentOperations lrlCloseShipment = new Cl_ShipmentOperations(this.Shipment);
                    Utilities.EventViewer.Cl_EventManager lrlMessages = lrlCloseShipment.Notification("", false);
                    if (!lrlMessages.HasErrors)
                    {
                        this.SetStatusText();
                        this.LockControls();
                        return;
                    }
                }
                else
                {
                    this.SetStatusText();
                    this.LockControls();
                }
            }
            else
            {
                Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsActionNotAvaliable);
            }
        }

        /// <summary>
        /// Sprawdza status przesyłki
        /// </summary>
        private void CheckStatus()
        {
            // The status can be checked only for a saved shipment that has already left the
            // InPreparation and NotificationError statuses. Any other case falls through to the "not
            // available" message.
            if (this.Shipment != null && this.Shipment.sh_id != 0 && 
                this.Shipment.sh_status != (int)E_ShipmentStatus.InPreparation && 
                this.Shipment.sh_status != (int)E_ShipmentStatus.NotificationError)
            {
                // A false result means the status did not change, which is reported to the user.
                if (this.vrcPresenter.CheckStatus())
                {
                    // The check can move the shipment back to NotificationError. In that case the
                    // controls are unlocked again so the data can be corrected.
                    if (this.Shipment.sh_status == (int)E_ShipmentStatus.NotificationError)
                    {
                        this.EnableControls();
                    }
                    this.SetStatusText();
                    return;
                }
                else
                {
                    Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsNoStatusChange);
                    return;
                }
            }
            Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsActionNotAvaliable);
        }

        /// <summary>
        /// Odblokowuje kontrolki w formularzu
        /// </summary>
        private void EnableControls()
        {
            // All child controls are enabled first, then courier type and account are disabled
            // again, so an unlocked shipment can't switch courier or account.
            Utilities.Cl_Utilities.EnableChildControls(this);
            this.frintCourierType.Enabled = false;
            this.frintCourierAccount.Enabled = false;
            // Clearing the flag records that the form is editable again.
            this.vrcLocked = false;
        }

        /// <summary>
        /// Zamówienie kuriera
        /// </summary>
        private void OrderCourier()
        {
            // A courier can be ordered only for a saved shipment in the Accepted (registered)
            // status. Sending requires CourierOrdered, so the actions have to run in that order.
            if (this.Shipment != null && this.Shipment.sh_id != 0 && this.Shipment.sh_status == (int)E_ShipmentStatus.Accepted)
            {
                // When the order returns errors, nothing more is shown here and the status text is
                // left as it was.
                Cl_ShipmentOperations lrlCloseShipment = new Cl_ShipmentOperations(this.Shipment);
                Utilities.EventViewer.Cl_EventManager lrlMessages = lrlCloseShipment.OrderCourier(true);
                if (!lrlMessages.HasErrors)
                {
                    this.SetStatusText();
                    return;
                }
            }
            else
            {
                Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsActionNotAvaliable);
            }
        }

        /// <summary>
        /// Nadaje przesyłkę do kuriera
        /// </summary>
        private void Send()
        {
            // Only a shipment in the CourierOrdered status can be sent; a failed send leaves the
            // form unchanged without a message from this method.
            if (this.Shipment != null && this.Shipment.sh_id != 0 && this.Shipment.sh_status == (int)E_ShipmentStatus.CourierOrdered)
            {
                if (this.vrcPresenter.Send())
                {
                    this.SetStatusText();
                    return;
                }
            }
            else
            {
                Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsActionNotAvaliable);
            }
        }


        /// <summary>
        /// Pobiera etykiety przesyłki
        /// </summary>
        private void DownloadLabel()
        {
            // Labels exist only after the shipment has left the InPreparation and NotificationError
            // statuses, so the same guard as in CheckStatus applies.
            if (this.Shipment != null && this.Shipment.sh_id != 0 && this.Shipment.sh_status != (int)E_ShipmentStatus.InPreparation && this.Shipment.sh_status != (int)E_ShipmentStatus.NotificationError)
            {
                // A successful download is confirmed to the user; a failed one adds no message
                // here.
                if (this.vrcPresenter.DownloadLabel())
                {
                    Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsLabelsDowloaded);
                    return;
                }
            }
            else
            {
                Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsActionNotAvaliable);
            }
        }

        /// <summary>
        /// Usuwa przesyłkę
        /// </summary>
        private void DeleteShipment()
        {
            // Declining the first question cancels the deletion.
            if (!Cl_Common.Messages.Question(Shipping.Properties.Resources.cnsQuestionDeleteShipment))
            {
                return;
            }

            // A yes to this second question also ends the method without deleting.
            if (Cl_Common.Messages.Question(Shipping.Properties.Resources.cnsQuestionDeleteNotificationShipment))
            {
                return;
            }

            // An unsaved shipment has nothing to delete, so the method returns silently.
            if (this.Shipment == null || this.Shipment.sh_id == 0)
            {
                return;
            }

            // Deletion is allowed only in the InPreparation, NotificationError and Notification
            // statuses; every other status gets the "not available" message.
            if (this.Shipment.sh_status == (int)E_ShipmentStatus.InPreparation || this.Shipment.sh_status == (int)E_ShipmentStatus.NotificationError)
            {
                if (this.vrcPresenter.Delete())
                {
                    this.SetStatusText();
                    this.LockControls();
                }
            }
            else if (this.Shipment.sh_status == (int)E_ShipmentStatus.Notification)
            {
                if (this.vrcPresenter.Delete())
                {
                    // A shipment in the Notification status is deleted and the form closes with OK.
                    // An InPreparation or NotificationError shipment stays open and is re-locked
                    // instead.
                    base.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsActionNotAvaliable);
            }
        }

        /// <summary>
        /// Włącza menu akcji zależnie od licencji kuriera
        /// </summary>
        private void CheckLicense()
        {
            // The action menu is enabled or disabled from the license check for the form's current
            // courier.
            Utilities.CourierLicenceChecker.Cl_CourierLicenceChecker lrlLicenceChecker = new Utilities.CourierLicenceChecker.Cl_CourierLicenceChecker();
            this.barSubItem1.Enabled = lrlLicenceChecker.CheckLicence(this.vrcCourier);
        }
        /// <summary>
        /// Fillls Recipient Address Data Source.
        /// </summary>
        private void FillAddressesDataSource()
        {
            // The address source list is replaced on each call, so addresses from an earlier load
            // don't stay.
            this.AddressObjectDataSource = new List<Entity.ClE_AddressObject>();
            if (this.vrcRecivierId == 0)
            {
                // Without a linked recipient, an edited shipment loads its addresses from the
                // address type saved on it, while a new one loads them from its documents.
                if (this.vrcEdit)
                {
                    if (this.Shipment.sh_addresstype != null)
                    {
                        // A positive address type loads sources by that id. The value -7 marks a
                        // warehouse address and is loaded by the address id stored on the
                        // shipment.
                        if (this.Shipment.sh_addresstype > 0 || this.Shipment.sh_addresstype == -7)
                        {
                            // A null, zero or negative address type other than -7 loads no address
                            // source.
                            if (this.Shipment.sh_addresstype != -7)
                            {
                                this.vrcPresenter.SetAdditionalAddressDataSourceById((int)this.Shipment.sh_addresstype);
                                this.vrcPresenter.SetDeliveryAdressesDataSource((int)this.Shipment.sh_addresstype);
                                this.vrcPresenter.SetDefaultAddressessDataSource((int)this.Shipment.sh_addresstype);
                            }
                            else
                            {
                                this.vrcPresenter.SetWarehouseAddressDataSourceByAddressID(Convert.ToInt32(this.Shipment.sh_adrh_id));
                            }
                        }
                    }
                }
                else
                {
                    // The checks are joined with ||, so the first one returning true skips the
                    // rest and leads to the different-customers question. Declining it sets
                    // vrcDifferentCustomers, closes the form and tells the user the shipment is
                    // stopped.
                    if (vrcPresenter.SetDocumentAddressesDataSource(this.vrcDocuments, this.vrcHistoryAddressId)
                        || this.vrcPresenter.GetAdditionalAddresses(this.vrcDocuments)
                        || this.vrcPresenter.GetDeliveryAdresses(this.vrcDocuments)
                        || this.vrcPresenter.GetCustomerAddresses(this.vrcDocuments))
                    {
                        if (!Cl_Common.Messages.Question(Shipping.Properties.Resources.DifferentCustomers))
                        {
                            vrcDifferentCustomers = true;
                            this.Close();
                            Cl_Common.Messages.Message(Shipping.Properties.Resources.StopPreparingShipment);
                            return;
                        }
                    }
                }
            }
            else
            {
                // With a linked recipient, a warehouse is loaded by the warehouse id; any other
                // type loads additional, delivery and default addresses by the recipient id and
                // selects the document's history address.
                if (this.vrcAddressType == Utilities.E_AddressType.WarehouseAddress)
                {
                    this.vrcPresenter.GetWarehouseAddressByWarehouseID(vrcRecivierId);
                }
                else
                {
                    this.vrcPresenter.SetAdditionalAddressesDataSource(this.vrcRecivierId);
                    this.vrcPresenter.SetDeliveryAdressesDataSource(this.vrcRecivierId);
                    this.vrcPresenter.SetDefaultAddressessDataSource(this.vrcRecivierId);
                    this.vrcPresenter.SetSelectedDocumentAddress(this.vrcHistoryAddressId);
                }
            }
        }

        /// <summary>
        /// Ustawia punkty odbioru
        /// </summary>
        private void SetReceivingPointsFromDocument(I_ShipmentPoint vrpUCWithShipmentPoints, I_ShipmentPointManager vrpShipmentPointManager, Enumeration.E_ShipmentPointType vrpReceivingPointType)
        {
            // The manager is built outside the UI thread call, and Invoke runs the update
            // synchronously on the thread that owns the form, so this method can be called from a
            // worker thread.
            Cl_ShipmentDeliveryPointManager lrlShipmentPointOnDocument = new Cl_ShipmentDeliveryPointManager(vrpShipmentPointManager);
            this.Invoke(new Action(() => lrlShipmentPointOnDocument.SetShipmentPointsFromDocument(vrpUCWithShipmentPoints, this.vrcDocuments, vrpReceivingPointType)));
        }

        /// <summary>
        /// Updates the recipient.
        /// </summary>
        private void UpdateRecipientData()
        {
            // Both the recipient id and the address type must be set; otherwise the field shows
            // the "no linked customer" text.
            if (this.vrcRecivierId != 0 && this.vrcAddressType != 0)
            {
                if (this.vrcAddressType == Utilities.E_AddressType.WarehouseAddress)
                {
                    // The whole warehouse dictionary is loaded and filtered by id; when no
                    // warehouse or customer matches, the recipient text stays unchanged.
                    ClE_Warehouse lrlWarehouse = ClM_Warehouse.LoadWarehouseDictionary(Cl_Connection.Connection).Where(x => x.Id == this.vrcRecivierId).FirstOrDefault();
                    if (lrlWarehouse != null)
                    {
                        this.frtxtRecipient.Text = lrlWarehouse.Name;
                    }
                }
                else
                {
                    ClE_Customer lrlCustomer = ClM_Customer.LoadCustomer(new elmeTia.Customer.Utilities.Cl_CustomerFilter() { Id = this.vrcRecivierId }).FirstOrDefault();
                    if (lrlCustomer != null)
                    {
                        this.frtxtRecipient.Text = lrlCustomer.Name;
                    }
                }
            }
            else
            {
                this.frtxtRecipient.Text = Shipping.Properties.Resources.cnsNoLinkedCustomer;
            }
        }
        /// <summary>
        /// Loads form.
        /// </summary>
        private void Frm_Shipment_Load(Object sender, EventArgs e)
        {
            // Nothing runs in the designer, because the presenter and the database connection are
            // used here.
            if (!this.DesignMode)
            {
                try
                {
                    // The empty parcel check comes first, so an abort from it happens before any
                    // dictionary or address is loaded.
                    this.vrcPresenter.CheckAllowCreateEmptyParcels();

                    // The license state is read once and used both to fill dictionaries and to
                    // decide whether the shipment is locked.
                    bool lrlIsActive = Utilities.Cl_Utilities.CheckCourierActiveLicence(this.vrcCourier);
                    this.vrcShipmentRequrements.CheckRequireConnectionToOpenShipment(this.vrcCourier);
                    this.FillDictionaries(lrlIsActive);
                    this.FillAddressesDataSource();

                    // A form built from a shipment object shows an existing shipment; otherwise a
                    // new shipment is prepared from documents.
                    if (this.vrcInitializedByShipmentObject)
                    {
                        this.AddParcelsUserControl();
                        this.FillForm();

                        if (this.vrcCourier != Shipping.Application.Shared.Courier.Enumeration.ECourierType.None)
                        {
                            this.frintCourierType.Enabled = !vrcEdit;
                            this.frintCourierAccount.Enabled = !vrcEdit;
                            // The courier handler is detached while the saved courier is written
                            // into the lookup, so SelectCourier and the parcel default reset don't
                            // run over the loaded data.
                            this.frintCourierType.EditValueChanged -= this.frintCourierType_EditValueChanged;
                            this.frintCourierType.EditValue = (Int32)this.vrcCourier;
                            // The parcel type is taken from the first parcel, and only when
                            // parcels exist.
                            if (this.vrcParcels.ParcelsDataSource.Count > 0)
                            {
                                this.frintParcelType.EditValue = Convert.ToInt32(this.vrcParcels.ParcelsDataSource.First().par_type);
                                this.vrcParcels.CourierType = this.vrcCourier;
                                this.vrcParcels.SetShipment(this.Shipment);
                            }
                            this.frintCourierType.EditValueChanged += this.frintCourierType_EditValueChanged;
                        }

                        this.CheckLicense();

                        // A shipment stays editable only with an active license and while it is in
                        // the InPreparation or NotificationError status. In every other case it is
                        // read-only.
                        if (!lrlIsActive || (this.Shipment.sh_status != (int)E_ShipmentStatus.InPreparation && this.Shipment.sh_status != (int)E_ShipmentStatus.NotificationError))
                        {
                            this.LockControls();
                        }
                        else
                        {
                            this.SetControldByDependenciesOnCompletedData();
                        }
                    }
                    else
                    {
                        // The connection requirement is checked again for the default courier,
                        // because a new shipment may start with it.
                        this.vrcShipmentRequrements.CheckRequireConnectionToOpenShipment(Cl_Common.ShippingParameters.DefaultCourier);
                        this.AddEmptyParcelsUserControl();
                        this.FillAddress();
                        this.SetCustomerName();

                        Cl_ShipmentTemplateDocumentManager lrlShipmentTemplateManager = new Cl_ShipmentTemplateDocumentManager();
                        int lrlTemplateId = 0;
                        // A template passed in is checked against the documents. Without one, a
                        // template id is read from the documents' own fields and adopted only when
                        // it isn't zero.
                        if (this.vrcTemplateId != 0)
                        {
                            lrlShipmentTemplateManager.CheckIfContinueWhenDifferentTemplates(this.vrcDocuments, this.vrcTemplateId);
                        }
                        else
                        {
                            lrlTemplateId = lrlShipmentTemplateManager.GetTemplateIdFromOwnFields(this.vrcDocuments);
                        }

                        if (lrlTemplateId != 0)
                        {
                            this.vrcTemplateId = lrlTemplateId;
                        }

                        // Without a template, or when the template data can't be set, the default
                        // courier is used. The form may start closing during that, in which case
                        // loading stops.
                        if (this.vrcTemplateId == 0)
                        {
                            this.FillDefaultCourier();
                            if (vrcFormIsClosing)
                            {
                                return;
                            }
                        }
                        else
                        {
                            //wczytanie danych z szablonu
                            if (!this.vrcPresenter.SetTemplateData(this.vrcTemplateId))
                            {
                                this.FillDefaultCourier();
                                if (vrcFormIsClosing)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // Parcel templates are set before SetTemplateCourier, which adds
                                // all positions to the parcels.
                                this.vrcParcels.SetParcelTemplate(this.vrcTemplateId);
                                this.SetTemplateCourier();
                            }
                        }

                        this.SetControldByDependenciesOnCompletedData();
                    }

                    // A currency the courier doesn't support only raises a message; the form keeps
                    // loading.
                    Cl_ShipmentCurrency lrlShipmentCurrency = new Cl_ShipmentCurrency();
                    if (!lrlShipmentCurrency.CheckIfShipmentCanBeCreatedWithChoosenCurrency(this.Shipment))
                    {
                        Cl_Common.Messages.Message("Wybrany kurier nie obsługuje waluty z dokumentu/ów.");
                    }

                    // These steps run for both existing and new shipments, after the courier and
                    // parcels are known.
                    this.SetReceivingPoint();
                    this.SetCustomerChooseControl();
                    this.ChangeOrderType();
                    this.SetNotesPage();
                    this.RefreshCourierAccounts();
                    this.SetCourierAccount();
                    // The remarks and parcels controls are registered before SetShipmentContent
                    // runs.
                    this.vrcContentRewriteControls.Add(this.vruRemarks);
                    this.vrcContentRewriteControls.Add(this.vrcParcels);
                    this.SetShipmentContent();
                    this.SetStatusText();

                    //Subscription events.
                    this.frtxtPostCode.LostFocus += frtxtPostCode_OnLostFocus;
                    lblAllegroOneDeliveryMethod.Visible = vrcCourier == ECourierType.AllegroOne;
                    // Correction runs last, so it works on the fully filled form.
                    CorrectShipment();
                }
                catch (Cl_EmptyParcelExeption lrlExecption)
                {
                    this.AbortShipment(lrlExecption.Message);
                }
                catch(Cl_CalculateCodValueException lrlException)
                {
                    this.AbortShipment(lrlException.Message);
                    this.Close();
                }
                catch (Utilities.CustomException.Cl_CourierConnectionException lrlExecption)
                {
                    this.AbortShipment(lrlExecption.Message);
                }
                catch (Cl_DifferentShipmentTemplateException lrlExecption)
                {
                    this.AbortShipment(lrlExecption.Message);
                }
                catch (InvalidOperationException lrlException)
                {
                    Cl_Common.Messages.Warning(lrlException.Message);
                }
                catch (Exception lrlException)
                {
                    Cl_Common.Messages.Error(lrlException.Message);
                    base.DialogResult = DialogResult.Abort;
                }
            }
        }

        private void SetCourierAccount()
        {
            // An account saved on the shipment wins. Otherwise the first account whose xv_int1
            // equals 1 (or the first account when none has it) is chosen and stored on the shipment.
            if (this.Shipment != null && this.Shipment.sh_CourierAccountId is int && this.Shipment.sh_CourierAccountId != 0)
            {
                this.frintCourierAccount.EditValue = this.Shipment.sh_CourierAccountId;
            }
            else if (this.bsCourierAccounts.DataSource != null && this.bsCourierAccounts.DataSource is IEnumerable<tb_dic_Value> && (this.bsCourierAccounts.DataSource as IEnumerable<tb_dic_Value>).Any())
            {
                // For example, with accounts (xv_id 5, xv_int1 0) and (xv_id 8, xv_int1 1),
                // account 8 is chosen and written to both the lookup and the shipment.
                this.frintCourierAccount.EditValue = this.Shipment.sh_CourierAccountId = ((this.bsCourierAccounts.DataSource as IEnumerable<tb_dic_Value>).FirstOrDefault(x => x.xv_int1 == 1) ?? (this.bsCourierAccounts.DataSource as IEnumerable<tb_dic_Value>).First()).xv_id;
            }
        }

        /// <summary>
        /// Corrects shipment data and marks corrected fields.
        /// </summary>
        private void CorrectShipment()
        {
            // The form's address is copied into the shipment first so the corrector sees current
            // input; the corrected values are then written back to the form.
            FillObjectShipmentAddress();       
            IShipmentCorrector lrlShipmentCorrector =  new ShipmentCorrector().CreateShipmentCorrector(this.Shipment);

            lrlShipmentCorrector.CorrectShipment();
            FillFormAddress();
            // Only the phone number gets a correction icon.
            SetCorrectionInfoIcon(frtxtMobile, lrlShipmentCorrector.PhoneNumber);
        }


        /// <summary>
        /// A correction is marked with a warning icon at the middle right of the control; an
        /// uncorrected result sets nothing and removes no existing icon.
        /// </summary>
        private void SetCorrectionInfoIcon(Control vrpControl, CorrectionResult vrlCorrection)
        {
            if(vrlCorrection.IsCorrected)
            {
                epvError.SetError(vrpControl, vrlCorrection.Message, ErrorType.Warning);
                epvError.SetIconAlignment(vrpControl, ErrorIconAlignment.MiddleRight);
            }
        }

        /// <summary>
        /// Passes the current courier and the shipment's note to the remarks control.
        /// </summary>
        private void SetNotesPage()
        {
            this.vruRemarks.SetCurrentCourier(this.vrcCourier);
            this.vruRemarks.Notes = this.Shipment.sh_note;
        }

        /// <summary>
        /// Shows the message as a warning and sets the result to Abort, which closes the form when
        /// it is shown modally.
        /// </summary>
        private void AbortShipment(string vrpWarningMessage )
        {
            Cl_Common.Messages.Warning(vrpWarningMessage);
            base.DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// A recipient can't be picked for a warehouse address, so the button is disabled in that
        /// case.
        /// </summary>
        private void SetCustomerChooseControl()
        {
            this.btnSelectRecipient.Enabled = vrcAddressType != Utilities.E_AddressType.WarehouseAddress;
        }

        /// <summary>
        /// Services are limited by parcel type and weight first. The post code check runs unless
        /// the shipment has a saved post code while the post code box is empty.
        /// </summary>
        private void SetControldByDependenciesOnCompletedData()
        {
            SetAvaliableServicesBasedOnParcelType(false);
            SetAvaliableServicesBasedOnParcelsWeight();
            
            if (string.IsNullOrEmpty(this.Shipment.sh_rec_postcode) || !string.IsNullOrEmpty(frtxtPostCode.Text))
            {
                SetAvaliableServicesBasedOnPostCode();
            }
        }

        /// <summary>
        /// The event is raised on every focus loss, changed text or not, and nothing happens
        /// without subscribers.
        /// </summary>
        public void frtxtPostCode_OnLostFocus(object sender, EventArgs e)
        {
            PostCodeChangedEvent?.Invoke();
        }


        /// <summary>
        /// Updates recipient country and dependent details.
        /// </summary>
        private void frintCountry_EditValueChanged(Object sender, EventArgs e)
        {
            if (this.Shipment != null)
            {
                // A null country converts to 0.
                this.Shipment.sh_rec_country = Convert.ToInt32(this.frintCountry.EditValue);
                // For a DHL shipment the parcel type comes from the lookup, or from sh_par_type
                // when the lookup value converts to 0, and together with the country it decides
                // whether post number and delivery point can be used.
                if (this.Shipment is Context.tb_cur_ShipmentDHL && this.frintParcelType.EditValue != null)
                {
                    this.vrcDHLUCDetails.EnablePostNummerAndDeliveryPointBasedOnPackageType(Convert.ToInt32(this.frintParcelType.EditValue == null ? 0 : this.frintParcelType.EditValue) != 0 ? Convert.ToInt32(this.frintParcelType.EditValue) : Convert.ToInt32(this.Shipment.sh_par_type), 
                                                                                            Convert.ToInt32(this.frintCountry.EditValue));
                }
            }
            // The order type is updated even when no shipment is loaded.
            this.ChangeOrderType();
        }

        /// <summary>
        /// Changes order type of courier details based on selected country.
        /// </summary>
        private void ChangeOrderType()
        {
            // Each detail tab is updated by its own kind; tabs that are neither DPD nor InPost are
            // left as they are.
            foreach (I_ParcelDetails lrlParcelDetails in this.vrcDetailTabsControls)
            {
                if (lrlParcelDetails is Shipping.View.DPD.Interface.I_ShipmentDataDPD)
                {
                    // For DPD an empty country is replaced with id 1 before the order type is set,
                    // so the country lookup also changes.
                    if (Convert.ToInt32(this.frintCountry.EditValue) == 0)
                    {
                        this.frintCountry.EditValue = 1;
                    }
                    ((Shipping.View.DPD.Interface.I_ShipmentDataDPD)lrlParcelDetails).SetOrderType(Convert.ToInt32(this.frintCountry.EditValue));
                }

                // For the InPost tab, country id 1 gives order type 0 and any other country gives
                // 1.
                if(lrlParcelDetails is UC_ShipmentSecondDetailsInPost && Convert.ToInt32(this.frintCountry.EditValue) == 1)
                {
                    (lrlParcelDetails as UC_ShipmentSecondDetailsInPost).OrderType = 0;
                }
                else if (lrlParcelDetails is UC_ShipmentSecondDetailsInPost)
                {
                    (lrlParcelDetails as UC_ShipmentSecondDetailsInPost).OrderType = 1;
                }
            }
            // The parcels control is always told the country id, whatever tabs exist.
            this.vrcParcels.SetIsInternationalShipment(Convert.ToInt32(this.frintCountry.EditValue));
        }
        /// <summary>
        /// Ustawia kuriera z szalonu
        /// </summary>
        private void SetTemplateCourier()
        {
            // Both handlers are detached while the template's courier and parcel type are written
            // into the lookups, so the selection logic doesn't run again over the template data.
            this.frintCourierType.EditValueChanged -= this.frintCourierType_EditValueChanged;
            this.frintParcelType.EditValueChanged -= this.frintParcelType_EditValueChanged;
            this.vrcCourier = (Application.Shared.Courier.Enumeration.ECourierType)this.Shipment.sh_couriertype;
            this.frintCourierType.EditValue = this.Shipment.sh_couriertype;
            // The form can be closing after the courier lookup changes; the method then stops with
            // the handlers still detached.
            if (vrcFormIsClosing)
            {
                return;
            }
            // A shipment built from a template starts as an InPreparation one, regardless of the
            // status copied with the template.
            this.Shipment.sh_status = (int)E_ShipmentStatus.InPreparation;

            // The parcel type source is loaded for the courier before the parcel type is set, so
            // the lookup can show it; sh_par_type must have a value here.
            this.vrcPresenter.SetParcelTypeDataSource(this.vrcCourier);
            this.vrcParcels.CourierType = this.vrcCourier;
            this.vrcParcels.SetShipment(this.Shipment); 
            this.frintParcelType.EditValue = (Int32)this.Shipment.sh_par_type.Value;

            Cl_ParcelType lrlParcelType = new Cl_ParcelType();
            // The parcel type is applied to the shipment and parcels before the detail tabs are
            // rebuilt for the courier.
            lrlParcelType.SetParcelsType(Convert.ToInt16(this.frintParcelType.EditValue), this.vrcCourier, this.Shipment, vrcParcels);

            this.RemoveDetailsTabs();
            this.AddDetailsTabs();

            this.vrcParcels.AddAllPositionsToParcel(true);
           
            this.ChangeParcel();
            this.frintCourierType.EditValueChanged += this.frintCourierType_EditValueChanged;
            this.frintParcelType.EditValueChanged += this.frintParcelType_EditValueChanged;
            // The parcel email replaces the form's email only when GetParcelEmail returns a value.
            this.frtxtEmail.Text = this.GetParcelEmail() ?? this.frtxtEmail.Text;
        }
        /// <summary>
        /// Zmiana kuriera w lookupie
        /// </summary>
        private void frintCourierType_EditValueChanged(Object sender, EventArgs e)
        {
            if (this.frintCourierType.EditValue != null)
            {
                try
                {
                    // The previous courier is recorded so a failed selection can revert to it and
                    // a real change can be detected.
                    int lrlOldCourier = Convert.ToInt32(this.vrcCourier);
                    // Changing the courier by hand drops any template in use.
                    if (this.vrcTemplateId != 0)
                    {
                        this.vrcTemplateId = 0;
                    }

                    if (!this.SelectCourier())
                    {
                        Cl_Common.Messages.Error("Nie można utworzyć przesyłki dla wybranego kuriera.");

                        // Writing the old courier back raises this handler again with the previous
                        // value. With no previous courier the form is aborted and closed.
                        if (lrlOldCourier != 0)
                        {
                            this.frintCourierType.EditValue = lrlOldCourier;
                        }
                        else
                        {
                            vrcFormIsClosing = true;
                            this.DialogResult = DialogResult.Abort;
                            this.Close();

                            if (vrcFormIsClosing)
                            {
                                return;
                            }
                        }
                    }

                    // Dependent data is recomputed only when a courier other than the first
                    // selection actually changed; picking the first courier skips this block.
                    if (lrlOldCourier != 0 && lrlOldCourier != Convert.ToInt32(this.vrcCourier))
                    {
                        // Parcel defaults are reset only while the courier lookup is enabled, so a
                        // courier set in code on a locked form keeps its parcels.
                        if (this.frintCourierType.Enabled)
                        {
                            this.vrcParcels.SetDefaultValuesForParcels();
                        }

                        this.ChangeCoDValue(false);

                        this.vruRemarks.SetCurrentCourier(this.vrcCourier);
                        // Shipment content is rebuilt only for new shipments, so an existing
                        // shipment keeps its saved content.
                        if(!this.vrcInitializedByShipmentObject)
                        {
                            this.SetShipmentContent();
                        }
                        this.ChangeOrderType();

                        // The weight is recalculated from the first parcel only with automatic
                        // weight calculation on and at least one parcel.
                        if (Cl_Common.ShippingParameters.AutoWeightCalculation && this.vrcParcels.ParcelsDataSource.Any())
                        {
                            this.vrcParcels.CalculateParcelWeight(this.vrcParcels.ParcelsDataSource.FirstOrDefault());
                        }

                        this.vrcParcels.CalculateShipmentValue(false, true);

                        Cl_ShipmentCurrency lrlShipmentCurrency = new Cl_ShipmentCurrency();

                        // An unsupported currency is only warned about; the courier change is
                        // kept.
                        if (!lrlShipmentCurrency.CheckIfShipmentCanBeCreatedWithChoosenCurrency(this.Shipment))
                        {
                            Cl_Common.Messages.Warning("Wybrany kurier nie obsługuje waluty z dokumentu/ów. Przesyłka nie będzie mogła być utworzona.");
                        }
                    }
                }
                catch (Utilities.CustomException.Cl_CourierConnectionException lrlException)
                {
                    Cl_Common.Log.HandleException(lrlException);
                }
            }
        }

        #endregion
    }
}
