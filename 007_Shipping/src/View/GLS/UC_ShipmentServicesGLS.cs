using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Utilities.GLS;
using Shipping.View.GLS.Interface;
using Shipping.View.GLS.Presenter;
using Shipping.View.GLS.ServiceData;

namespace Shipping.View.GLS
{
    /// <summary>
    /// Tab with the GLS additional services of a shipment; the DAW and IDENT services have their
    /// details in separate windows.
    /// </summary>
    internal partial class UC_ShipmentServicesGLS : XtraUserControl, I_ParcelDetails, I_ShipmentServiceGLS, I_ServiceStatus, I_RequiresName
    {
        tb_cur_ShipmentGLS vrcShipment;
        ClP_ShipmentServiceGLS vrcPresenter;

        public UC_ShipmentServicesGLS(tb_cur_ShipmentGLS vrpShipment)
        {
            InitializeComponent();
            vrcShipment = vrpShipment;
            // The presenter is built on the same shipment that was passed in.
            vrcPresenter = new ClP_ShipmentServiceGLS(vrpShipment);
            if (!DesignMode)
            {
                LoadData();
            }
        }

        void LoadData()
        {
            // Each checkbox mirrors one gls_ flag, and UpdateShipment writes them back using the
            // same pairs.
            frbitReturnDocument.Checked = vrcShipment.gls_ReturnDocument;
            frbitDeliveryConfirmation.Checked = vrcShipment.gls_DeliveryConfirmation;
            frbitRecipientIdentification.Checked = vrcShipment.gls_RecipientIdentification;
            frbitDeliveryToCompanyOrRecipient.Checked = vrcShipment.gls_DeliveryToCompanyOrRecipient;
            frbitDeliveryTo10.Checked = vrcShipment.gls_DeliveryTo10;
            frbitDeliveryTo12.Checked = vrcShipment.gls_DeliveryTo12;
            frbitSaturdayDelivery.Checked = vrcShipment.gls_SaturdayDelivery;
            frbitPickUpInGLSBranch.Checked = vrcShipment.gls_PickUpInGLSBranch;
            frbitParcelReturn.Checked = vrcShipment.gls_ParcelReturn;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The control registers with the GLS service exchanger only once it loads, and Dispose
            // unregisters it.
            Cl_GLSServiceExchanger.AddVisitableObject(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Unregistering runs on every Dispose call, including when disposing is false.
            Cl_GLSServiceExchanger.RemoveVisitableObject(this);
        }

        private void btnDAW_Click(object sender, EventArgs e)
        {
            vrcPresenter.ShowDAWServiceForm();
        }

        private void btnIDENT_Click(object sender, EventArgs e)
        {
            vrcPresenter.ShowIDENTServiceDetails();
        }

        #region I_ParcelDetails

        public string TabName
        {
            get { return "Usługi dodatkowe"; }
        }

        /// <summary>
        /// Checkbox changes reach the shipment only here. Until this runs, the shipment keeps the
        /// values it had when the tab was loaded.
        /// </summary>
        public void UpdateShipment()
        {
            vrcShipment.gls_ReturnDocument = frbitReturnDocument.Checked;
            vrcShipment.gls_DeliveryConfirmation = frbitDeliveryConfirmation.Checked;
            vrcShipment.gls_RecipientIdentification = frbitRecipientIdentification.Checked;
            vrcShipment.gls_DeliveryToCompanyOrRecipient = frbitDeliveryToCompanyOrRecipient.Checked;
            vrcShipment.gls_DeliveryTo10 = frbitDeliveryTo10.Checked;
            vrcShipment.gls_DeliveryTo12 = frbitDeliveryTo12.Checked;
            vrcShipment.gls_SaturdayDelivery = frbitSaturdayDelivery.Checked;
            vrcShipment.gls_PickUpInGLSBranch = frbitPickUpInGLSBranch.Checked;
            vrcShipment.gls_ParcelReturn = frbitParcelReturn.Checked;
        }

        /// <summary>
        /// GLS delivers by 10:00 or by 12:00, not both; the IDENT service sends the document number
        /// entered in its details window.
        /// </summary>
        public bool ValidateForm()
        {
            // Errors from an earlier validation are cleared so that only current problems are
            // flagged.
            epvError.ClearErrors();
            // Every check runs even after one fails, so the user sees all errors at once.
            bool vrlResult = true;

            if (frbitDeliveryTo10.Checked && frbitDeliveryTo12.Checked)
            {
                // The error is attached to the 12:00 box only.
                epvError.SetError(frbitDeliveryTo12, Properties.Resources.GLSIncorrectCombinationOfServices, ErrorType.Critical);
                vrlResult = false;
            }

            // A document number that is only whitespace counts as missing.
            if (frbitRecipientIdentification.Checked && string.IsNullOrWhiteSpace(vrcShipment.gls_RecipientIdentificationDocumentNumber))
            {
                epvError.SetError(frbitRecipientIdentification, Properties.Resources.GLSNoIDNumberIDENTService, ErrorType.Critical);
                vrlResult = false;
            }

            return vrlResult;
        }

        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        #endregion I_ParcelDetails

        #region I_ShipmentServiceGLS

        public bool ParcelReturn
        {
            get { return frbitParcelReturn.Checked; }
            set { frbitParcelReturn.Checked = value; }
        }

        /// <summary>
        /// This changes only the SRS checkbox. The shipment receives the value in UpdateShipment.
        /// </summary>
        public void SetReturnService(bool vrpActivate)
        {
            frbitParcelReturn.Checked = vrpActivate;
        }

        #endregion I_ShipmentServiceGLS

        #region I_ServiceStatus

        public void SendServiceDataToAdditionalServiceObject(I_AdditionalService vrpAdditianlServiceObject)
        {
            // The additional service object receives this control through GetServiceStatusObject.
            vrpAdditianlServiceObject.GetServiceStatusObject(this);
        }

        public Dictionary<E_GLSService, bool> ServiceStatusDictionary
        {
            get
            {
                // A new dictionary is built on each call from the current checkbox states, not
                // from the shipment. All nine E_GLSService keys listed here are always present.
                return new Dictionary<E_GLSService, bool>
                {
                    { E_GLSService.ROD, frbitReturnDocument.Checked },
                    { E_GLSService.POD, frbitDeliveryConfirmation.Checked },
                    { E_GLSService.IDENT, frbitRecipientIdentification.Checked },
                    { E_GLSService.DAW, frbitDeliveryToCompanyOrRecipient.Checked },
                    { E_GLSService.To10, frbitDeliveryTo10.Checked },
                    { E_GLSService.To12, frbitDeliveryTo12.Checked },
                    { E_GLSService.SAT, frbitSaturdayDelivery.Checked },
                    { E_GLSService.OW, frbitPickUpInGLSBranch.Checked },
                    { E_GLSService.SRS, frbitParcelReturn.Checked }
                };
            }
        }

        #endregion I_ServiceStatus

        /// <summary>
        /// Delivery to a company or recipient and recipient identification need the recipient's
        /// first and last name.
        /// </summary>
        public bool RequiresName
        {
            // This reads the checkboxes, so it reflects changes that have not been saved to the
            // shipment.
            get { return frbitDeliveryToCompanyOrRecipient.Checked || frbitRecipientIdentification.Checked; }
        }
    }
}
