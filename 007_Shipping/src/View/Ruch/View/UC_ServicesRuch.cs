/*
 * Edits a Ruch shipment's services (cash on delivery and insurance) and its default and
 * alternative receiving points. The control keeps the shipment entity and hands it, together with
 * itself as the view, to a presenter that fills the form on construction and writes values back in
 * UpdateShipment. Receiving points are picked in a modal dialog: the point code goes into the
 * editor's Tag and the address into its Text. The point getters rebuild point objects from those
 * two values. ValidateForm clears all error icons and then runs the COD, default-point, point-type
 * and package checks, stopping at the first group that fails.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Model;
using Shipping.View.Ruch.Interface;
using Shipping.View.Ruch.Presenter;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shipping.Application.Shared.Ruch.Parcel.Enumeration;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface;

namespace Shipping.View.Ruch.View
{
    partial class UC_ServicesRuch : XtraUserControl, I_ServicesRuch, I_ShipmentPoint, I_ParcelDetails, I_CoDService, I_Value, I_RequiresMobilePhone
    {
        /// <summary>
        /// Created in the constructor. FillForm and UpdateShipment only delegate to it.
        /// </summary>
        ClP_ServicesRuch vrcPresenter;
        /// <summary>
        /// The shipment being edited. The point pickers write destination codes straight into it
        /// when a point is chosen, and ValidatePackageType reads its first parcel.
        /// </summary>
        tb_cur_ShipmentRuch vrcShipmentRuch;

        /// <summary>
        /// Reused by the point getters, which overwrite Code and FullAddress on every read. The
        /// setters replace these objects with the caller's instances.
        /// </summary>
        ClE_ShipmentPoint vrcShipmentDefaultPoint;
        ClE_ShipmentPoint vrcShipmentAlternativePoint;

        /// <summary>
        /// When true, both point editors are disabled and a missing default point is not reported
        /// as an error.
        /// </summary>
        bool vrcAdministration;

        public UC_ServicesRuch(tb_cur_ShipmentRuch vrpShipment, bool vrpAdministration = false)
        {
            InitializeComponent();
            vrcShipmentRuch = vrpShipment;
            vrcAdministration = vrpAdministration;
            
            if (vrcAdministration)
            {
                frtxtDefaultReceivingPointRuch.Enabled = false;
                frtxtAlternativeReceivingPointRuch.Enabled = false;
            }

            
            // Created before the presenter runs FillForm, so the point getters have an object to
            // fill even if no setter has been called yet.
            vrcShipmentDefaultPoint = new ClE_ShipmentPoint();
            vrcShipmentAlternativePoint = new ClE_ShipmentPoint();

            vrcPresenter = new ClP_ServicesRuch(this, vrpShipment);
            if (!DesignMode)
                FillForm();
        }

        /// <summary>
        /// Only a positive value reaches the presenter. Zero or a negative value leaves the current
        /// COD amount as it is, and the remaining parameters are ignored.
        /// </summary>
        public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            if (vrpValue > default(decimal))
                vrcPresenter.SetCODValue(vrpValue);
        }

        public void UpdateShipment()
        {
            vrcPresenter.UpdateShipment();
        }

        /// <summary>
        /// Any exception from the presenter's fill is logged and swallowed, so the control is still
        /// shown, possibly with empty fields.
        /// </summary>
        private void FillForm()
        {
            try
            {
                vrcPresenter.FillForm();
            }
            catch (Exception ex)
            {
                Cl_Common.Log.HandleException(ex);
            }
        }

        /// <summary>
        /// Runs only when COD is ticked. An empty editor converts to 0 and fails the first check.
        /// The second check limits the amount to 999999 hundredths. For example, 9999.99 × 100 =
        /// 999999 passes, while 10000.00 × 100 = 1000000 fails.
        /// </summary>
        private bool ValidateCODAmount()
        {
            bool vlpValidate = true;
            if (frbitCODRuch.Checked)
            {
                if (Convert.ToDecimal(frdecCODAmountRuch.EditValue) == 0)
                {
                    vlpValidate = false;
                    SetError(frdecCODAmountRuch,  Properties.Resources.cnsRuchNoCODAmount, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

                if (Convert.ToDecimal(frdecCODAmountRuch.EditValue) * 100 > 999999)
                {
                    vlpValidate = false;
                    SetError(frdecCODAmountRuch,  Shipping.Properties.Resources.cnsRuchCODAmountIsTooBig, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }
            }
               
            return vlpValidate;
        }

        /// <summary>
        /// A null Tag means no default point has been chosen, either because none was picked or
        /// because the Delete button cleared it. In administration mode this check is skipped.
        /// </summary>
        private bool ValidateDestinationCodes()
        {
            bool vlpValidate = true;
            if (frtxtDefaultReceivingPointRuch.Tag == null && !vrcAdministration)
            {
                vlpValidate = false;
                SetError(frtxtDefaultReceivingPointRuch, Shipping.Properties.Resources.cnsNoDefaultReceivingPoint, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            return vlpValidate;
        }

        /// <summary>
        /// Checks only the package type of the shipment's first parcel against the type of the
        /// chosen default point. If no default point is chosen, it passes.
        /// </summary>
        private bool ValidatePackageType()
        {
            bool vlpValidate = true;
            if (frtxtDefaultReceivingPointRuch.Tag != null)
            {
                // The presenter maps the stored point code to a type name, which is compared with
                // the names of the delivery point enum.
                var vrlTypePackage = vrcPresenter.GetReceivingPointTypeByTag(Convert.ToString(frtxtDefaultReceivingPointRuch.Tag));
                // APM and PKN points accept only sizes S, M and L; PSD and PPP accept only Standard
                // and Mini. Other point types are not checked here.
                if (vrlTypePackage == ERuchDeliveryPointType.APM.ToString() || vrlTypePackage == ERuchDeliveryPointType.PKN.ToString())
                {
                    if (vrcShipmentRuch.tb_cur_Parcel.FirstOrDefault().par_packagetype != (int)ERuchParcelDimensionType.S &&
                        vrcShipmentRuch.tb_cur_Parcel.FirstOrDefault().par_packagetype != (int)ERuchParcelDimensionType.M &&
                        vrcShipmentRuch.tb_cur_Parcel.FirstOrDefault().par_packagetype != (int)ERuchParcelDimensionType.L)
                    {
                        vlpValidate = false;
                        SetError(frtxtDefaultReceivingPointRuch, "Sprawdź typ paczki dla wybranego typu punktu odbioru.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                }
                if (vrlTypePackage == ERuchDeliveryPointType.PSD.ToString() || vrlTypePackage == ERuchDeliveryPointType.PPP.ToString())
                {
                    if (vrcShipmentRuch.tb_cur_Parcel.FirstOrDefault().par_packagetype != (int)ERuchParcelDimensionType.Standard &&
                        vrcShipmentRuch.tb_cur_Parcel.FirstOrDefault().par_packagetype != (int)ERuchParcelDimensionType.MINI)
                    {
                        vlpValidate = false;
                        SetError(frtxtDefaultReceivingPointRuch, "Sprawdź typ paczki dla wybranego typu punktu odbioru.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                }

            }
            return vlpValidate;
        }

        /// <summary>
        /// Runs only when an alternative point is set. For example, a default of APM with an
        /// alternative of PSD fails, while a default of PPP with an alternative of PSP passes. A
        /// default of any other type puts no limit on the alternative.
        /// </summary>
        private bool ValidateDestinationPointTypes()
        {
            bool vlpValidate = true;
            if (frtxtAlternativeReceivingPointRuch.Tag != null)
            {
                var vrlDefaultPointType = vrcPresenter.GetReceivingPointTypeByTag(Convert.ToString(frtxtDefaultReceivingPointRuch.Tag));
                var vrlAlternativePointType = vrcPresenter.GetReceivingPointTypeByTag(Convert.ToString(frtxtAlternativeReceivingPointRuch.Tag));

                if (vrlDefaultPointType == ERuchDeliveryPointType.APM.ToString() || vrlDefaultPointType == ERuchDeliveryPointType.PKN.ToString())
                {
                    if (vrlAlternativePointType != ERuchDeliveryPointType.APM.ToString() && vrlAlternativePointType != ERuchDeliveryPointType.PKN.ToString())
                    {
                        vlpValidate = false;
                        SetError(frtxtAlternativeReceivingPointRuch, "Typ alternatywnego punktu odbioru musi być zgodny z typem punktu domyślnego. (APM lub PKN)", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                }

                if (vrlDefaultPointType == ERuchDeliveryPointType.PSD.ToString() || vrlDefaultPointType == ERuchDeliveryPointType.PPP.ToString())
                {
                    if (vrlAlternativePointType != ERuchDeliveryPointType.PSD.ToString() && vrlAlternativePointType != ERuchDeliveryPointType.PPP.ToString() && vrlAlternativePointType != ERuchDeliveryPointType.PSP.ToString())
                    {
                        vlpValidate = false;
                        SetError(frtxtAlternativeReceivingPointRuch, "Typ alternatywnego punktu odbioru musi być zgodny z typem punktu domyślnego. (PSD, PPP lub PSP)", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                }
            }

            return vlpValidate;
        }

        /// <summary>
        /// Every error from this control is shown with its icon at the middle right of the
        /// offending editor.
        /// </summary>
        private void SetError(System.Windows.Forms.Control vrpControl, string vrpErrorMessage, DevExpress.XtraEditors.DXErrorProvider.ErrorType vrpErrorType)
        {
            epvError.SetError(vrpControl, vrpErrorMessage, vrpErrorType);
            epvError.SetIconAlignment(vrpControl, ErrorIconAlignment.MiddleRight);
        }

        /// <summary>
        /// The amount editor is enabled only while COD is ticked. Unticking keeps the entered
        /// amount, but validation then ignores it.
        /// </summary>
        private void frbitCODRuch_CheckedChanged(object sender, EventArgs e)
        {
            frdecCODAmountRuch.Enabled = frbitCODRuch.Checked;
        }

        public System.Collections.Generic.List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        public string TabName => Shipping.Properties.Resources.cnsServices;

        public bool InsuranceRuch 
        {
            get => frbitInsuranceRuch.Checked;
            set => frbitInsuranceRuch.Checked = value;
        }

        public bool CodRuch 
        { 
            get => frbitCODRuch.Checked;
            set => frbitCODRuch.Checked = value;
        }

        /// <summary>
        /// A null EditValue reads back as 0.
        /// </summary>
        public decimal CodAmountRuch 
        {
            get => Convert.ToDecimal(frdecCODAmountRuch.EditValue);
            set => frdecCODAmountRuch.EditValue = value;
        }

        /// <summary>
        /// Each read copies the editor's current Tag and Text into the cached object and returns
        /// that same instance. After a set, later reads therefore change the object that the caller
        /// passed in.
        /// </summary>
        public ClE_ShipmentPoint ShipmentDefaultPoint 
        { 
            get
            {
                vrcShipmentDefaultPoint.Code = Convert.ToString(frtxtDefaultReceivingPointRuch.Tag);
                vrcShipmentDefaultPoint.FullAddress = frtxtDefaultReceivingPointRuch.Text;
                return vrcShipmentDefaultPoint;
            }
            set 
            {
                vrcShipmentDefaultPoint = value;
                frtxtDefaultReceivingPointRuch.Tag = vrcShipmentDefaultPoint.Code;
                frtxtDefaultReceivingPointRuch.Text = vrcShipmentDefaultPoint.FullAddress;
            }
            
        }

        /// <summary>
        /// Works like ShipmentDefaultPoint, but for the alternative point editor.
        /// </summary>
        public ClE_ShipmentPoint ShipmentAlternativePoint 
        {
            get
            {
                vrcShipmentAlternativePoint.Code = Convert.ToString(frtxtAlternativeReceivingPointRuch.Tag);
                vrcShipmentAlternativePoint.FullAddress = Convert.ToString(frtxtAlternativeReceivingPointRuch.Text);
                return vrcShipmentAlternativePoint;
            }
            set 
            {
                vrcShipmentAlternativePoint = value;

                frtxtAlternativeReceivingPointRuch.Tag = vrcShipmentAlternativePoint.Code;
                frtxtAlternativeReceivingPointRuch.Text = vrcShipmentAlternativePoint.FullAddress;

            }
        }

        /// <summary>
        /// This view always reports that a mobile phone number is needed.
        /// </summary>
        public bool RequiresMobilePhone => true;

        /// <summary>
        /// Because &amp;&amp; short-circuits, a failed COD check stops the point checks from
        /// running. Only the first failing group gets error icons; fixing it can reveal the next.
        /// </summary>
        public bool ValidateForm()
        {
            epvError.ClearErrors();
            return ValidateCODAmount() && ValidateDestinationCodes() && ValidateDestinationPointTypes() && ValidatePackageType();
        }

        /// <summary>
        /// Left empty on purpose. COD amounts arrive through SetCoDValue instead.
        /// </summary>
        public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
        {
        }

        /// <summary>
        /// Ellipsis opens the picker only when the model reports that receiving points exist;
        /// otherwise a warning is shown. On OK, the address goes to Text and the code goes to both
        /// the Tag and the shipment's DestinationCode. Cancel changes nothing. Delete clears only
        /// the editor and does not reset the shipment's DestinationCode.
        /// </summary>
        private void frtxtDefaultReceivingPointRuch_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                if (Convert.ToBoolean(Cl_Model.Instance.ReceivingPointRuchExistsCheck().FirstOrDefault()))
                {
                    using (Frm_ReceivingPointRuch vlpfrmForm = new Frm_ReceivingPointRuch(true))
                    {
                        if (vlpfrmForm.ShowDialog() == DialogResult.OK)
                        {
                            frtxtDefaultReceivingPointRuch.Text = vlpfrmForm.SelectedReceivingPointRuch.FullAddress;
                            frtxtDefaultReceivingPointRuch.Tag = vlpfrmForm.SelectedReceivingPointRuch.DestinationCode;
                            vrcShipmentRuch.DestinationCode = vlpfrmForm.SelectedReceivingPointRuch.DestinationCode;
                        }
                    }
                }
                else
                {
                    Cl_Common.Messages.Message(Properties.Resources.cnsNoReceivingPoints, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clearing the Tag is what validation relies on to see that no default point is
                // chosen.
                frtxtDefaultReceivingPointRuch.EditValue = null; 
                frtxtDefaultReceivingPointRuch.Text = null;
                frtxtDefaultReceivingPointRuch.Tag = null;
            }
        }

        /// <summary>
        /// Mirrors the default point handler, but writes the chosen code to the shipment's
        /// AlternativeDestinationCode. Delete clears only the editor, so a null Tag makes
        /// ValidateDestinationPointTypes skip the type comparison.
        /// </summary>
        private void frtxtAlternativeReceivingPointRuch_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                if (Convert.ToBoolean(Cl_Model.Instance.ReceivingPointRuchExistsCheck().FirstOrDefault()))
                {
                    using (Frm_ReceivingPointRuch vlpfrmForm = new Frm_ReceivingPointRuch(true))
                    {
                        if (vlpfrmForm.ShowDialog() == DialogResult.OK)
                        {
                            frtxtAlternativeReceivingPointRuch.Text = vlpfrmForm.SelectedReceivingPointRuch.FullAddress;
                            frtxtAlternativeReceivingPointRuch.Tag = vlpfrmForm.SelectedReceivingPointRuch.DestinationCode;
                            vrcShipmentRuch.AlternativeDestinationCode = vlpfrmForm.SelectedReceivingPointRuch.DestinationCode;
                        }
                    }
                }
                else
                {
                    Cl_Common.Messages.Message(Properties.Resources.cnsNoReceivingPoints, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                frtxtAlternativeReceivingPointRuch.EditValue = null;
                frtxtAlternativeReceivingPointRuch.Text = null;
                frtxtAlternativeReceivingPointRuch.Tag = null;
            }
        }

    }
}
