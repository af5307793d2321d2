/*
 * Connects the shipment form's controls to its behaviour. Buttons call the form's save, delete,
 * recipient and close methods. Toolbar operations run through
 * Cl_Utilities.ExecuteMethodWithLoader, and any exception from them is shown as an error message.
 * Change handlers on the address-type, courier, parcel-type and courier-account editors either
 * veto a change or rebuild dependent state, such as the detail tabs, the parcel types and the
 * recipient e-mail. Postal fields copy their text into the InPost or DHL details control when that
 * courier is selected. Closing may ask for confirmation and disposes Cl_Model only when the close
 * goes ahead. The properties expose binding sources and editor values through I_Shipment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Shipping.Entity;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Utilities;
using Shipping.View.DPD;
using ShippingCommon;
using Shipping.Authorization.Data.Get.Interface;
using Shipping.Properties;
using Shipping.View.DHL;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Utilities.CustomException;
using Shipping.View.InPost;
using elmeTia.Utilities;
using Shipping.Connection;
using Shipping.ShipmentRequirements;
using Shipping.API;
using Shipping.Parcel.Changer;
using Shipping.Parcel.TypeSetter;
using Shipping.Model;

namespace Shipping.View
{
    using Resources = Shipping.Properties.Resources;
    public partial class Frm_Shipment : DevExpress.XtraEditors.XtraForm, I_Shipment
    {
        /// <summary>
        /// Zdarzenie wywoływane przy kliknięciu przycisku "Anuluj"
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void btnCancel_Click(object pvrpSender, EventArgs pvrpEventArgs)
        {
            Close();
        }
        /// <summary>
        /// Zdarzenie wywoływane przy kliknięciu przycisku "Zapisz"
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void btnSave_Click(object pvrpSender, EventArgs pvrpEventArgs)
        {
            // The current reference number field is passed, so saving uses whatever value the form
            // holds at the moment of the click.
            SaveShipment(vrcReferenceNumber);
        }
        /// <summary>
        /// Zdarzenie wywoływane przy kliknięciu przycisku "Adres"
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void btnSelectRecipient_Click(object pvrpSender, EventArgs pvrpEventArgs)
        {
            SelectReceipient();
        }
        /// <summary>
        /// Uniemożliwienie zmiany wybranego typu puntku odbioru.
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void frintAddressType_EditValueChanging(object pvrpSender, ChangingEventArgs pvrpEventArgs)
        {
            // A confirmation is needed only once the recipient has been edited; otherwise the
            // address type changes freely.
            if (vrcRecipentChanged)
            {
                // If the user declines, restoring OldValue into NewValue keeps the editor on its
                // previous type, and the early return leaves vrcRecipentChanged set so the next
                // attempt asks again.
                if (!Cl_Common.Messages.Question(Resources.cnsQuestionRecipentDataLose, E_WhitespaceCharacterType.None))
                {
                    pvrpEventArgs.NewValue = pvrpEventArgs.OldValue;
                    return;
                }
                // Once the user accepts losing the data, the flag is cleared, so further type
                // changes do not ask until the recipient is edited again.
                vrcRecipentChanged = false;
            }
        }
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości kontrolki typu punktu odbioru.
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void frintAddressType_EditValueChanged(object pvrpSender, EventArgs pvrpEventArgs)
        {
            try
            {
                // The selected Id is looked up in AddressObjectDataSource. If no entry matches,
                // FirstOrDefault yields null. A null EditValue converts to 0, which then matches
                // only an entry whose Id is 0.
                vrcChoosedAddress = vrcChoosedAddress = (from x in this.AddressObjectDataSource
                                                         where x.Id == Convert.ToInt32(frintAddressType.EditValue)
                                                         select x).FirstOrDefault();
                // ChangeAddressType runs after the chosen address has been stored, so it sees the
                // new selection. Any exception from the lookup or from this call is reported as a
                // message rather than rethrown.
                ChangeAddressType();
            }
            catch (Exception vrpException)
            {
                Cl_Common.Messages.Error(vrpException.Message);
            }
        }
        /// <summary>
        /// Zdarzenie wywoływane przy kliknięciu przycisku "Usuń odbiorcę".
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        void btnClearRecipient_Click(object pvrpSender, EventArgs pvrpEventArgs)
        {
            ClearRecipient();
        }
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteShipment();
        }
        private void ttbNotificationOperation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Notification is run through the loader helper with its operation caption.
                // Exceptions that reach this point become an error message, so a failed operation
                // does not close the form.
                Cl_Utilities.ExecuteMethodWithLoader(new Action(Notification), Resources.cnsOperationNotification);
            }
            catch (Exception vrpException)
            {
                Cl_Common.Messages.Error(vrpException.Message);
            }
        }
        private void ttbCheckStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same pattern as the notification item, running CheckStatus with its own caption.
                Cl_Utilities.ExecuteMethodWithLoader(new Action(CheckStatus), Resources.cnsOperationCheckStatus);
            }
            catch (Exception vrpException)
            {
                Cl_Common.Messages.Error(vrpException.Message);
            }
        }
        private void ttbOrderCourier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same pattern, running OrderCourier.
                Cl_Utilities.ExecuteMethodWithLoader(new Action(OrderCourier), Resources.cnsOperationOrderCourier);
            }
            catch (Exception vrpException)
            {
                Cl_Common.Messages.Error(vrpException.Message);
            }
        }
        private void ttbSend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same pattern, running Send.
                Cl_Utilities.ExecuteMethodWithLoader(new Action(Send), Resources.cnsOperationSend);
            }
            catch (Exception vrpException)
            {
                Cl_Common.Messages.Error(vrpException.Message);
            }

        }
        private void ttbDownloadLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same pattern, running DownloadLabel.
                Cl_Utilities.ExecuteMethodWithLoader(new Action(DownloadLabel), Resources.cnsOperationDownloadLabel);
            }
            catch (Exception vrpException)
            {
                Cl_Common.Messages.Error(vrpException.Message);
            }
        }
        private void frintCourierType_EditValueChanging(object pvrpSender, ChangingEventArgs pvrpEventArgs)
        {
            try
            {
                // Only InPost and PPL need a working connection before the shipment can be opened
                // with them, so other couriers skip the check. NewValue is unboxed as
                // ECourierType; a null value makes the cast throw into the general handler below.
                if ((ECourierType)pvrpEventArgs.NewValue == ECourierType.InPost || (ECourierType)pvrpEventArgs.NewValue == ECourierType.PPL)
                {
                    // The value is converted to int and then to ECourierType before the call, with
                    // 0 as the second argument.
                    vrcShipmentRequrements.CheckRequireConnectionToOpenShipment((ECourierType)Convert.ToInt32(pvrpEventArgs.NewValue), 0);
                }
            }
            catch (Cl_CourierConnectionException vrpException)
            {
                // A connection failure is shown as a warning, and Cancel keeps the previously
                // selected courier.
                Cl_Common.Messages.Warning(vrpException.Message);
                pvrpEventArgs.Cancel = true;
            }
            catch (Exception vrpException)
            {
                // Any other exception is only logged, and because Cancel is not set, the courier
                // change still goes through.
                Cl_Common.Log.HandleException(vrpException);
            }
        }
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości w polu Kod pocztowy
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void frtxtPostCode_EditValueChanged(object pvrpSender, EventArgs pvrpEventArgs)
        {
            // EditValue is checked for null before the enum cast, because unboxing null would
            // throw. The text is copied only when the matching details control exists. Postcode
            // and city reach both InPost and DHL.
            if (frintCourierType.EditValue != null && (ECourierType)frintCourierType.EditValue == ECourierType.InPost && vrcInPostUC != null)
            {
                vrcInPostUC.BasicAddressInformation.PostCode = frtxtPostCode.Text;
            }
            else if (frintCourierType.EditValue != null && (ECourierType)frintCourierType.EditValue == ECourierType.DHL && vrcDHLUCDetails != null)
            {
                vrcDHLUCDetails.PostCode = frtxtPostCode.Text;
            }
        }
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości w polu Miasto
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void frtxtCity_EditValueChanged(object pvrpSender, EventArgs pvrpEventArgs)
        {
            // City follows the same InPost and DHL routing as the postcode.
            if (frintCourierType.EditValue != null && (ECourierType)frintCourierType.EditValue == ECourierType.InPost && vrcInPostUC != null)
            {
                vrcInPostUC.BasicAddressInformation.City = frtxtCity.Text;
            }
            else if (frintCourierType.EditValue != null && (ECourierType)frintCourierType.EditValue == ECourierType.DHL && vrcDHLUCDetails != null)
            {
                vrcDHLUCDetails.City = frtxtCity.Text;
            }

        }
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości w polu Nr Domu
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void frtxtHouse_EditValueChanged(object pvrpSender, EventArgs pvrpEventArgs)
        {
            // Building number is copied only to InPost; DHL has no matching branch here.
            if (frintCourierType.EditValue != null && (ECourierType)frintCourierType.EditValue == ECourierType.InPost && vrcInPostUC != null)
            {
                vrcInPostUC.BasicAddressInformation.BuildingNumber = frtxtHouse.Text;
            }
        }
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości w polu Nr Lokalu
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void frtxtFlat_EditValueChanged(object pvrpSender, EventArgs pvrpEventArgs)
        {

            // Flat number is copied only to InPost.
            if (frintCourierType.EditValue != null && (ECourierType)frintCourierType.EditValue == ECourierType.InPost && vrcInPostUC != null)
            {
                vrcInPostUC.BasicAddressInformation.LocalNumber = frtxtFlat.Text;
            }
        }
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości w polu Ulica
        /// </summary>
        /// <param name="pvrpSender">Obiekt wysyłający zdarzenie</param>
        /// <param name="pvrpEventArgs">Argumenty zdarzenia</param>
        private void frtxtStreet_EditValueChanged(object pvrpSender, EventArgs pvrpEventArgs)
        {
            // Street is copied only to InPost.
            if (frintCourierType.EditValue != null && (ECourierType)frintCourierType.EditValue == ECourierType.InPost && vrcInPostUC != null)
            {
                vrcInPostUC.BasicAddressInformation.Street = frtxtStreet.Text;
            }
        }
        private void frintParcelType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Cancel is reset first, so this handler never blocks a parcel type change; it only
            // adjusts the DHL Saturday flag.
            e.Cancel = false;
            try
            {
                // The OldValue null check skips the first assignment of a parcel type, so loading
                // the form does not overwrite a saved Saturday setting.
                if (vrcDHLUCDetails != null && e.OldValue != null)
                {
                    // Parcel type 1 turns Saturday availability on, and any other value turns it
                    // off. For example, changing from 2 to 1 sets it true, and changing from 1 to
                    // 3 sets it false.
                    if (Convert.ToInt32(e.NewValue) != 1)
                    {
                        vrcDHLUCDetails.AvaibleOnSaturday = false;
                    }
                    else
                    {
                        vrcDHLUCDetails.AvaibleOnSaturday = true;
                    }

                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Messages.Error(vrpException.Message);
            }
        }
        private void frintParcelType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing runs while the editor is cleared to null.
                if (((LookUpEdit)sender).EditValue != null)
                {
                    // Tabs are rebuilt when the shipment's courier differs from vrcCourier. They
                    // are added when none exist yet, and they are always rebuilt for DPD and DHL.
                    // Tabs for other couriers are kept as they are.
                    if (this.Shipment.CourierType != vrcCourier)
                    {
                        RemoveDetailsTabs();
                        AddDetailsTabs();
                    }
                    else if (!vrcDetailTabsControls.Any())
                    {
                        AddDetailsTabs();
                    }
                    else if (Shipment.CourierType == ECourierType.DPD)
                    {
                        RemoveDetailsTabs();
                        AddDetailsTabs();
                    }
                    else if (Shipment.CourierType == ECourierType.DHL)
                    {
                        RemoveDetailsTabs();
                        AddDetailsTabs();
                    }
                    Cl_ParcelType vrpParcelTypePresenter = new Cl_ParcelType();
                    // The parcel type is converted to Int16 and applied to the parcels for the
                    // current courier. SetShipment then hands the same Shipment to the parcel
                    // list.
                    vrpParcelTypePresenter.SetParcelsType(Convert.ToInt16(frintParcelType.EditValue), vrcCourier, Shipment, vrcParcels);
                    vrcParcels.SetShipment(Shipment);
                    // When GetParcelEmail returns null, the e-mail the user already typed is kept.
                    frtxtEmail.Text = GetParcelEmail() ?? frtxtEmail.Text;
                    // ChangeParcel runs after the tabs and parcels are updated, so the parcel
                    // changer sees the new tab controls.
                    ChangeParcel();
                    // The AllegroOne delivery-method label is shown only when AllegroOne is the
                    // current courier.
                    lblAllegroOneDeliveryMethod.Visible = vrcCourier == ECourierType.AllegroOne;
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
                // On failure the exception is logged and vrcFormIsClosing is set, rather than
                // showing an error message.
                vrcFormIsClosing = true;
            }
        }
        /// <summary>
        /// Metoda wywoływana przy zmianie rodzaju paczki
        /// </summary>
        private void ChangeParcel()
        {
            // The parcel type is applied to every detail tab, then whether parcels can be added is
            // worked out from the shipment and parcel list, and then the shipment content is set.
            Cl_ParcelChanger vrpParcelChanger = new Cl_ParcelChanger();
            vrpParcelChanger.ChangeParcelType(vrcDetailTabsControls);
            vrpParcelChanger.ChangeParcelAddPosibility(this.Shipment, vrcParcels);
            SetShipmentContent();
        }
        private string GetParcelEmail()
        {
            // Only InPreparation and NotificationError shipments take the recipient e-mail from the
            // shipment record. For other statuses null is returned and the field is left unchanged.
            if (this.Shipment.sh_status == (int)E_ShipmentStatus.InPreparation || this.Shipment.sh_status == (int)E_ShipmentStatus.NotificationError)
            {
                // For AllegroOne shipments, vrcShipping.SetAllegroOneDetails is called on the
                // shipment before its e-mail is read.
                if (Shipment is tb_cur_ShipmentAllegroOne)
                {
                    vrcShipping.SetAllegroOneDetails(Shipment);
                }

                // An empty e-mail counts the same as a missing one and gives null.
                if (!string.IsNullOrEmpty(this.Shipment.sh_rec_mail))
                {
                    return this.Shipment.sh_rec_mail;
                }
            }
            return null;
        }

        /// <summary>
        /// Zdarzenie wywoływane przy zamykaniu formularza.
        /// </summary>
        private void Frm_Shipment_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool vrlCancel = false;

            // The close is cancelled only when the user declines CloseFormQuestion. The question
            // is asked only when the result is neither OK nor Abort, neither customer-mismatch nor
            // Allegro-mismatch flag is set, asking is enabled and the form is not locked. Because
            // of short-circuit evaluation, the question is never shown in any other case.
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Abort && !vrcDifferentCustomers && !vrcDifferentAllegroData
                && vrcShowAskForClose && !vrcLocked && !Cl_Utilities.CloseFormQuestion())
            {
                vrlCancel = true;
            }
            if (!vrlCancel)
            {
                // The model is disposed only when the form really closes, so a cancelled close
                // leaves it usable.
                Cl_Model.Dispose();
            }
            e.Cancel = vrlCancel;
        }

        public Shipping.Context.tb_cur_Shipment Shipment { get; set; }
        public System.Collections.Generic.List<Shipping.Context.tb_dic_Value> CourierDataSource
        {
            // The binding source's DataSource is cast back to the list, so the getter returns
            // whatever list was last assigned, or null if none was.
            get { return (List<Shipping.Context.tb_dic_Value>)bsCourierDictionaryValues.DataSource; }
            set { bsCourierDictionaryValues.DataSource = value; }
        }
        /// <summary>
        /// Źródłowa lista typów przesyłek.
        /// </summary>
        public System.Collections.Generic.List<Shipping.Context.tb_dic_Value> ParcelTypeDataSource
        {
            // Same binding-source pattern as CourierDataSource, for parcel types.
            get { return (List<Shipping.Context.tb_dic_Value>)bsParcelTypeDataSource.DataSource; }
            set { bsParcelTypeDataSource.DataSource = value; }
        }
        /// <summary>
        /// Źródłowa lista rodzajów punktów odbioru przesyłki.
        /// </summary>
        public System.Collections.Generic.List<Shipping.Entity.ClE_AddressObject> AddressObjectDataSource
        {
            // Same pattern for address objects; frintAddressType_EditValueChanged searches this
            // list.
            get { return (List<ClE_AddressObject>)bsAddresses.DataSource; }
            set { bsAddresses.DataSource = value; }
        }

        public List<ClE_AdditionalAddress> AdditionalAddressesDataSource { get; set; }

        /// <summary>
        /// Źródłowa lista punktów odbiorczych przesyłki.
        /// </summary>
        public List<Shipping.Context.ClE_ShipmentAddress> DeliveryAddressesDataSource { get; set; }

        /// <summary>
        /// Explicit interface implementation, so the document list is visible only through
        /// I_Shipment.
        /// </summary>
        IEnumerable<int> I_Shipment.DocumentList { get { return vrcDocuments; } }
        /// <summary>
        /// Rodzaj punktu odbioru przesyłki.
        /// </summary>
        public int AddressType
        {
            // A null EditValue reads as 0.
            get { return Convert.ToInt32(frintAddressType.EditValue); }
            set { frintAddressType.EditValue = value; }
        }
        /// <summary>
        /// Setter identyfikatora odbiorcy
        /// </summary>
        private int ShipmentRecipientId
        {
            set
            {
                // The setter stores the id and then refreshes the recipient data, so assigning it
                // always reloads the recipient, even when the id is unchanged.
                vrcRecivierId = value;
                UpdateRecipientData();
            }
        }
        /// <summary> 
        ///  Lista paczek w przesyłce.
        /// </summary>
        public List<tb_cur_Parcel> Parcels { get { return vrcParcels.ParcelsDataSource; } }
        /// <summary>
        /// Rodzaj paczki.
        /// </summary>
        public Int32 ParcelType
        {
            // A null EditValue reads as 0. Setting the value fires the parcel-type changing and
            // changed handlers above.
            get { return Convert.ToInt32(frintParcelType.EditValue); }
            set { frintParcelType.EditValue = value; }
        }
        /// <summary>
        /// Zdarzenie występujące po zmianie wartości w kontrolce - Rodzaj cennika
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void frintCourierAccount_EditValueChanged(object sender, EventArgs e)
        {
            
            // Nothing happens until a shipment is attached.
            if (Shipment != null)
            {
                // The account id is written before the connection parameter is fetched, because
                // the lookup reads it through .Value. A null EditValue becomes account 0.
                Shipment.sh_CourierAccountId = Convert.ToInt32(frintCourierAccount.EditValue);
                var cnaConnectionParameter = vrcAuthorizationDataGetter.GetConnectionParameter(vrcCourier, Shipment.sh_CourierAccountId.Value);
                // The connection test runs through the loader helper, and its result goes to
                // CheckConnectionTestResult.
                Cl_Utilities.ExecuteMethodWithLoader(new Action(() => CheckConnectionTestResult(vrcConnectionChecker.CheckConnection(vrcCourier, cnaConnectionParameter), vrcCourier)), Resources.cnsMessageTestConnection);

                Shipment.sh_CourierAccountId = Convert.ToInt32(frintCourierAccount.EditValue);
                // Only tabs that implement I_CourierAccount are told about the account change. A
                // DHL details tab also has its region recalculated from the current postcode and
                // city.
                foreach (I_ParcelDetails item in vrcDetailTabsControls)
                {
                    if (item is I_CourierAccount)
                    {
                        ((I_CourierAccount)item).CourierAccount_Changed();
                        if (item is UC_ShipmentDetailsDHL)
                        {
                            (item as UC_ShipmentDetailsDHL).SetRegion(frtxtPostCode.Text, frtxtCity.Text);
                        }
                    }
                }
                // Parcel types are reloaded for the courier after the tabs have reacted, so the
                // list matches the newly chosen account.
                vrcPresenter.SetParcelTypeDataSource(vrcCourier);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only for an explicit dispose, not during finalization, and
            // the base class always completes its own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
