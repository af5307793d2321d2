/*
 * Shows the optional FedEx services of one shipment as check boxes, two pallet-count spin edits
 * and two lookups. LoadData fills them from a tb_cur_ShipmentFedEx record, UpdateShipment writes
 * them back, and ValidateForm checks the pallet counts. Each option is first gated by a
 * ShippingParameters flag. It is then narrowed by the service codes that
 * iKlientService.pobierzDostepneUslugi returns for the receiver post code (read through the
 * GetReceivertPostCode delegate) and for the sender post code on the shipment's account, by
 * whether any parcel is a pallet, and by parcel weight. Event handlers keep these rules in force:
 * the three delivery-target boxes exclude each other, and a chosen delivery time excludes Saturday
 * delivery, carrying, loading, unloading and pallet return, and the reverse. The constructor runs
 * LoadData; the Load event then fetches dictionaries through the presenter, applies the post-code
 * rules to shipments still in preparation and binds the SMS list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Shipping.Business;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.View.FedEx.Interface;
using Shipping.View.FedEx.Presenter;
using ShippingCommon;
using static ShippingCommon.Cl_Common;
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia.Controls.InfoIcon.View;
using Shipping.Utilities.FedEx.Dictionary;
using Shipping.Cl_FedExWebService;
using Shipping.Utilities.FedEx.Enumeration;
using dostepneUslugi = Shipping.Cl_FedExWebService.dostepneUslugi;

namespace Shipping.View.FedEx
{
    using Resources = Shipping.Properties.Resources;

    #region UC_ShipmentServicesFedEx

    /// <summary>
    /// Usługi przesyłki FedEx
    /// </summary>
    internal class UC_ShipmentServicesFedEx : DevExpress.XtraEditors.XtraUserControl, I_ParcelDetails, I_RequiresContactData, I_AvaliableServicesBasedOnPackageType, I_AvaliableServicesBasedOnParcelsWeight, I_AvailableServicesBasedOnPostCode
    {

        #region Delegates

        /// <summary>
        /// Delegat dla zwracania kodu pocztowego odbiorcy
        /// </summary>
        /// <returns></returns>
        public delegate string ReceiverPostCode();

        #endregion

        #region Public Fields
        /// <summary>
        /// Set by the host. It is always invoked with ?., so when it is unset the receiver post
        /// code becomes null; most callers then query the service with an empty string, and
        /// SetEnableControslByParcelWeight skips its work entirely.
        /// </summary>
        public ReceiverPostCode GetReceivertPostCode;
        #endregion

        #region Private Fields
        /// <summary>
        /// The record that LoadData reads and UpdateShipment writes; its Account supplies the
        /// sender post code and the web-service parameter, and its tb_cur_Parcel supplies the
        /// parcel types and weights.
        /// </summary>
        private tb_cur_ShipmentFedEx vrcShipment;
        /// <summary>
        /// Created with this view; the only call made on it here is GetDictionary in the Load
        /// handler.
        /// </summary>
        private ClP_ShipmentServiceFedEx vrcPresenter;
        private ClM_Dictionary vrcDictionary;
        /// <summary>
        /// Starts as the constructor argument; every method that queries the service first
        /// overwrites it with the delegate's current result.
        /// </summary>
        private string vrcReceiverPostCode;
        #endregion

        #region Controls
        /// <summary>
        /// Owns the binding sources and the error provider, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grcServices;
        private DevExpress.XtraEditors.CheckEdit frbitEmailSendConfirmation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryOnSaturday;
        private DevExpress.XtraEditors.CheckEdit frbitReturnDocument;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryToCommercialNetwork;
        private DevExpress.XtraEditors.CheckEdit frbitReturnCopyOfTheConsignmentNote;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryToPrivatePerson;
        private DevExpress.XtraEditors.CheckEdit frbitPalletsReturn;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Its DataSource is replaced at runtime by a filtered list of timed-delivery options; the
        /// designer only sets the item type.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOnTimeDelivery;
        /// <summary>
        /// Value member is Id, so EditValue holds the selected option's number, which is read back
        /// as E_FedExOnTimeDelivery.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit frintDeliveryOnTime;
        /// <summary>
        /// Pallet count spin edits start disabled in the designer, with a maximum of 99; only
        /// ticking frbitPalletsReturn enables them.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit frintEPPalletsNumber;
        private DevExpress.XtraEditors.SpinEdit frintEUPalletsNumber;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryToRecipient;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.LookUpEdit frintSmsService;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit frbitProofOfDeliveryEmail;
        /// <summary>
        /// Filled by LoadSmsServiceDictionary; frintSmsService takes its value from the xv_txt1
        /// member.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSmsService;
        private DevExpress.XtraEditors.CheckEdit frbitCarryIn;
        private DevExpress.XtraEditors.CheckEdit frbitCarryOutAtShipper;
        private DevExpress.XtraEditors.CheckEdit frbitPickUpLoad;
        private DevExpress.XtraEditors.CheckEdit frbitPickUpUnload;
        private DevExpress.XtraEditors.CheckEdit frbitCourierCall;
        private DevExpress.XtraEditors.CheckEdit frbitCarryOutAtRecipient;
        private Cl_InfoIcon frinfoCarryOutAtRecipient;
        private Cl_InfoIcon frinfoPickUpUnload;
        private Cl_InfoIcon frinfoPickUpLoad;
        private Cl_InfoIcon frinfoCarryOutAtShipper;
        private Cl_InfoIcon frinfoCarryIn;
        private Cl_InfoIcon frinfoServices;
        #endregion


        #region Public Properties
        /// <summary>
        /// Źródło danych dla usług SMS
        /// </summary>
        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }



        /// <summary>
        /// Czy wymaga podania adresu e-mail
        /// </summary>
        public bool RequiresEmail
        {
            // Tells the host an e-mail address is needed whenever e-mail confirmation is ticked,
            // even if the box was later disabled while still checked.
            get { return frbitEmailSendConfirmation.Checked; }
        }

        /// <summary>
        /// Czy wymaga podania numeru telefonu
        /// </summary>
        public bool RequiresPhoneNumber
        {
            get
            {
                // Convert.ToInt32 turns a null EditValue into 0, so an unset SMS lookup never
                // requires a phone number; only the values 2 and 3 do.
                return (Convert.ToInt32(frintSmsService.EditValue) == 2 || Convert.ToInt32(frintSmsService.EditValue) == 3);
            }
        }

        public bool RequiresContactPerson
        {
            // The host must collect a contact person only when delivery to the recipient's own
            // hands is ticked.
            get { return (frbitDeliveryToRecipient.Checked); }
        }

        /// <summary>
        /// Nazwa zakładki
        /// </summary>
        public string TabName
        {
            // Caption of the tab that hosts this control, taken from resources.
            get { return Resources.cnsServices; }
        }
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="vrpShipment">Zakładka przesyłki</param>
        /// <param name="vrpReceiverPostCode"></param>
        public UC_ShipmentServicesFedEx(tb_cur_ShipmentFedEx vrpShipment, string vrpReceiverPostCode = null)
        {
            // Must run before anything below, because LoadData and the presenter touch the
            // controls it creates.
            this.InitializeComponent();
            this.vrcShipment = vrpShipment;
            this.vrcReceiverPostCode = vrpReceiverPostCode;
            // The presenter receives this view so it can call back into the control.
            vrcPresenter = new ClP_ShipmentServiceFedEx(this);
            vrcDictionary = new ClM_Dictionary();
            // Keeps the designer from running LoadData, which reads vrcShipment and the global
            // ShippingParameters flags.
            if (!this.DesignMode)
            {
                LoadData();
            }
        }

        #region Public Methods

        #region UpdateShipment
        /// <summary>
        /// Zapisywanie danych
        /// </summary>
        public void UpdateShipment()
        {
            // Every field is copied from its control whatever the control's Enabled state, so an
            // option that was disabled and unchecked by the availability rules is stored as false.
            vrcShipment.fex_ResidentialDelivery = frbitDeliveryToPrivatePerson.Checked;
            // Convert.ToInt16 of the decimal spin value; the designer caps it at 99, so it fits in
            // Int16.
            vrcShipment.fex_EPPalletsNumber = Convert.ToInt16(frintEPPalletsNumber.Value);
            vrcShipment.fex_EUPalletsNumber = Convert.ToInt16(frintEUPalletsNumber.Value);
            vrcShipment.fex_PalletsReturn = frbitPalletsReturn.Checked;
            vrcShipment.fex_RetailDelivery = frbitDeliveryToCommercialNetwork.Checked;
            vrcShipment.fex_ReturnDocuments = frbitReturnDocument.Checked;
            vrcShipment.fex_SaturdayDelivery = frbitDeliveryOnSaturday.Checked;
            vrcShipment.fex_DeliveryToRecipient = frbitDeliveryToRecipient.Checked;
            vrcShipment.fex_RecipientEmailAlert = frbitEmailSendConfirmation.Checked;
            vrcShipment.fex_EmailProofOfDelivery = frbitProofOfDeliveryEmail.Checked;
            // A null lookup value becomes 0, which matches what LoadData shows when no SMS service
            // is stored.
            vrcShipment.fex_SmsService =Convert.ToInt16(frintSmsService.EditValue);
            vrcShipment.fex_ReturnCopyOfConsignmentNote = frbitReturnCopyOfTheConsignmentNote.Checked;
            vrcShipment.fex_CarryIn = frbitCarryIn.Checked;
            vrcShipment.fex_CarryOutAtShipper = frbitCarryOutAtShipper.Checked;
            vrcShipment.fex_CarryOutAtRecipient = frbitCarryOutAtRecipient.Checked;
            vrcShipment.fex_PickUpLoad = frbitPickUpLoad.Checked;
            vrcShipment.fex_PickUpUnload = frbitPickUpUnload.Checked;
            vrcShipment.fex_CourierCall = frbitCourierCall.Checked;
            // Timed delivery is stored in two nullable fields rather than one flag, so it is
            // mapped separately.
            SetOnTimeDeliweryParameters();
        }
        #endregion



        #region ValidateForm
        /// <summary>
        /// Walidacja formularza zakładki
        /// </summary>
        /// <returns></returns>
        public bool ValidateForm()
        {
            // Clears icons from the previous run, so a problem the user has since corrected no
            // longer shows.
            this.epvError.ClearErrors();

            var vrpm_Result = true;

            // The only rule checked: pallet return needs at least one pallet. For example, EP 0
            // and EU 2 passes, while EP 0 and EU 0 sets a critical error on the check box and
            // returns false.
            if (frbitPalletsReturn.Checked)
            {
                if (frintEPPalletsNumber.Value <= 0 && frintEUPalletsNumber.Value <= 0)
                {
                    epvError.SetError(frbitPalletsReturn, Resources.FedEx_NoPalletsToReturn,
                        ErrorType.Critical);
                    epvError.SetIconAlignment(frbitPalletsReturn, ErrorIconAlignment.MiddleRight);
                    vrpm_Result = false;

                }              
            }

            return vrpm_Result;

        }
        #endregion

        #region SetAvaliableServicesBasedOnPostCode

        /// <summary>
        /// Asks the web service which service codes are available for one post code, passing the
        /// account's DecryptedAdditionalParam1. The client is disposed by the using block. Callers
        /// read only the first entry's availableService, so this returns null when that entry is
        /// missing or empty.
        /// </summary>
        private List<dostepneUslugi> GetAvailableServiceList(string vrpPostCode)
        {
            var frcm_Usługi = new List<dostepneUslugi>();
            try
            {
                using (var vrcm_WebService = new iKlientService())
                {
                    frcm_Usługi =
                        vrcm_WebService.pobierzDostepneUslugi(vrcShipment.Account.DecryptedAdditionalParam1, vrpPostCode)
                            .ToList();

                    // After this check, a non-null result always has a non-empty availableService
                    // in its first entry, which callers rely on when they call
                    // FirstOrDefault().Where(...).
                    if (frcm_Usługi == null || frcm_Usługi.Count == 0 ||
                        frcm_Usługi.FirstOrDefault().availableService == null ||
                        frcm_Usługi.FirstOrDefault().availableService.Count() == 0)
                    {
                        return null;
                    }

                    return frcm_Usługi;

                }
            }
            catch
            {
                // Any exception, such as a failed connection or ToList on a null result, also
                // becomes null, so callers treat an unreachable service the same as a post code
                // with no services.
                return null;
            }
        }

        /// <summary>
        /// Metoda sprawdza i wyłączenie usług, które są niedostępne dla kodu pocztowego
        /// </summary>
        /// <param name="vrpPostCode">Kod pocztowy</param>
        public void SetAvailableServicesBasedOnPostCode(string vrpPostCode)
        {
            // Queries the service once for the receiver and once for the sender post code, then
            // handles each option the same way. If the option's code is missing or its query
            // failed, the box is disabled and unchecked. If the code is present, the box is
            // enabled only when its configuration flag allows it (loading and unloading also need
            // a pallet parcel); otherwise it is left as it was.
            var frlt_Services = new List<dostepneUslugi>();
            var frlt_SenderPostCodeServices = new List<dostepneUslugi>();
            // Starts from the list already filtered by configuration, so post-code removals below
            // only narrow it further.
            var frl_OntimeDelivery = GetOnTimeDeliveryDictionary();

            bool frb_ReceiverPostCodeServiceFaild = false, frb_SenderPostCodeServiceFaild = false;
            frlt_Services = GetAvailableServiceList(vrpPostCode);
            if (frlt_Services == null)
            {
                frb_ReceiverPostCodeServiceFaild = true;
            }
            // A null or empty sender post code is sent as an empty string rather than skipped.
            frlt_SenderPostCodeServices = GetAvailableServiceList(String.IsNullOrEmpty(vrcShipment.Account.SenderPostCode) ? String.Empty : vrcShipment.Account.SenderPostCode);
            if (frlt_SenderPostCodeServices == null)
            {
                frb_SenderPostCodeServiceFaild = true;
            }

            // The failure flag is tested first, so the null list is never dereferenced. Contains
            // is a substring test on each code string, so any entry containing "SOBOTA" enables
            // Saturday delivery.
            if (frb_ReceiverPostCodeServiceFaild || !frlt_Services.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("SOBOTA")).Any())
            {
                frbitDeliveryOnSaturday.Enabled = frbitDeliveryOnSaturday.Checked = false;
            }
            else
            {
                if (ShippingParameters.FedExDeliveryOnSaturday)
                {
                    frbitDeliveryOnSaturday.Enabled = true;
                }

            }
          
            // Loading is checked against the sender's codes ("ZAL"), unlike unloading below, which
            // uses the receiver's codes ("ROZ").
            if (frb_SenderPostCodeServiceFaild || !frlt_SenderPostCodeServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ZAL")).Any())
            {
                frbitPickUpLoad.Enabled = frbitPickUpLoad.Checked = false;
            }
            else
            {
                if (ShippingParameters.FedExPickUpLoad && vrcShipment.tb_cur_Parcel.Any(p => p.par_packagetype == (int)E_FedExPackageType.Palette))
                {
                    frbitPickUpLoad.Enabled = true;
                }
            }
            if (frb_ReceiverPostCodeServiceFaild || !frlt_Services.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ROZ")).Any())
            {
                frbitPickUpUnload.Enabled = frbitPickUpUnload.Checked = false;
            }
            else
            {
                if (ShippingParameters.FedExPickUpUnload && vrcShipment.tb_cur_Parcel.Any(p => p.par_packagetype == (int)E_FedExPackageType.Palette))
                {
                    frbitPickUpUnload.Enabled = true;
                }
            }
            if (frb_ReceiverPostCodeServiceFaild || !frlt_Services.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("WN")).Any())
            {
                frbitCarryIn.Enabled = frbitCarryIn.Checked = false;
            }
            else
            {
                if (ShippingParameters.FedExCarryIn)
                {
                    frbitCarryIn.Enabled = true;
                }
            }
            // The same code "ZN" governs both carry-out options, but this one is looked up for the
            // receiver and the next one for the sender.
            if (frb_ReceiverPostCodeServiceFaild || !frlt_Services.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ZN")).Any())
            {
                frbitCarryOutAtRecipient.Enabled = frbitCarryOutAtRecipient.Checked = false;
            }
            else
            {
                if (ShippingParameters.FedExCarryOut)
                {
                    frbitCarryOutAtRecipient.Enabled = true;
                }
            }
            if (frb_SenderPostCodeServiceFaild || !frlt_SenderPostCodeServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ZN")).Any())
            {
                frbitCarryOutAtShipper.Enabled = frbitCarryOutAtShipper.Checked = false;
            }
            else
            {
                if (ShippingParameters.FedExCarryOut)
                {
                    frbitCarryOutAtShipper.Enabled = true;
                }
            }


            // When an option was already removed by configuration, FirstOrDefault yields null and
            // List.Remove(null) just returns false. For example, a receiver list holding only
            // "ND9" and "ND12" removes DeliveryTo10 and both between-hours options.
            if (frb_ReceiverPostCodeServiceFaild || !frlt_Services.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ND9")).Any())
            {
                frl_OntimeDelivery.Remove(frl_OntimeDelivery.Where(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryTo09).FirstOrDefault());
            }
            if (frb_ReceiverPostCodeServiceFaild || !frlt_Services.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ND10")).Any())
            {
                frl_OntimeDelivery.Remove(frl_OntimeDelivery.Where(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryTo10).FirstOrDefault());
            }
            if (frb_ReceiverPostCodeServiceFaild || !frlt_Services.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ND12")).Any())
            {
                frl_OntimeDelivery.Remove(frl_OntimeDelivery.Where(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryTo12).FirstOrDefault());
            }
            if (frb_ReceiverPostCodeServiceFaild || !frlt_Services.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("DOR1719")).Any())
            {
                frl_OntimeDelivery.Remove(frl_OntimeDelivery.Where(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryBetween17And19).FirstOrDefault());

            }
            if (frb_ReceiverPostCodeServiceFaild || !frlt_Services.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("DOR1922")).Any())
            {
                frl_OntimeDelivery.Remove(frl_OntimeDelivery.Where(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryBetween19And22).FirstOrDefault());
            }
            // Rebinding replaces the whole option list; Refresh redraws the lookup with the
            // narrowed set.
            bsOnTimeDelivery.DataSource = frl_OntimeDelivery;
            frintDeliveryOnTime.Refresh();

            // Runs last, so a parcel over the weight limit can disable carry-in or carry-out that
            // the post-code checks above had just enabled.
            SetAvaliableServicesBasedOnParcelsWeight();
        }
        #endregion


        
        #endregion

        #region Private Methods

        #region LoadData

        #region LoadData
        /// <summary>
        /// Ładowanie danych
        /// </summary>
        private void LoadData()
        {
            // Each block follows one pattern: when the configuration flag is on, the stored value
            // is shown; otherwise the control is disabled and keeps its designer default, so
            // UpdateShipment stores that default.
            if (ShippingParameters.FedExDeliveryOnSaturday)
            {
                frbitDeliveryOnSaturday.Checked = vrcShipment.fex_SaturdayDelivery;
            }
            else
            {
                frbitDeliveryOnSaturday.Enabled = false;
            }

            if (ShippingParameters.FedExDeliveryToCommercialNetwork)
            {
                frbitDeliveryToCommercialNetwork.Checked = vrcShipment.fex_RetailDelivery;
            }
            else
            {
                frbitDeliveryToCommercialNetwork.Enabled = false;
            }


            if (ShippingParameters.FedExDeliveryToPrivatePerson)
            {
                frbitDeliveryToPrivatePerson.Checked = vrcShipment.fex_ResidentialDelivery;
            }
            else
            {
                frbitDeliveryToPrivatePerson.Enabled = false;
            }

            if (ShippingParameters.FedExDeliveryToRecipient)
            {
                frbitDeliveryToRecipient.Checked = vrcShipment.fex_DeliveryToRecipient;
            }
            else
            {
                frbitDeliveryToRecipient.Enabled = false;
            }

            if (ShippingParameters.FedExEmailSendConfirmation)
            {
                frbitEmailSendConfirmation.Checked = vrcShipment.fex_RecipientEmailAlert;
            }
            else
            {
                frbitEmailSendConfirmation.Enabled = false;

            }

            // Ticking the box here raises frbitPalletsReturn_CheckedChanged, which enables the two
            // spin edits before their stored counts are shown.
            if (ShippingParameters.FedExPalletsReturn)
            {
                frbitPalletsReturn.Checked = vrcShipment.fex_PalletsReturn;
                frintEPPalletsNumber.EditValue = vrcShipment.fex_EPPalletsNumber;
                frintEUPalletsNumber.EditValue = vrcShipment.fex_EUPalletsNumber;
            }
            else
            {
                frbitPalletsReturn.Enabled = false;
            }

            if (ShippingParameters.FedExReturnCopyOfConsignmentNote)
            {
                frbitReturnCopyOfTheConsignmentNote.Checked = vrcShipment.fex_ReturnCopyOfConsignmentNote;
            }
            else
            {
                frbitReturnCopyOfTheConsignmentNote.Enabled = false;
            }

            if (ShippingParameters.FedExReturnDocuments)
            {
                frbitReturnDocument.Checked = vrcShipment.fex_ReturnDocuments;
            }
            else
            {
                frbitReturnDocument.Enabled = false;
            }

            if (ShippingParameters.FedExEmailProofOfDelivery)
            {
                frbitProofOfDeliveryEmail.Checked = vrcShipment.fex_EmailProofOfDelivery;
            }
            else
            {
                frbitProofOfDeliveryEmail.Enabled = false;
            }

            if (ShippingParameters.FedExSmsService)
            {
                // The ?? 0 covers a null field; for example, null or 0 shows 0, while a stored 2
                // shows 2.
                if ((vrcShipment.fex_SmsService ?? 0) > 0)
                {
                    frintSmsService.EditValue = Convert.ToInt32(vrcShipment.fex_SmsService);
                }
                else
                {
                    frintSmsService.EditValue = 0;
                }
            }
            else
            {
                frintSmsService.Enabled = false;
            }

            if (ShippingParameters.FedExCarryIn)
            {
                frbitCarryIn.Checked = vrcShipment.fex_CarryIn;
            }
            else
            {
                frbitCarryIn.Enabled = false;
            }

            if (ShippingParameters.FedExCarryOut)
            {
                frbitCarryOutAtShipper.Checked = vrcShipment.fex_CarryOutAtShipper;
                frbitCarryOutAtRecipient.Checked = vrcShipment.fex_CarryOutAtRecipient;
            }
            else
            {
                frbitCarryOutAtShipper.Enabled = false;
                frbitCarryOutAtRecipient.Enabled = false;
            }

            if (ShippingParameters.FedExPickUpLoad)
            {
                frbitPickUpLoad.Checked = vrcShipment.fex_PickUpLoad;
            }
            else
            {
                frbitPickUpLoad.Enabled = false;
            }

            if (ShippingParameters.FedExPickUpUnload)
            {
                frbitPickUpUnload.Checked = vrcShipment.fex_PickUpUnload;
            }
            else
            {
                frbitPickUpUnload.Enabled = false;
            }

            if (ShippingParameters.FedExCourierCall)
            {
                frbitCourierCall.Checked = vrcShipment.fex_CourierCall;
            }
            else
            {
                frbitCourierCall.Enabled = false;
            }

            // Must come last: setting the lookup's EditValue raises its change handler. If a time
            // is selected, that handler unchecks and disables the seven conflicting boxes loaded
            // above.
            LoadOnTimeDeliveryData();

        }
        #endregion

        #region LoadOnTimeDeliveryDictionary
        /// <summary>
        /// Pobranie danych do słownika Dostarczenia terminowe
        /// </summary>
        private void LoadOnTimeDeliveryDictionary()
        {

            // Binds the configuration-filtered list without any post-code narrowing.
            bsOnTimeDelivery.DataSource = GetOnTimeDeliveryDictionary();

        }
        #endregion


        /// <summary>
        /// Filtrowanie słownika o dostarczenia terminowe
        /// </summary>
        /// <returns></returns>
        private List<Cl_DictionaryObject> GetOnTimeDeliveryDictionary()
        {
            // Builds one entry per member of E_FedExOnTimeDelivery, then removes the between-hours
            // or to-hour entries whose configuration flag is off. NoTimeDelivery is never removed
            // here. A new list is built on each call, so callers may remove further items without
            // affecting one another.
            var frl_Dictionary =
               Cl_DictionaryObject.ReturnListFromEnum<E_FedExOnTimeDelivery>().ToList();

            if (!ShippingParameters.FedExDeliveryBetweenHours)
            {
                var frc_DeliveryOnHour = frl_Dictionary.Find(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryBetween17And19);
                frl_Dictionary.Remove(frc_DeliveryOnHour);

                frc_DeliveryOnHour = frl_Dictionary.Find(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryBetween19And22);
                frl_Dictionary.Remove(frc_DeliveryOnHour);
            }

            if (!ShippingParameters.FedExDeliveryToHour)
            {
                var frc_DeliveryOnHour = frl_Dictionary.Find(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryTo09);
                frl_Dictionary.Remove(frc_DeliveryOnHour);

                frc_DeliveryOnHour = frl_Dictionary.Find(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryTo10);
                frl_Dictionary.Remove(frc_DeliveryOnHour);

                frc_DeliveryOnHour = frl_Dictionary.Find(x => x.Id == (int)E_FedExOnTimeDelivery.DeliveryTo12);
                frl_Dictionary.Remove(frc_DeliveryOnHour);
            }

            return frl_Dictionary;
        }



        #region LoadSmsServiceDictionary
        /// <summary>
        /// Pobranie danych do słownika Usługa SMS
        /// </summary>
        private void LoadSmsServiceDictionary()
        {
           // DictionaryDataSource must be filled before this runs; in the Load handler that comes
           // after vrcPresenter.GetDictionary(). First throws if no dictionary has the FedEx type,
           // and only values whose xv_int1 equals 5 are offered.
           bsSmsService.DataSource = DictionaryDataSource.First(y => y.xd_type == (int)E_DictionaryType.FedExDictionary).tb_dic_Value.Where(x => x.xv_int1 == 5).ToList();
        }
        #endregion

        #endregion


        #region SetOnTimeDeliweryParameters
        /// <summary>
        /// Ustawianie wartości dostarczenia terminowego
        /// </summary>
        private void SetOnTimeDeliweryParameters()
        {
            // Leaves at most one of fex_DeliveryToHour and fex_DeliveryBetweenHour non-null. A
            // null lookup counts as NoTimeDelivery and clears both.
            var frmc_FedExOnTimeDeliveryDictionary = new Cl_FedExOnTimeDeliveryDictionary();
            var frlc_OnTimeDeliveryDictionary = frintDeliveryOnTime.EditValue == null
                   ? E_FedExOnTimeDelivery.NoTimeDelivery
                   : (E_FedExOnTimeDelivery)frintDeliveryOnTime.EditValue;

            if (frlc_OnTimeDeliveryDictionary == E_FedExOnTimeDelivery.NoTimeDelivery)
            {
                vrcShipment.fex_DeliveryToHour = null;
                vrcShipment.fex_DeliveryBetweenHour = null;
                return;
            }

            // For example, DeliveryBetween17And19 stores its mapped value in
            // fex_DeliveryBetweenHour and clears fex_DeliveryToHour; any other time option takes
            // the final branch and does the reverse.
            if (frlc_OnTimeDeliveryDictionary == E_FedExOnTimeDelivery.DeliveryBetween17And19 ||
                frlc_OnTimeDeliveryDictionary == E_FedExOnTimeDelivery.DeliveryBetween19And22)
            {
                vrcShipment.fex_DeliveryBetweenHour = frmc_FedExOnTimeDeliveryDictionary.OnTimeDeliveryDictionary[
                        frlc_OnTimeDeliveryDictionary];
                vrcShipment.fex_DeliveryToHour = null;
                return;
            }

            vrcShipment.fex_DeliveryToHour = frmc_FedExOnTimeDeliveryDictionary.OnTimeDeliveryDictionary[
                       frlc_OnTimeDeliveryDictionary];
            vrcShipment.fex_DeliveryBetweenHour = null;
        }
        #endregion

        #region LoadOnTimeDeliveryData
        /// <summary>
        /// Wypełnianie pól dostarczenia terminowego
        /// </summary>
        private void LoadOnTimeDeliveryData()
        {

            // Reverses the mapping used by SetOnTimeDeliweryParameters by finding the option whose
            // mapped value equals the stored field. fex_DeliveryToHour is checked first, so it
            // wins if both fields are set. With no match, FirstOrDefault returns a default pair
            // whose Key is the enum's zero value.
            var frmc_FedExOnTimeDeliveryDictionary = new Cl_FedExOnTimeDeliveryDictionary();


            if ((ShippingParameters.FedExDeliveryBetweenHours || ShippingParameters.FedExDeliveryToHour))
            {
                if (vrcShipment.fex_DeliveryToHour != null)
                {
                    frintDeliveryOnTime.EditValue = frmc_FedExOnTimeDeliveryDictionary
                                .OnTimeDeliveryDictionary
                                .FirstOrDefault(x => x.Value == vrcShipment.fex_DeliveryToHour).Key;
                    return;
                }

                if (vrcShipment.fex_DeliveryBetweenHour != null)
                {
                    frintDeliveryOnTime.EditValue = frmc_FedExOnTimeDeliveryDictionary
                                .OnTimeDeliveryDictionary
                                .FirstOrDefault(x => x.Value == vrcShipment.fex_DeliveryBetweenHour).Key;
                    return;
                }
                frintDeliveryOnTime.EditValue = (int)E_FedExOnTimeDelivery.NoTimeDelivery;


            }
            else
            {
                // Neither timed-delivery flag is on, so the lookup is locked on NoTimeDelivery and
                // UpdateShipment will clear both fields.
                frintDeliveryOnTime.Enabled = false;
                frintDeliveryOnTime.EditValue = (int)E_FedExOnTimeDelivery.NoTimeDelivery;
            }
        }
        #endregion

        #region SetEnableDeliveryOnTime
        /// <summary>
        /// A ticked Saturday, carry, pallet-return, loading or unloading box forces the lookup to
        /// NoTimeDelivery and locks it. Unlocking needs all seven boxes clear, a shipment that is
        /// not the default template, and FedExDeliveryBetweenHours. Setting EditValue raises the
        /// lookup's change handler, so SetEnableServicesTogetherWhithDeliveryOnTime runs too.
        /// </summary>
        private void SetEnableDeliveryOnTime()
        {
            if (frbitDeliveryOnSaturday.Checked || frbitCarryIn.Checked
                || frbitCarryOutAtRecipient.Checked || frbitCarryOutAtShipper.Checked
                || frbitPalletsReturn.Checked || frbitPickUpLoad.Checked || frbitPickUpUnload.Checked)
            {
                frintDeliveryOnTime.EditValue = (int)E_FedExOnTimeDelivery.NoTimeDelivery;
                frintDeliveryOnTime.Enabled = false;
            }
            else
            {
                if (vrcShipment.sh_istemplate != (int)E_ParcelType.DefaultTemplate && ShippingParameters.FedExDeliveryBetweenHours)
                {
                    frintDeliveryOnTime.Enabled = true;
                }

            }
        }
        #endregion

        #region SetEnableServicesTogetherWhithDeliveryOnTime
        /// <summary>
        /// Método włącza pozostałe usługi dostarczenia w konkretnych godzinach
        /// </summary>
        private void SetEnableServicesTogetherWhithDeliveryOnTime()
        {

            // Convert.ToInt32 maps a null value to 0. Values 0 and 5 take the else branch; any
            // other value counts as a chosen time and shuts off all conflicting services.
            if (Convert.ToInt32(frintDeliveryOnTime.EditValue) != 0 && Convert.ToInt32(frintDeliveryOnTime.EditValue) != 5)
            {
                var vrpg_Val = false;

                // Each chained assignment sets Enabled to false and then Checked to false;
                // unchecking raises each box's CheckedChanged handler.
                frbitDeliveryOnSaturday.Checked = frbitDeliveryOnSaturday.Enabled = vrpg_Val;
                frbitCarryIn.Checked = frbitCarryIn.Enabled = vrpg_Val;
                frbitCarryOutAtRecipient.Checked = frbitCarryOutAtRecipient.Enabled = vrpg_Val;
                frbitCarryOutAtShipper.Checked = frbitCarryOutAtShipper.Enabled = vrpg_Val;
                frbitPalletsReturn.Checked = frbitPalletsReturn.Enabled = vrpg_Val;
                frbitPickUpLoad.Checked = frbitPickUpLoad.Enabled = vrpg_Val;
                frbitPickUpUnload.Checked = frbitPickUpUnload.Enabled = vrpg_Val;

                // Zeroing both pallet counts keeps ValidateForm from seeing counts left over from
                // an unticked pallet return.
                frintEUPalletsNumber.Enabled = vrpg_Val;
                frintEUPalletsNumber.EditValue = 0;

                frintEPPalletsNumber.Enabled = vrpg_Val;
                frintEPPalletsNumber.EditValue = 0;


            }
            else
            {
                // Saturday delivery depends only on its configuration flag here; pallet, loading,
                // unloading and carry options are recomputed by the two methods below, which query
                // the service again.
                var vrpg_Val = true;
                if (ShippingParameters.FedExDeliveryOnSaturday)
                {
                    frbitDeliveryOnSaturday.Enabled = vrpg_Val;
                }
                SetAvaliableServicesBasedOnPackageType();
                SetAvaliableServicesBasedOnParcelsWeight();
            }

        }
        #endregion

        #region SetEnableByLoadServices
        /// <summary>
        /// Ustawienie atrybutów Dostarczenia z załadunkiem / rozładunkiem
        /// </summary>
        private void SetEnableByLoadServices()
        {
            // Loading or unloading also rules out Saturday delivery. Unticking both re-enables
            // Saturday delivery only when the configuration and the receiver postcode allow it.
            SetEnableDeliveryOnTime();
            if (frbitPickUpLoad.Checked || frbitPickUpUnload.Checked)
            {
                frbitDeliveryOnSaturday.Enabled = frbitDeliveryOnSaturday.Checked = false;
            }
            else if (ShippingParameters.FedExDeliveryOnSaturday)
            {
                vrcReceiverPostCode = GetReceivertPostCode?.Invoke();
                // Each tick or untick of loading or unloading costs one web call; a failed call
                // yields null, and Saturday delivery is then disabled.
                var frlc_receiverPostCodeServices = GetAvailableServiceList(String.IsNullOrEmpty(vrcReceiverPostCode) ? String.Empty : vrcReceiverPostCode);
                frbitDeliveryOnSaturday.Enabled = frlc_receiverPostCodeServices != null
                    && frlc_receiverPostCodeServices.Select(x => x.availableService).FirstOrDefault().Any(y => y.Contains("SOBOTA"));
            }
        }
        #endregion

        #endregion

        #region Events

        /// <summary>
        /// GetDictionary runs first. A template (non-zero sh_istemplate) gets six controls disabled
        /// without any service query. Other shipments are checked against the post codes only with
        /// the default status, NotificationError or InPreparation; any other status keeps the state
        /// set by LoadData.
        /// </summary>
        private void UC_ShipmentServicesFedEx_Load(object sender, EventArgs e)
        {
            vrcPresenter.GetDictionary();
            // Convert.ToBoolean treats any non-zero template marker as a template.
            if (Convert.ToBoolean(vrcShipment.sh_istemplate))
            {
                frintDeliveryOnTime.Enabled = false;
                frbitDeliveryOnSaturday.Enabled = false;
                frbitCarryIn.Enabled = false;
                frbitCarryOutAtRecipient.Enabled = false;
                frbitPickUpLoad.Enabled = false;
                frbitPickUpUnload.Enabled = false;
            }
            else
            {
                if (vrcShipment.StatusEnum == default(E_ShipmentStatus) || vrcShipment.StatusEnum == E_ShipmentStatus.NotificationError || vrcShipment.StatusEnum == E_ShipmentStatus.InPreparation)
                {
                    vrcReceiverPostCode = GetReceivertPostCode?.Invoke();

                    SetAvailableServicesBasedOnPostCode(String.IsNullOrEmpty(vrcReceiverPostCode) ? String.Empty : vrcReceiverPostCode);
                }
            }
            if (ShippingParameters.FedExSmsService)
            {
                LoadSmsServiceDictionary();
            }
        }

        /// <summary>
        /// Unticking zeroes both counts, so ValidateForm's pallet check can fail only while the box
        /// is ticked.
        /// </summary>
        private void frbitPalletsReturn_CheckedChanged(object sender, EventArgs e)
        {

            SetEnableDeliveryOnTime();
            if (frbitPalletsReturn.Checked)
            {
                frintEPPalletsNumber.Enabled = true;
                frintEUPalletsNumber.Enabled = true;
            }
            else
            {
                frintEPPalletsNumber.Enabled = false;
                frintEPPalletsNumber.Value = 0;
                frintEUPalletsNumber.Enabled = false;
                frintEUPalletsNumber.Value = 0;
            }
        }

        /// <summary>
        /// Private address, commercial network and own-hands delivery exclude each other. Ticking
        /// one clears the other two, whose handlers then do nothing because they are no longer
        /// checked. Unticking changes nothing, so all three may be off.
        /// </summary>
        private void frbitDeliveryToPrivatePerson_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitDeliveryToPrivatePerson.Checked)
            {
                frbitDeliveryToRecipient.Checked = false;
                frbitDeliveryToCommercialNetwork.Checked = false;
            }
        }

        private void frbitDeliveryToCommercialNetwork_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitDeliveryToCommercialNetwork.Checked)
            {
                frbitDeliveryToRecipient.Checked = false;
                frbitDeliveryToPrivatePerson.Checked = false;
            }
        }

        private void frbitDeliveryToRecipient_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitDeliveryToRecipient.Checked)
            {
                frbitDeliveryToPrivatePerson.Checked = false;
                frbitDeliveryToCommercialNetwork.Checked = false;
            }
        }

        /// <summary>
        /// Every change to the timed-delivery value, including those made in code, re-applies the
        /// conflict rules.
        /// </summary>
        private void frintDeliveryOnTime_EditValueChanged(object sender, EventArgs e)
        {

            SetEnableServicesTogetherWhithDeliveryOnTime();
        }

        /// <summary>
        /// Saturday delivery and the three carry options share one rule: any of them ticked locks
        /// timed delivery.
        /// </summary>
        private void frbitDeliveryOnSaturday_CheckedChanged(object sender, EventArgs e)
        {
            SetEnableDeliveryOnTime();

        }

        private void frbitCarryOutAtShipper_CheckedChanged(object sender, EventArgs e)
        {
            SetEnableDeliveryOnTime();
        }

        private void frbitCarryOutAtRecipient_CheckedChanged(object sender, EventArgs e)
        {
            SetEnableDeliveryOnTime();
        }

        private void frbitCarryIn_CheckedChanged(object sender, EventArgs e)
        {
            SetEnableDeliveryOnTime();
        }

        /// <summary>
        /// Loading and unloading also affect Saturday delivery, so they go through
        /// SetEnableByLoadServices rather than calling SetEnableDeliveryOnTime directly.
        /// </summary>
        private void frbitPickUpLoad_CheckedChanged(object sender, EventArgs e)
        {
            SetEnableByLoadServices();
        }

        private void frbitPickUpUnload_CheckedChanged(object sender, EventArgs e)
        {
            SetEnableByLoadServices();
        }

        #endregion

        #region I_AvaliableServicesBasedOnPackageType
        /// <summary>
        /// Metoda ustawiająca dostępne usługi w zależności od tego, czy w formularzu znajdzie się paleta
        /// </summary>
        public void SetAvaliableServicesBasedOnPackageType()
        {
            // With at least one pallet parcel, the branch can only enable: loading needs the
            // sender's "ZAL" code and its flag, unloading needs the receiver's "ROZ" code and its
            // flag, and pallet return needs only its flag. A missing code or a failed query leaves
            // the box as it was.
            if (vrcShipment.tb_cur_Parcel.Any(p => p.par_packagetype == (int)E_FedExPackageType.Palette))
            {
                var frg_Val = true;
                var frlc_senderPostCodeServices = GetAvailableServiceList(String.IsNullOrEmpty(vrcShipment.Account.SenderPostCode)?String.Empty:vrcShipment.Account.SenderPostCode);
                if (frlc_senderPostCodeServices != null)
                {
                    if (frlc_senderPostCodeServices
                        .Select(x => x.availableService)
                        .FirstOrDefault().Where(y => y.Contains("ZAL")).Any() && ShippingParameters.FedExPickUpLoad)
                    {
                        frbitPickUpLoad.Enabled = frg_Val;
                    }
                }
                frlc_senderPostCodeServices = null;


                // The receiver post code is re-read from the delegate because the user may have
                // changed it since Load.
                vrcReceiverPostCode = GetReceivertPostCode?.Invoke();

                var frlc_receiverPostCodeServices = GetAvailableServiceList(String.IsNullOrEmpty(vrcReceiverPostCode) ? String.Empty : vrcReceiverPostCode);
                if (frlc_receiverPostCodeServices != null)
                {
                    if (frlc_receiverPostCodeServices
                        .Select(x => x.availableService)
                        .FirstOrDefault().Where(y => y.Contains("ROZ")).Any() && ShippingParameters.FedExPickUpUnload)
                    {
                        frbitPickUpUnload.Enabled = frg_Val;
                        if (!frg_Val)
                        {
                            frbitPickUpUnload.Checked = frg_Val;
                        }
                    }
                }


                if (ShippingParameters.FedExPalletsReturn)
                {
                    frbitPalletsReturn.Enabled = frg_Val;
                }
            }
            else
            {
                // With no pallet parcel, loading, unloading and pallet return are disabled and
                // unchecked, and both counts are zeroed. Unchecking pallet return also raises its
                // handler.
                var frg_Val = false;
                frbitPickUpLoad.Enabled = frg_Val;
                frbitPickUpUnload.Enabled = frg_Val;

                if (!frg_Val)
                {
                    frbitPickUpLoad.Checked = frg_Val;
                    frbitPickUpUnload.Checked = frg_Val;
                }
                frbitPalletsReturn.Enabled = frbitPalletsReturn.Checked = frg_Val;

                frintEUPalletsNumber.Enabled = frg_Val;
                frintEUPalletsNumber.EditValue = 0;

                frintEPPalletsNumber.Enabled = frg_Val;
                frintEPPalletsNumber.EditValue = 0;

            }

        }
        #endregion

        #region SetAvaliableServicesBasedOnParcelsWeight
        /// <summary>
        /// Metoda ustawiająca dostępne usługi w zależności od wagi przesyłki
        /// </summary>
        public void SetAvaliableServicesBasedOnParcelsWeight()
        {
            // The 70 kg limit applies to each parcel separately, matching the info texts
            // that offer carry-in and carry-out only for packages up to 70 kg. For example, parcels
            // of 40 and 35 kg are each within the limit, so those options stay available.
            if (!vrcShipment.tb_cur_Parcel.Any(p => p.par_weight > 70))
            {
                SetEnableControslByParcelWeight(true);
            }
            else
            {
                // For example, parcels of 40 and 71 kg disable the options for the whole shipment;
                // a parcel of exactly 70 kg does not, because the test is strictly greater than
                // 70.
                SetEnableControslByParcelWeight(false);
            }
        }

        /// <summary>
        /// Returns before any change when the receiver post code is empty, so the sender-side
        /// carry-out is not updated either. Each of the three boxes changes only when its code is
        /// listed and its flag is on; true enables it, and false disables and unchecks it.
        /// </summary>
        private void SetEnableControslByParcelWeight(bool vrpEnable)
        {
            vrcReceiverPostCode = GetReceivertPostCode?.Invoke();
            if (String.IsNullOrEmpty(vrcReceiverPostCode))
            {
                return;
            }
            var frlc_receiverPostCodeServices = GetAvailableServiceList(vrcReceiverPostCode);
            if (frlc_receiverPostCodeServices != null)
            {
                if (frlc_receiverPostCodeServices
                    .Select(x => x.availableService)
                    .FirstOrDefault().Where(y => y.Contains("WN")).Any() && ShippingParameters.FedExCarryIn)
                {
                    frbitCarryIn.Enabled = vrpEnable;
                    if (!vrpEnable)
                    {
                        frbitCarryIn.Checked = vrpEnable;
                    }
                }

                if (frlc_receiverPostCodeServices
                    .Select(x => x.availableService)
                    .FirstOrDefault().Where(y => y.Contains("ZN")).Any() && ShippingParameters.FedExCarryOut)
                {
                    frbitCarryOutAtRecipient.Enabled = vrpEnable;
                    if (!vrpEnable)
                    {
                        frbitCarryOutAtRecipient.Checked = vrpEnable;
                    }
                }
            }

            // Carry-out at the shipper is looked up with the sender post code, using the same "ZN"
            // code as the recipient side.
            var frlc_senderPostCodeServices = GetAvailableServiceList(String.IsNullOrEmpty(vrcShipment.Account.SenderPostCode)? String.Empty:vrcShipment.Account.SenderPostCode);
            if (frlc_senderPostCodeServices != null)
            {
                if (frlc_senderPostCodeServices
                    .Select(x => x.availableService)
                    .FirstOrDefault().Where(y => y.Contains("ZN")).Any() && ShippingParameters.FedExCarryOut)
                {
                    frbitCarryOutAtShipper.Enabled = vrpEnable;
                    if (!vrpEnable)
                    {
                        frbitCarryOutAtShipper.Checked = vrpEnable;
                    }
                }
            }

        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the component container first, releasing the binding sources and the error
        /// provider, then lets the base control dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and binds both lookups to their binding sources. It
        /// wires CheckedChanged for ten boxes, EditValueChanged for the timed-delivery lookup, and
        /// the Load event. Courier call, e-mail confirmation, proof of delivery, return documents,
        /// return copy and the SMS lookup have no handlers, so changing them triggers no rules.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grcServices = new DevExpress.XtraEditors.GroupControl();
            this.frinfoCarryOutAtRecipient = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frinfoPickUpUnload = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frinfoPickUpLoad = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frinfoCarryOutAtShipper = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frinfoCarryIn = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frinfoServices = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frbitCarryOutAtRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.frbitCourierCall = new DevExpress.XtraEditors.CheckEdit();
            this.frbitPickUpUnload = new DevExpress.XtraEditors.CheckEdit();
            this.frbitPickUpLoad = new DevExpress.XtraEditors.CheckEdit();
            this.frbitCarryOutAtShipper = new DevExpress.XtraEditors.CheckEdit();
            this.frbitCarryIn = new DevExpress.XtraEditors.CheckEdit();
            this.frintSmsService = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSmsService = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frbitProofOfDeliveryEmail = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryToRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.frintEPPalletsNumber = new DevExpress.XtraEditors.SpinEdit();
            this.frintEUPalletsNumber = new DevExpress.XtraEditors.SpinEdit();
            this.frintDeliveryOnTime = new DevExpress.XtraEditors.LookUpEdit();
            this.bsOnTimeDelivery = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frbitPalletsReturn = new DevExpress.XtraEditors.CheckEdit();
            this.frbitEmailSendConfirmation = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frbitDeliveryOnSaturday = new DevExpress.XtraEditors.CheckEdit();
            this.frbitReturnDocument = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryToCommercialNetwork = new DevExpress.XtraEditors.CheckEdit();
            this.frbitReturnCopyOfTheConsignmentNote = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryToPrivatePerson = new DevExpress.XtraEditors.CheckEdit();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grcServices)).BeginInit();
            this.grcServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCarryOutAtRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCourierCall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPickUpUnload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPickUpLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCarryOutAtShipper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCarryIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSmsService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSmsService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitProofOfDeliveryEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintEPPalletsNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintEUPalletsNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryOnTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOnTimeDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPalletsReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailSendConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryOnSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToCommercialNetwork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnCopyOfTheConsignmentNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToPrivatePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // grcServices
            // 
            this.grcServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcServices.Controls.Add(this.frinfoCarryOutAtRecipient);
            this.grcServices.Controls.Add(this.frinfoPickUpUnload);
            this.grcServices.Controls.Add(this.frinfoPickUpLoad);
            this.grcServices.Controls.Add(this.frinfoCarryOutAtShipper);
            this.grcServices.Controls.Add(this.frinfoCarryIn);
            this.grcServices.Controls.Add(this.frinfoServices);
            this.grcServices.Controls.Add(this.frbitCarryOutAtRecipient);
            this.grcServices.Controls.Add(this.frbitCourierCall);
            this.grcServices.Controls.Add(this.frbitPickUpUnload);
            this.grcServices.Controls.Add(this.frbitPickUpLoad);
            this.grcServices.Controls.Add(this.frbitCarryOutAtShipper);
            this.grcServices.Controls.Add(this.frbitCarryIn);
            this.grcServices.Controls.Add(this.frintSmsService);
            this.grcServices.Controls.Add(this.labelControl4);
            this.grcServices.Controls.Add(this.frbitProofOfDeliveryEmail);
            this.grcServices.Controls.Add(this.frbitDeliveryToRecipient);
            this.grcServices.Controls.Add(this.frintEPPalletsNumber);
            this.grcServices.Controls.Add(this.frintEUPalletsNumber);
            this.grcServices.Controls.Add(this.frintDeliveryOnTime);
            this.grcServices.Controls.Add(this.labelControl3);
            this.grcServices.Controls.Add(this.labelControl2);
            this.grcServices.Controls.Add(this.frbitPalletsReturn);
            this.grcServices.Controls.Add(this.frbitEmailSendConfirmation);
            this.grcServices.Controls.Add(this.labelControl1);
            this.grcServices.Controls.Add(this.frbitDeliveryOnSaturday);
            this.grcServices.Controls.Add(this.frbitReturnDocument);
            this.grcServices.Controls.Add(this.frbitDeliveryToCommercialNetwork);
            this.grcServices.Controls.Add(this.frbitReturnCopyOfTheConsignmentNote);
            this.grcServices.Controls.Add(this.frbitDeliveryToPrivatePerson);
            this.grcServices.Location = new System.Drawing.Point(4, 4);
            this.grcServices.Name = "grcServices";
            this.grcServices.Size = new System.Drawing.Size(748, 273);
            this.grcServices.TabIndex = 0;
            this.grcServices.Text = "Usługi dodatkowe";
            // 
            // frinfoCarryOutAtRecipient
            // 
            this.frinfoCarryOutAtRecipient.BackColor = System.Drawing.Color.Transparent;
            this.frinfoCarryOutAtRecipient.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoCarryOutAtRecipient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoCarryOutAtRecipient.InfoText = "Doręczenie przesyłki poprzez zniesienie jej we wskazane przez odbiorcę miejsce. Usługę Zniesienie można zamówić jako opcję dodatkową dla przesyłek z paczkami o wadze do 70kg.\r\n";
            this.frinfoCarryOutAtRecipient.InfoTitle = "Zniesienie";
            this.frinfoCarryOutAtRecipient.Location = new System.Drawing.Point(514, 154);
            this.frinfoCarryOutAtRecipient.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoCarryOutAtRecipient.Name = "frinfoCarryOutAtRecipient";
            this.frinfoCarryOutAtRecipient.Size = new System.Drawing.Size(16, 16);
            this.frinfoCarryOutAtRecipient.TabIndex = 44;
            // 
            // frinfoPickUpUnload
            // 
            this.frinfoPickUpUnload.BackColor = System.Drawing.Color.Transparent;
            this.frinfoPickUpUnload.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoPickUpUnload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoPickUpUnload.InfoText = "Doręczenie przesyłki paletowej wraz z rozładunkiem, \r\nsamochodem dostawczym FedEx wyposażonym w windę hydrauliczną.\r\n";
            this.frinfoPickUpUnload.InfoTitle = "Rozładunek";
            this.frinfoPickUpUnload.Location = new System.Drawing.Point(393, 182);
            this.frinfoPickUpUnload.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoPickUpUnload.Name = "frinfoPickUpUnload";
            this.frinfoPickUpUnload.Size = new System.Drawing.Size(16, 16);
            this.frinfoPickUpUnload.TabIndex = 43;
            // 
            // frinfoPickUpLoad
            // 
            this.frinfoPickUpLoad.BackColor = System.Drawing.Color.Transparent;
            this.frinfoPickUpLoad.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoPickUpLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoPickUpLoad.InfoText = "Doręczenie przesyłki paletowej wraz z załadunkiem, \r\nsamochodem dostawczym FedEx wyposażonym w windę hydrauliczną.\r\n";
            this.frinfoPickUpLoad.InfoTitle = "Załadunek";
            this.frinfoPickUpLoad.Location = new System.Drawing.Point(99, 182);
            this.frinfoPickUpLoad.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoPickUpLoad.Name = "frinfoPickUpLoad";
            this.frinfoPickUpLoad.Size = new System.Drawing.Size(16, 16);
            this.frinfoPickUpLoad.TabIndex = 42;
            // 
            // frinfoCarryOutAtShipper
            // 
            this.frinfoCarryOutAtShipper.BackColor = System.Drawing.Color.Transparent;
            this.frinfoCarryOutAtShipper.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoCarryOutAtShipper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoCarryOutAtShipper.InfoText = "Doręczenie przesyłki poprzez zniesienie jej we wskazane przez nadawcę miejsce. Usługę Zniesienie można zamówić jako opcję dodatkową dla przesyłek z paczkami o wadze do 70kg.";
            this.frinfoCarryOutAtShipper.InfoTitle = "Zniesienie";
            this.frinfoCarryOutAtShipper.Location = new System.Drawing.Point(225, 152);
            this.frinfoCarryOutAtShipper.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoCarryOutAtShipper.Name = "frinfoCarryOutAtShipper";
            this.frinfoCarryOutAtShipper.Size = new System.Drawing.Size(16, 16);
            this.frinfoCarryOutAtShipper.TabIndex = 41;
            // 
            // frinfoCarryIn
            // 
            this.frinfoCarryIn.BackColor = System.Drawing.Color.Transparent;
            this.frinfoCarryIn.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoCarryIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoCarryIn.InfoText = "Doręczenie przesyłki poprzez  wniesienie jej we wskazane przez odbiorcę miejsce. Usługę Wniesienie można zamówić jako opcję dodatkową  dla przesyłek z paczkami o wadze do 70kg.\r\n\r\n";
            this.frinfoCarryIn.InfoTitle = "Wniesienie";
            this.frinfoCarryIn.Location = new System.Drawing.Point(684, 154);
            this.frinfoCarryIn.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoCarryIn.Name = "frinfoCarryIn";
            this.frinfoCarryIn.Size = new System.Drawing.Size(16, 16);
            this.frinfoCarryIn.TabIndex = 40;
            // 
            // frinfoServices
            // 
            this.frinfoServices.BackColor = System.Drawing.Color.Transparent;
            this.frinfoServices.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoServices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoServices.InfoText = "Niektóre usługi są zależne od podanego kodu pocztowego, dlatego mogą być niedostępne.";
            this.frinfoServices.InfoTitle = "Usługi";
            this.frinfoServices.Location = new System.Drawing.Point(117, 2);
            this.frinfoServices.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoServices.Name = "frinfoServices";
            this.frinfoServices.Size = new System.Drawing.Size(16, 16);
            this.frinfoServices.TabIndex = 39;
            // 
            // frbitCarryOutAtRecipient
            // 
            this.frbitCarryOutAtRecipient.Location = new System.Drawing.Point(305, 151);
            this.frbitCarryOutAtRecipient.Name = "frbitCarryOutAtRecipient";
            this.frbitCarryOutAtRecipient.Properties.Caption = "Zniesienie przesyłki od odbierającego";
            this.frbitCarryOutAtRecipient.Size = new System.Drawing.Size(202, 20);
            this.frbitCarryOutAtRecipient.TabIndex = 37;
            this.frbitCarryOutAtRecipient.CheckedChanged += new System.EventHandler(this.frbitCarryOutAtRecipient_CheckedChanged);
            // 
            // frbitCourierCall
            // 
            this.frbitCourierCall.Location = new System.Drawing.Point(556, 121);
            this.frbitCourierCall.Name = "frbitCourierCall";
            this.frbitCourierCall.Properties.Caption = "Telefon od kuriera";
            this.frbitCourierCall.Size = new System.Drawing.Size(116, 20);
            this.frbitCourierCall.TabIndex = 35;
            // 
            // frbitPickUpUnload
            // 
            this.frbitPickUpUnload.Location = new System.Drawing.Point(305, 181);
            this.frbitPickUpUnload.Name = "frbitPickUpUnload";
            this.frbitPickUpUnload.Properties.Caption = "Rozładunek";
            this.frbitPickUpUnload.Size = new System.Drawing.Size(81, 20);
            this.frbitPickUpUnload.TabIndex = 33;
            this.frbitPickUpUnload.CheckedChanged += new System.EventHandler(this.frbitPickUpUnload_CheckedChanged);
            // 
            // frbitPickUpLoad
            // 
            this.frbitPickUpLoad.Location = new System.Drawing.Point(17, 181);
            this.frbitPickUpLoad.Name = "frbitPickUpLoad";
            this.frbitPickUpLoad.Properties.Caption = "Załadunek";
            this.frbitPickUpLoad.Size = new System.Drawing.Size(75, 20);
            this.frbitPickUpLoad.TabIndex = 31;
            this.frbitPickUpLoad.CheckedChanged += new System.EventHandler(this.frbitPickUpLoad_CheckedChanged);
            // 
            // frbitCarryOutAtShipper
            // 
            this.frbitCarryOutAtShipper.Location = new System.Drawing.Point(17, 151);
            this.frbitCarryOutAtShipper.Name = "frbitCarryOutAtShipper";
            this.frbitCarryOutAtShipper.Properties.Caption = "Zniesienie przesyłki od wysyłającego";
            this.frbitCarryOutAtShipper.Size = new System.Drawing.Size(201, 20);
            this.frbitCarryOutAtShipper.TabIndex = 29;
            this.frbitCarryOutAtShipper.CheckedChanged += new System.EventHandler(this.frbitCarryOutAtShipper_CheckedChanged);
            // 
            // frbitCarryIn
            // 
            this.frbitCarryIn.Location = new System.Drawing.Point(556, 151);
            this.frbitCarryIn.Name = "frbitCarryIn";
            this.frbitCarryIn.Properties.Caption = "Wniesienie przesyłki";
            this.frbitCarryIn.Size = new System.Drawing.Size(121, 20);
            this.frbitCarryIn.TabIndex = 27;
            this.frbitCarryIn.CheckedChanged += new System.EventHandler(this.frbitCarryIn_CheckedChanged);
            // 
            // frintSmsService
            // 
            this.frintSmsService.Location = new System.Drawing.Point(145, 240);
            this.frintSmsService.Name = "frintSmsService";
            this.frintSmsService.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintSmsService.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_desc", "Rodzaj")});
            this.frintSmsService.Properties.DataSource = this.bsSmsService;
            this.frintSmsService.Properties.DisplayMember = "xv_name";
            this.frintSmsService.Properties.NullText = "Wybierz opcję usługi SMS";
            this.frintSmsService.Properties.PopupFormMinSize = new System.Drawing.Size(300, 30);
            this.frintSmsService.Properties.ValueMember = "xv_txt1";
            this.frintSmsService.Size = new System.Drawing.Size(205, 20);
            this.frintSmsService.TabIndex = 26;
            // 
            // bsSmsService
            // 
            this.bsSmsService.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 243);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "Usługa SMS:";
            // 
            // frbitProofOfDeliveryEmail
            // 
            this.frbitProofOfDeliveryEmail.Location = new System.Drawing.Point(305, 121);
            this.frbitProofOfDeliveryEmail.Name = "frbitProofOfDeliveryEmail";
            this.frbitProofOfDeliveryEmail.Properties.Caption = "Potwierdzenie doręczenia e-mail";
            this.frbitProofOfDeliveryEmail.Size = new System.Drawing.Size(180, 20);
            this.frbitProofOfDeliveryEmail.TabIndex = 24;
            // 
            // frbitDeliveryToRecipient
            // 
            this.frbitDeliveryToRecipient.Location = new System.Drawing.Point(17, 91);
            this.frbitDeliveryToRecipient.Name = "frbitDeliveryToRecipient";
            this.frbitDeliveryToRecipient.Properties.Caption = "Doręczenie do rąk własnych";
            this.frbitDeliveryToRecipient.Size = new System.Drawing.Size(164, 20);
            this.frbitDeliveryToRecipient.TabIndex = 23;
            this.frbitDeliveryToRecipient.CheckedChanged += new System.EventHandler(this.frbitDeliveryToRecipient_CheckedChanged);
            // 
            // frintEPPalletsNumber
            // 
            this.frintEPPalletsNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.frintEPPalletsNumber.Enabled = false;
            this.frintEPPalletsNumber.Location = new System.Drawing.Point(654, 90);
            this.frintEPPalletsNumber.Name = "frintEPPalletsNumber";
            this.frintEPPalletsNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintEPPalletsNumber.Properties.Mask.EditMask = "n0";
            this.frintEPPalletsNumber.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.frintEPPalletsNumber.Properties.NullText = "0";
            this.frintEPPalletsNumber.Size = new System.Drawing.Size(60, 20);
            this.frintEPPalletsNumber.TabIndex = 22;
            // 
            // frintEUPalletsNumber
            // 
            this.frintEUPalletsNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.frintEUPalletsNumber.Enabled = false;
            this.frintEUPalletsNumber.Location = new System.Drawing.Point(654, 60);
            this.frintEUPalletsNumber.Name = "frintEUPalletsNumber";
            this.frintEUPalletsNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintEUPalletsNumber.Properties.Mask.EditMask = "n0";
            this.frintEUPalletsNumber.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.frintEUPalletsNumber.Properties.NullText = "0";
            this.frintEUPalletsNumber.Size = new System.Drawing.Size(60, 20);
            this.frintEUPalletsNumber.TabIndex = 21;
            // 
            // frintDeliveryOnTime
            // 
            this.frintDeliveryOnTime.Location = new System.Drawing.Point(145, 210);
            this.frintDeliveryOnTime.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.frintDeliveryOnTime.Name = "frintDeliveryOnTime";
            this.frintDeliveryOnTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDeliveryOnTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Rodzaj")});
            this.frintDeliveryOnTime.Properties.DataSource = this.bsOnTimeDelivery;
            this.frintDeliveryOnTime.Properties.DisplayMember = "Name";
            this.frintDeliveryOnTime.Properties.NullText = "Wybierz termin";
            this.frintDeliveryOnTime.Properties.PopupFormMinSize = new System.Drawing.Size(300, 30);
            this.frintDeliveryOnTime.Properties.ValueMember = "Id";
            this.frintDeliveryOnTime.Size = new System.Drawing.Size(205, 20);
            this.frintDeliveryOnTime.TabIndex = 20;
            this.frintDeliveryOnTime.EditValueChanged += new System.EventHandler(this.frintDeliveryOnTime_EditValueChanged);
            // 
            // bsOnTimeDelivery
            // 
            this.bsOnTimeDelivery.DataSource = typeof(Shipping.Utilities.Cl_DictionaryObject);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(579, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Ilość palet EP:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(579, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "Ilość palet EU:";
            // 
            // frbitPalletsReturn
            // 
            this.frbitPalletsReturn.Location = new System.Drawing.Point(556, 30);
            this.frbitPalletsReturn.Name = "frbitPalletsReturn";
            this.frbitPalletsReturn.Properties.Caption = "Zwrot palet";
            this.frbitPalletsReturn.Size = new System.Drawing.Size(92, 20);
            this.frbitPalletsReturn.TabIndex = 15;
            this.frbitPalletsReturn.CheckedChanged += new System.EventHandler(this.frbitPalletsReturn_CheckedChanged);
            // 
            // frbitEmailSendConfirmation
            // 
            this.frbitEmailSendConfirmation.Location = new System.Drawing.Point(305, 91);
            this.frbitEmailSendConfirmation.Name = "frbitEmailSendConfirmation";
            this.frbitEmailSendConfirmation.Properties.Caption = "Potwierdzenie nadania e-mail";
            this.frbitEmailSendConfirmation.Size = new System.Drawing.Size(180, 20);
            this.frbitEmailSendConfirmation.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 213);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(119, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Dostarczenie terminowe:";
            // 
            // frbitDeliveryOnSaturday
            // 
            this.frbitDeliveryOnSaturday.Location = new System.Drawing.Point(17, 121);
            this.frbitDeliveryOnSaturday.Name = "frbitDeliveryOnSaturday";
            this.frbitDeliveryOnSaturday.Properties.Caption = "Dostawa w sobotę";
            this.frbitDeliveryOnSaturday.Size = new System.Drawing.Size(125, 20);
            this.frbitDeliveryOnSaturday.TabIndex = 11;
            this.frbitDeliveryOnSaturday.CheckedChanged += new System.EventHandler(this.frbitDeliveryOnSaturday_CheckedChanged);
            // 
            // frbitReturnDocument
            // 
            this.frbitReturnDocument.Location = new System.Drawing.Point(305, 61);
            this.frbitReturnDocument.Name = "frbitReturnDocument";
            this.frbitReturnDocument.Properties.Caption = "Zwrot dokumentów";
            this.frbitReturnDocument.Size = new System.Drawing.Size(127, 20);
            this.frbitReturnDocument.TabIndex = 8;
            // 
            // frbitDeliveryToCommercialNetwork
            // 
            this.frbitDeliveryToCommercialNetwork.Location = new System.Drawing.Point(17, 61);
            this.frbitDeliveryToCommercialNetwork.Name = "frbitDeliveryToCommercialNetwork";
            this.frbitDeliveryToCommercialNetwork.Properties.Caption = "Doręczenie do sieci handlowej";
            this.frbitDeliveryToCommercialNetwork.Size = new System.Drawing.Size(180, 20);
            this.frbitDeliveryToCommercialNetwork.TabIndex = 9;
            this.frbitDeliveryToCommercialNetwork.CheckedChanged += new System.EventHandler(this.frbitDeliveryToCommercialNetwork_CheckedChanged);
            // 
            // frbitReturnCopyOfTheConsignmentNote
            // 
            this.frbitReturnCopyOfTheConsignmentNote.Location = new System.Drawing.Point(305, 31);
            this.frbitReturnCopyOfTheConsignmentNote.Name = "frbitReturnCopyOfTheConsignmentNote";
            this.frbitReturnCopyOfTheConsignmentNote.Properties.Appearance.Options.UseTextOptions = true;
            this.frbitReturnCopyOfTheConsignmentNote.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.frbitReturnCopyOfTheConsignmentNote.Properties.Caption = "Zwrot kopii listu przewozowego";
            this.frbitReturnCopyOfTheConsignmentNote.Size = new System.Drawing.Size(180, 20);
            this.frbitReturnCopyOfTheConsignmentNote.TabIndex = 10;
            // 
            // frbitDeliveryToPrivatePerson
            // 
            this.frbitDeliveryToPrivatePerson.Location = new System.Drawing.Point(17, 31);
            this.frbitDeliveryToPrivatePerson.Name = "frbitDeliveryToPrivatePerson";
            this.frbitDeliveryToPrivatePerson.Properties.Caption = "Doręczenie na adres prywatny";
            this.frbitDeliveryToPrivatePerson.Size = new System.Drawing.Size(178, 20);
            this.frbitDeliveryToPrivatePerson.TabIndex = 7;
            this.frbitDeliveryToPrivatePerson.CheckedChanged += new System.EventHandler(this.frbitDeliveryToPrivatePerson_CheckedChanged);
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ShipmentServicesFedEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grcServices);
            this.Name = "UC_ShipmentServicesFedEx";
            this.Size = new System.Drawing.Size(756, 311);
            this.Load += new System.EventHandler(this.UC_ShipmentServicesFedEx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grcServices)).EndInit();
            this.grcServices.ResumeLayout(false);
            this.grcServices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCarryOutAtRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCourierCall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPickUpUnload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPickUpLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCarryOutAtShipper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCarryIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSmsService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSmsService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitProofOfDeliveryEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintEPPalletsNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintEUPalletsNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryOnTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOnTimeDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPalletsReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailSendConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryOnSaturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToCommercialNetwork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnCopyOfTheConsignmentNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToPrivatePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        
    }

    #endregion
}
