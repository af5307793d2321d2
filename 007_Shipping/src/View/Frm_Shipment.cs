/*
 * A DevExpress form, used as the I_Shipment view, to create a new shipment from a list of document
 * ids or to edit or copy an existing tb_cur_Shipment. Every public constructor chains through the
 * parcel-type constructor into the private parameterless one, which builds the designer controls,
 * the ClP_Shipment presenter (given this form) and the helper services. New-shipment constructors
 * store document, template and address ids, while the shipment constructor derives recipient,
 * address, courier and documents from the entity. The parcel tab is then filled with a UC_Parcels
 * control, either empty (from documents and template) or from the loaded shipment. The chosen
 * courier type decides whether courier accounts are loaded and whether Allegro account checks run.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using elmeTia.Controls.InfoIcon.View;
using elmeTia.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.API;
using Shipping.Authorization.Data.Get;
using Shipping.Authorization.Data.Get.Interface;
using Shipping.Business;
using Shipping.Connection;
using Shipping.Context;
using Shipping.Controls;
using Shipping.DAL;
using Shipping.Entity;
using Shipping.Interface;
using Shipping.Model;
using Shipping.Presenter;
using Shipping.ShipmentRequirements;
using Shipping.Utilities;
using Shipping.Utilities.AllegroOne;
using Shipping.Utilities.InPost;
using Shipping.Utilities.ShipmentContent;
using Shipping.Utilities.ShipmentContent.Interface;
using Shipping.View.DHL;
using Shipping.View.InPost;
using Shipping.View.Interface;
using Shipping.View.Shipment.View;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.View
{
    public partial class Frm_Shipment : XtraForm, I_Shipment
    {
        /// <summary>
        /// Starts as Advanced but is overwritten in the parcel-type constructor, which every public
        /// constructor passes through, so the caller's value always wins.
        /// </summary>
        readonly E_ParcelCreator vrcPackageType = E_ParcelCreator.Advanced;
        /// <summary>
        /// Set to 0 by the new-shipment constructors and from sh_couriertype when a shipment is
        /// loaded; account loading and the Allegro check both branch on it.
        /// </summary>
        ECourierType vrcCourier;
        I_Parcels vrcParcels;
        List<I_ParcelDetails> vrcDetailTabsControls;
        List<I_Content> vrcContentRewriteControls;
        /// <summary>
        /// Document ids the shipment belongs to; passed to UC_Parcels and to the Allegro helpers.
        /// </summary>
        readonly IEnumerable<int> vrcDocuments;
        readonly IEnumerable<int> vrcSecondaryDocuments;
        readonly ClP_Shipment vrcPresenter;
        /// <summary>
        /// False for new shipments; the shipment constructor takes it from its argument, so the
        /// same constructor serves editing (true) and copying (false).
        /// </summary>
        readonly bool vrcEdit;
        int vrcRecivierId;
        int vrcCustomerHistoryAddress;
        bool vrcLocked;
        bool vrcRecipentChanged;
        string vrcReferenceNumber = string.Empty;
        string vrcLastTabWithError = string.Empty;
        int vrcTemplateId;
        int vrcAdditionalAddressId;
        int vrcHistoryAddressId;
        E_AddressType vrcAddressType;
        ClE_Address vrcAddress;
        ClE_AddressObject vrcChoosedAddress;
        UC_ShipmentDetailsInPost vrcInPostUC;
        UC_ShipmentSecondDetailsInPost vrcInPostSecondDetailsUC;
        UC_ShipmentDetailsDHL vrcDHLUCDetails;
        ClM_Documents vrcDocumentManager;
        bool vrcDifferentCustomers;
        bool vrcDifferentAllegroData;
        bool vrcFormIsClosing;
        bool vrcShowAskForClose = true;
        Cl_ConnectionChecker vrcConnectionChecker;
        Cl_InPostCourierTypeHelper vrlCourierTypeHelper;
        Cl_ShipmentRequirements vrcShipmentRequrements;
        I_AuthorizationDataGetter vrcAuthorizationDataGetter;
        I_ShipmentContentSetter vrcShipmentContentSetter;
        Cl_Shipping vrcShipping;
        I_ShippingDAO vrcShippingDAO;
        bool vrcFormBeingFilled;
        bool vrcInitializedByShipmentObject;

        IContainer components;
        GroupControl gpcRecipient;
        TextEdit frtxtLastName;
        LabelControl labelControl3;
        TextEdit frtxtName;
        LabelControl labelControl2;
        LabelControl labelControl1;
        TextEdit frtxtPostCode;
        LabelControl labelControl5;
        TextEdit frtxtCity;
        LabelControl labelControl4;
        TextEdit frtxtStreet;
        LabelControl labelControl6;
        TextEdit frtxtFlat;
        LabelControl labelControl7;
        TextEdit frtxtHouse;
        LabelControl labelControl8;
        GroupControl gpcShipment;
        XtraTabControl frmShipmentTabs;
        XtraTabPage tabParcel;
        SimpleButton btnCancel;
        SimpleButton btnSave;
        LookUpEdit frintCourierType;
        LabelControl labelControl11;
        SimpleButton btnSelectRecipient;
        ToolTipController frmToolTip;
        BindingSource bsCourierDictionaryValues;
        DXErrorProvider epvError;
        XtraTabPage tabNotes;
        LabelControl frtxtRecipient;
        TextEdit frtxtCompany;
        LabelControl labelControl12;
        LookUpEdit frintAddressType;
        LabelControl labelControl13;
        SimpleButton btnClearRecipient;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlTop;
        BarManager frmBarManager;
        BarSubItem ttbOperations;
        BarButtonItem ttbNotification;
        BarButtonItem barButtonItem1;
        Bar bar1;
        BarSubItem barSubItem1;
        BarButtonItem ttbNotificationOperation;
        Bar bar2;
        BarStaticItem stlStatus;
        BarButtonItem ttbCheckStatus;
        BarButtonItem ttbOrderCourier;
        BarButtonItem ttbSend;
        LookUpEdit frintParcelType;
        LabelControl labelControl14;
        BindingSource bsParcelTypeDataSource;
        TextEdit frtxtEmail;
        LabelControl labelControl9;
        BarButtonItem ttbDownloadLabel;
        BarButtonItem btnDelete;
        TextEdit frtxtMobile;
        LabelControl labelControl15;
        BindingSource bsAddresses;
        XtraTabPage tabCourier;
        LabelControl labelControl17;
        Cl_CountryLookUpEdit frintCountry;
        UC_ShipmentRemarks vruRemarks;
        UC_ShipmentCourier vruCourier;
        Cl_InfoIcon lblAllegroOneDeliveryMethod;
        LookUpEdit frintCourierAccount;
        LabelControl labelControl10;
        BindingSource bsCourierAccounts;

        /// <summary>
        /// Calls InitializeComponent first so that all designer controls exist before the presenter
        /// is created with this form as its view.
        /// </summary>
        private Frm_Shipment()
        {
            this.InitializeComponent();

            vrcPresenter = new ClP_Shipment(this);
            vrcDetailTabsControls = new List<I_ParcelDetails>();
            vrcContentRewriteControls = new List<I_Content>();
            vrcDocumentManager = new ClM_Documents();
            vrcAuthorizationDataGetter = new Cl_AuthorizationDataGetter();
            vrcConnectionChecker = new Cl_ConnectionChecker();
            vrcShipmentRequrements = new Cl_ShipmentRequirements();
            vrcShipmentContentSetter = new Cl_ShipmentContentSetter();
            vrlCourierTypeHelper = new Cl_InPostCourierTypeHelper();
            // The shipping logic and the DAO share the common message service and the global
            // connection string rather than getting their own.
            vrcShipping = new Cl_Shipping(Cl_Common.Messages);
            vrcShippingDAO = new Cl_ShippingDAO(Cl_Connection.ConnectionString);
        }

        /// <summary>
        /// A readonly field may be assigned here because this is still a constructor; the base
        /// constructor has already run.
        /// </summary>
        private Frm_Shipment(E_ParcelCreator vrpParcelFormType) : this()
        {
            vrcPackageType = vrpParcelFormType;
        }

        //Creates new shipment
        public Frm_Shipment(IEnumerable<int> vrpDocuments, IEnumerable<int> vrpSecondaryDocuments = null, E_ParcelCreator vrpParcelFormType = E_ParcelCreator.Advanced, int vrpTemplateId = 0, int vrpAddressId = 0) : this(vrpParcelFormType)
        {
            // Zero means no courier yet; RefreshCourierAccounts checks for this raw 0 and disables
            // the account lookup.
            vrcCourier = 0;
            vrcDocuments = vrpDocuments;
            vrcSecondaryDocuments = vrpSecondaryDocuments;
            vrcEdit = false;
            vrcTemplateId = vrpTemplateId;
            vrcAdditionalAddressId = vrpAddressId;
        }

        /// <summary>
        /// Extends the shorter new-shipment constructor with a history address, a ready address
        /// object, a reference number, a recipient id and an address type; omitted arguments
        /// default to 0, null, empty or None.
        /// </summary>
        public Frm_Shipment(IEnumerable<int> vrpDocuments, IEnumerable<int> vrpSecondaryDocuments = null, E_ParcelCreator vrpParcelFormType = E_ParcelCreator.Advanced, int vrpTemplateId = 0,
            int vrpAdditionalAddressId = 0, int vrpHistoryAddressId = 0, ClE_Address vrpAddress = null, string vrpReferenceNumber = "", int vrpShipmentRecipientId = 0, E_AddressType vrpAddressType = E_AddressType.None) : this(vrpParcelFormType)
        {
            vrcCourier = 0;
            vrcDocuments = vrpDocuments;
            vrcSecondaryDocuments = vrpSecondaryDocuments;
            vrcEdit = false;
            vrcTemplateId = vrpTemplateId;
            vrcAdditionalAddressId = vrpAdditionalAddressId;
            vrcHistoryAddressId = vrpHistoryAddressId;
            vrcAddress = vrpAddress;
            vrcReferenceNumber = vrpReferenceNumber;
            // Goes through the property rather than the field; 0 means no recipient was given.
            ShipmentRecipientId = vrpShipmentRecipientId;
            vrcAddressType = vrpAddressType;
        }

        //Edits and copy shipment
        public Frm_Shipment(tb_cur_Shipment vrpShipment, E_ParcelCreator vrpParcelFormType = E_ParcelCreator.Advanced, bool vrpEdit = true) : this(vrpParcelFormType)
        {
            // Must be assigned first, since every following line reads from the entity.
            Shipment = vrpShipment;

            // Select is deferred, so the document ids are re-read from the shipment's document
            // collection each time vrcDocuments is enumerated.
            vrcDocuments = Shipment.tb_cur_ShipmentDocument.Select(x => x.shd_doc_id);
            // Null foreign keys become 0; for example, a null sh_addresstype yields
            // (E_AddressType)0.
            ShipmentRecipientId = Shipment.sh_rec_cu_id ?? 0;
            vrcCustomerHistoryAddress = Shipment.sh_adrh_id ?? 0;
            vrcAddressType = (E_AddressType)(Shipment.sh_addresstype ?? 0);
            vrcCourier = (ECourierType)Shipment.sh_couriertype;

            vrcEdit = vrpEdit;
            // Marks that the form was filled from an existing entity rather than from document
            // ids.
            vrcInitializedByShipmentObject = true;
        }

        #region Form methods

        /// <summary>
        /// Returns the raw text of the post code box, with no trimming or validation.
        /// </summary>
        public string GetReceiverPostCode()
        {
            return frtxtPostCode.Text;
        }

        /// <summary>
        /// For AllegroOne, None or the raw 0, it disables the account lookup and returns without
        /// touching the binding source. Otherwise it binds the presenter's accounts for the courier
        /// and warns when there are none.
        /// </summary>
        private void RefreshCourierAccounts()
        {
            if (vrcCourier == ECourierType.AllegroOne || vrcCourier == ECourierType.None || vrcCourier == 0)
            {
                frintCourierAccount.Enabled = false;
                return;
            }

            bsCourierAccounts.DataSource = vrcPresenter.GetCourierAccounts(vrcCourier);

            // Assumes the presenter returns a sequence of tb_dic_Value; any other type makes this
            // cast throw.
            if (!((IEnumerable<tb_dic_Value>)bsCourierAccounts.DataSource).Any())
            {
                // Only informs the user; the method itself does not block saving.
                Cl_Common.Messages.Message("Przed dodaniem przesyłki należy dodać konto dla danego kuriera. Zapis przesyłki nie będzie możliwy.", E_WhitespaceCharacterType.None);
            }
        }

        #endregion

        #region Events

        public event PostCodeChangedEventHandler PostCodeChangedEvent;

        #endregion

        #region Methods

        private void SetStatusText()
        {
            // The caption is the fixed "Status: " prefix followed by whatever text the presenter
            // reports.
            stlStatus.Caption = "Status: " + vrcPresenter.GetStatusText();
        }

        #region Load Parcels

        /// <summary>
        /// Used for new shipments: the parcel control is built from the document ids and the
        /// template id. Any parcel creator value other than Advanced or Simple falls back to
        /// Advanced.
        /// </summary>
        private void AddEmptyParcelsUserControl()
        {
            switch (vrcPackageType)
            {
                case E_ParcelCreator.Advanced:
                    vrcParcels = new UC_Parcels(vrcDocuments, vrcPackageType, vrcTemplateId);
                    break;

                case E_ParcelCreator.Simple:
                    vrcParcels = new UC_Parcels(vrcDocuments, vrcPackageType, vrcTemplateId);
                    break;

                default:
                    vrcParcels = new UC_Parcels(vrcDocuments, E_ParcelCreator.Advanced, vrcTemplateId);
                    break;
            }

            ((Control)vrcParcels).Dock = DockStyle.Fill;
            // I_Parcels is cast to Control, so the UC_Parcels instance must be a Control; filling
            // the tab keeps it sized with the form.
            tabParcel.Controls.Add((Control)vrcParcels);
        }

        /// <summary>
        /// Used when editing or copying: the parcel control is built from the loaded Shipment, with
        /// no template id, and the same fallback to Advanced applies.
        /// </summary>
        private void AddParcelsUserControl()
        {
            switch (vrcPackageType)
            {
                case E_ParcelCreator.Advanced:
                    vrcParcels = new UC_Parcels(Shipment, vrcPackageType);
                    break;

                case E_ParcelCreator.Simple:
                    vrcParcels = new UC_Parcels(Shipment, vrcPackageType);
                    break;

                default:
                    vrcParcels = new UC_Parcels(Shipment, E_ParcelCreator.Advanced);
                    break;
            }

            ((Control)vrcParcels).Dock = DockStyle.Fill;
            tabParcel.Controls.Add((Control)vrcParcels);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Non-AllegroOne couriers pass with no checks. For AllegroOne, the order number and
        /// account id are resolved from the documents, and the account must exist in the model's
        /// tb_cur_AllegroAccount set. Any exception, from the helpers or thrown here, is logged and
        /// turned into false.
        /// </summary>
        private bool CheckAllegroRequiredParameters()
        {
            try
            {
                if (vrcCourier == ECourierType.AllegroOne)
                {
                    // The returned order number is not stored; only a throw from this call affects
                    // the result, by leading to false.
                    AllegroOneOrderHelper.GetAllegroOrderNumber(vrcDocuments);
                    var accountId = AllegroOneAccountHelper.GetAllegroAccountId(vrcDocuments);

                    if (!Cl_Model.Instance.tb_cur_AllegroAccount.Any(x => x.saa_Id == accountId))
                    {
                        // The throw is caught just below, so callers see false instead of an
                        // exception.
                        throw new InvalidCastException(@"Wybrane na dokumentach konto nie istnieje");
                    }
                }

                return true;
            }
            catch (Exception x)
            {
                // Logged through the common log so the caller can just branch on the boolean.
                Cl_Common.Log.HandleException(x);
                return false;
            }
        }
        #endregion
        #endregion
    }
}
