/*
 * Backs the DPD services panel. It exposes each editor's value as a typed property, keeps
 * dependent editors enabled or disabled as choices change, and checks the combination of services
 * before saving. The constructor wraps the control and shipment in a ClP_ServicesDPD presenter and
 * has it fill the form; UpdateShipment and positive COD values are handed on to that presenter.
 * ValidateForm gets the order type from ShipmentDeliveryTypeChangeEvent and runs one validator per
 * service, each marking its own control through the shared epvError provider.
 * SetServiceVisibilityBaseOnOrderType switches which services and delivery types are offered for
 * National orders and for all others.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ShippingCommon;
using Shipping.View.DPD.Interface;
using Shipping.Interface;
using Shipping.Context;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using elmeTia.Controls.InfoIcon.View;

namespace Shipping.View.DPD.View
{
    internal partial class UC_ServicesDPD : XtraUserControl, I_ServicesDPD, I_ParcelDetails, I_CoDService
    {
        #region - FIELDS -

        /// <summary>
        /// Created once in the constructor; every data load and shipment update goes through it.
        /// </summary>
        private Presenter.ClP_ServicesDPD vrcPresenter;
        /// <summary>
        /// Read by ValidateCODServices, whose COD check applies only when sh_istemplate equals the
        /// Parcel value.
        /// </summary>
        private tb_cur_ShipmentDPD vrcShipmentDPD;
        private readonly bool vrcAdministration;

        #endregion

        #region - EVENTS -

        /// <summary>
        /// Despite its name, it is used as a query: it returns the current order type, where 0
        /// takes the domestic rules in the validators. With no subscriber, ValidateForm treats the
        /// order type as 0.
        /// </summary>
        public event Func<int> ShipmentDeliveryTypeChangeEvent;
        /// <summary>
        /// Supplies the package weight for the carry-in check; with no subscriber that weight check
        /// is skipped.
        /// </summary>
        public event Func<decimal> PackageWeightGetEvent;

        #endregion

        #region - CONSTRUCTORS -

        /// <summary>
        /// Fields are assigned before the presenter is created, so the presenter sees a fully
        /// set-up control.
        /// </summary>
        public UC_ServicesDPD(tb_cur_ShipmentDPD vrpShipment, bool vrpAdministration = false)
        {
            InitializeComponent();
            this.vrcShipmentDPD = vrpShipment;
            this.vrcAdministration = vrpAdministration;
            this.vrcPresenter = new Presenter.ClP_ServicesDPD(this, vrpShipment);

            // The presenter load runs only outside the designer, where no real shipment exists.
            if (!DesignMode) FillForm();
        }

        #endregion

        #region - METHODS - I_ParcelDetails

        public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrpDocuments = null,
            IEnumerable<int> vrpSecondaryDocuments = null)
        {
            // Zero and negative values are ignored, so the COD value already on the form is kept.
            if (vrpValue > 0) vrcPresenter.SetCODValue(vrpValue);
        }

        public void UpdateShipment()
        {
            vrcPresenter.UpdateShipment();
        }

        public bool ValidateForm()
        {
            Int32 vrlOrderTypeDPD = 0;
           
            // Clears markers left by an earlier run, so only current problems are shown.
            epvError.ClearErrors();

            if (ShipmentDeliveryTypeChangeEvent != null) vrlOrderTypeDPD = ShipmentDeliveryTypeChangeEvent();

            // Uses non-short-circuit & so every validator runs and marks its own control, even
            // after an earlier one has failed; with && the user would see only the first problem.
            return (ValidateCarryInServices(vrlOrderTypeDPD) & ValidateDutyServices(vrlOrderTypeDPD) & ValidateDeliveryType(vrlOrderTypeDPD) &
                    ValidateCODServices(vrlOrderTypeDPD) & ValidateDedicatedDeliveryServices(vrlOrderTypeDPD) &
                    ValidateDeliveryToOwnHandServices(vrlOrderTypeDPD) & ValidateReturnServices(vrlOrderTypeDPD) & ValidateDeliveryKindServices(vrlOrderTypeDPD));
        }

        /// <summary>
        /// Carry-in is rejected for any non-domestic order, with own pickup (delivery kind 1), or
        /// under 31.5 kg. For example, 30 kg sets the weight error, while 31.5 kg passes. Only the
        /// first failing rule sets its message.
        /// </summary>
        private Boolean ValidateCarryInServices(Int32 vrlOrderTypeDPD)
        {
            Boolean vrlResult = true;

            if (CarryInDPD)
            {
                if (vrlOrderTypeDPD != 0)
                {
                    vrlResult = false;
                    SetError(frbitCarryInDPD, Properties.Resources.DPDCarryInServicesNotAvaible, ErrorType.Critical);
                }
                else if (DeliveryKindDPD == 1)
                {
                    vrlResult = false;
                    SetError(frbitCarryInDPD, Properties.Resources.DPDOwnReceiveAndCarryInServicesError, ErrorType.Critical);
                }
                else if (PackageWeightGetEvent != null && PackageWeightGetEvent() < 31.5M)
                {
                    vrlResult = false;
                    SetError(frbitCarryInDPD, Properties.Resources.DPDServiceCarryInNotAvailable, ErrorType.Critical);
                }
            }

            return vrlResult;
        }

        private Boolean ValidateDutyServices(Int32 vrlOrderTypeDPD)
        {
            Boolean vrlResult = true;

            // Duty is the reverse of the domestic services: it fails only when the order type is
            // 0.
            if (DutyDPD && vrlOrderTypeDPD == 0)
            {
                vrlResult = false;
                SetError(frbitDutyDPD, Properties.Resources.DPDServiceDutyNotAvailable, ErrorType.Critical);
            }

            return vrlResult;
        }

        private Boolean ValidateDeliveryType(Int32 vrlOrderTypeDPD)
        {
            Boolean vrlResult = true;

            // For type 3 only the hour part is checked, so 12:00 through 17:59 pass and 11:59 or
            // 18:00 fail. A non-domestic order is rejected here as well, on the same hour editor.
            if (DeliveryTypeDPD == 3)
            {
                if (DefineHourDPD.Hour < new TimeSpan(12, 00, 0).Hours || DefineHourDPD.Hour > new TimeSpan(17, 00, 0).Hours)
                {
                    vrlResult = false;
                    SetError(frdatDefineHourDPD, Properties.Resources.DPDTimeValueError, ErrorType.Critical);
                }
                if (vrlOrderTypeDPD != 0)
                {
                    vrlResult = false;
                    SetError(frdatDefineHourDPD, Properties.Resources.DPDTimeValueNoAvailable, ErrorType.Critical);
                }
            }
            else if (DeliveryTypeDPD == 2 && frintDeliveryPeriod.EditValue == null)
            {
                vrlResult = false;
                SetError(frintDeliveryPeriod, Properties.Resources.DPDTimePeriodError, ErrorType.Critical);
            }
            else if ((vrlOrderTypeDPD != 0 && DeliveryTypeDPD != 5 && DeliveryTypeDPD != -1) || (vrlOrderTypeDPD == 0 && DeliveryTypeDPD == 5))
            {
                vrlResult = false;
                SetError(frintDeliveryTypeDPD, Properties.Resources.DPDInvalidDeliveryType, ErrorType.Critical);
            }
            return vrlResult;
        }

        private Boolean ValidateCODServices(Int32 vrlOrderTypeDPD)
        {
            Boolean vrlResult = true;

            if (vrcShipmentDPD.sh_istemplate == (int)Shipping.Utilities.E_ParcelType.Parcel && CodDPD)
            {
                // Checked before the range because Convert.ToDecimal turns null into 0, which
                // would otherwise report the range message instead.
                if (frdecCodValueDPD.EditValue == null)
                {
                    vrlResult = false;
                    SetError(frdecCodValueDPD, Properties.Resources.cnsErrorPositiveValue, ErrorType.Critical);
                }
                else if (CodValueDPD < 0.01M || CodValueDPD > 12000.00M)
                {
                    vrlResult = false;
                    SetError(frdecCodValueDPD, Properties.Resources.DPDInvalidCODValue, ErrorType.Critical);
                }
            }

            return vrlResult;
        }

        private Boolean ValidateDedicatedDeliveryServices(Int32 vrlOrderTypeDPD)
        {
            Boolean vrlResult = true;

            // The checks run in order: non-domestic order, then combined with own-hand delivery,
            // then own pickup. Only the first match sets a message.
            if (DedicatedDeliveryDPD)
            {
                if (vrlOrderTypeDPD != 0)
                {
                    vrlResult = false;
                    SetError(frbitDedictedDeliveryDPD, Properties.Resources.DPDDedicatedDeliveryServicesNotAvaible, ErrorType.Critical);
                }
                else if (DeliveryToOwnHandDPD)
                {
                    vrlResult = false;
                    SetError(frbitDedictedDeliveryDPD, Properties.Resources.DPDDedicatedDeliveryAndDeliveryToOwnHandServicesError, ErrorType.Critical);
                }
                else if (DeliveryKindDPD == 1 && DedicatedDeliveryDPD)
                {
                    vrlResult = false;
                    SetError(frbitDedictedDeliveryDPD, Properties.Resources.DPDSerivceDedicatedDeliveryNotAvailable, ErrorType.Critical);
                }
            }

            return vrlResult;
        }

        private Boolean ValidateDeliveryToOwnHandServices(Int32 vrlOrderTypeDPD)
        {
            Boolean vrlResult = true;

            if (DeliveryToOwnHandDPD && vrlOrderTypeDPD != 0)
            {
                vrlResult = false;
                SetError(frbitDeliveryToOwnHandDPD, Properties.Resources.DPDDeliveryToOwnHandServicesNotAvaible, ErrorType.Critical);
            }

            return vrlResult;
        }

        private Boolean ValidateReturnServices(Int32 vrlOrderTypeDPD)
        {
            Boolean vrlResult = true;

            if (ReturnServiceDPD != 0 && vrlOrderTypeDPD != 0)
            {
                vrlResult = false;
                SetError(frintReturnServiceDPD, Properties.Resources.DPDReturnServicesNotAvailable, ErrorType.Critical);
            }

            return vrlResult;
        }

        private Boolean ValidateDeliveryKindServices(Int32 vrlOrderTypeDPD)
        {
            Boolean vrlResult = true;

            if (DeliveryKindDPD == 1 && vrlOrderTypeDPD != 0)
            {
                vrlResult = false;
                SetError(frintDeliveryKindDPD, Properties.Resources.DPDOwnReceiveDepartmentAndInternationalPackageServicesError, ErrorType.Critical);
            }

            return vrlResult;
        }

        /// <summary>
        /// Every error is placed at the middle right of its control, so all validators show markers
        /// the same way.
        /// </summary>
        private void SetError(Control vrpControl, String vrpErrorMessage, DevExpress.XtraEditors.DXErrorProvider.ErrorType vrpErrorType)
        {
            epvError.SetError(vrpControl, vrpErrorMessage, vrpErrorType);
            epvError.SetIconAlignment(vrpControl, ErrorIconAlignment.MiddleRight);
        }

        #endregion

        #region - METHODS - HANDLED

        private void FillForm()
        {
            try
            {
                // Loading comes first so SetControlsEnabled reads the loaded delivery type and
                // kind, not the designer defaults.
                this.vrcPresenter.FillForm();
                SetControlsEnabled();
            }
            catch (Exception vrlException)
            {
                // The exception is logged and not rethrown, so construction finishes with whatever
                // the presenter had filled.
                Cl_Common.Log.HandleException(vrlException);
            }
        }

        /// <summary>
        /// Only enables the hour, period and customer-kind editors, which start disabled in the
        /// designer; it never disables anything.
        /// </summary>
        private void SetControlsEnabled()
        {
            if (DeliveryTypeDPD == 3)
                frdatDefineHourDPD.Enabled = true;
            if (DeliveryTypeDPD == 2)
                frintDeliveryPeriod.Enabled = true;
            if (Convert.ToInt32(frintDeliveryKindDPD.EditValue) == 1)
                frintDeliveryCustomerKindDPD.Enabled = true;
        }

        private void frbitCodDPD_CheckedChanged(object sender, EventArgs e)
        {
            // The amount editor can be used only while COD is ticked; its value is kept when
            // unticked.
            frdecCodValueDPD.Enabled = frbitCodDPD.Checked;
        }

        /// <summary>
        /// Unlike SetControlsEnabled, this also disables: choosing any type other than 3 or 2
        /// disables the hour or period editor.
        /// </summary>
        private void frintDeliveryTypeDPD_EditValueChanged(object sender, EventArgs e)
        {
            frdatDefineHourDPD.Enabled = Convert.ToInt32(frintDeliveryTypeDPD.EditValue) == 3;
            frintDeliveryPeriod.Enabled = Convert.ToInt32(frintDeliveryTypeDPD.EditValue) == 2;
        }

        private void frintDeliveryKindDPD_EditValueChanged(object sender, EventArgs e)
        {
            // Own pickup (kind 1) enables the customer-kind choice and unticks and locks carry-in,
            // which ValidateCarryInServices would reject with kind 1 anyway.
            if (DeliveryKindDPD == 1)
            {
                frintDeliveryCustomerKindDPD.Enabled = true;
                frbitCarryInDPD.Enabled = false;
                CarryInDPD = false;
            }
            else
            {
                frintDeliveryCustomerKindDPD.Enabled = false;
                // Carry-in is unlocked again but stays unticked; the user must tick it again.
                frbitCarryInDPD.Enabled = true;
            }
        }

        private void frbitDedictedDeliveryDPD_CheckedChanged(object sender, EventArgs e)
        {
            // Return services are locked while dedicated delivery is ticked, and the choice is
            // reset to item 0.
            frintReturnServiceDPD.Enabled = !DedicatedDeliveryDPD;

            if (DedicatedDeliveryDPD)
                ReturnServiceDPD = 0;
        }

        #endregion

        #region - METHODS - I_ServicesDPD

        /// <summary>
        /// Only the National order type gets the domestic services. Every other type unchecks
        /// carry-in, dedicated and own-hand delivery and resets the delivery kind to 0, so values
        /// loaded earlier are dropped.
        /// </summary>
        public void SetServiceVisibilityBaseOnOrderType(Utilities.DPD.Enumeration.E_OrderTypeDPD vrpOrderType)
        {
            if (vrpOrderType == Utilities.DPD.Enumeration.E_OrderTypeDPD.National)
            {
                // Duty is allowed only for non-National orders; ValidateDutyServices rejects it for
                // order type 0.
                frbitDutyDPD.Enabled = false;
                DutyDPD = false;
                frbitDedictedDeliveryDPD.Enabled = true;
                frbitDeliveryToOwnHandDPD.Enabled = true;
                frbitCarryInDPD.Enabled = true;
                // Items are addressed by position, not by value. With the designer order (-1, 0, 1,
                // 4, 5, 3, 2, 6), index 4 holds value 5 and is the only delivery type left enabled
                // for the non-National branch; reordering the designer items silently changes which
                // types get switched.
                frintDeliveryTypeDPD.Properties.Items[1].Enabled = true;
                frintDeliveryTypeDPD.Properties.Items[2].Enabled = true;
                frintDeliveryTypeDPD.Properties.Items[3].Enabled = true;
                frintDeliveryTypeDPD.Properties.Items[5].Enabled = true;
                frintDeliveryTypeDPD.Properties.Items[6].Enabled = true;
                frintDeliveryTypeDPD.Properties.Items[4].Enabled = false;
                frintDeliveryTypeDPD.Properties.Items[7].Enabled = true;
                // Both editors are enabled whatever the current delivery type is; the type's own
                // change handler narrows this on the next change.
                frdatDefineHourDPD.Enabled = true;
                frintDeliveryPeriod.Enabled = true;
                frintDeliveryKindDPD.Properties.Items[1].Enabled = true;
            }
            else
            {
                // Each service that is not domestic-only is both disabled and unticked, so a value
                // loaded earlier cannot pass into validation unseen.
                frbitDutyDPD.Enabled = true;
                frbitDedictedDeliveryDPD.Enabled = false;
                DedicatedDeliveryDPD = false;
                frbitDeliveryToOwnHandDPD.Enabled = false;
                DeliveryToOwnHandDPD = false;
                frbitCarryInDPD.Enabled = false;
                CarryInDPD = false;
                frintDeliveryTypeDPD.Properties.Items[1].Enabled = false;
                frintDeliveryTypeDPD.Properties.Items[2].Enabled = false;
                frintDeliveryTypeDPD.Properties.Items[3].Enabled = false;
                frintDeliveryTypeDPD.Properties.Items[5].Enabled = false;
                frintDeliveryTypeDPD.Properties.Items[6].Enabled = false;
                frintDeliveryTypeDPD.Properties.Items[4].Enabled = true;
                frintDeliveryTypeDPD.Properties.Items[7].Enabled = false;
                frdatDefineHourDPD.Enabled = false;
                frintDeliveryPeriod.Enabled = false;
                frintDeliveryKindDPD.Properties.Items[1].Enabled = false;
                // Kind 1, own pickup, is disabled above, so the selection falls back to 0.
                DeliveryKindDPD = 0;
            }
        }

        public void SetDefaultDeliveryType()
        {
            // Value -1 is the designer's default, the first item of the delivery type group.
            DeliveryTypeDPD = -1;
        }

        #endregion

        #region - PROPERTIES - I_ServicesDPD

        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        public String TabName
        {
            get { return Properties.Resources.cnsServices; }
        }

        /// <summary>
        /// Read through Convert.ToInt32, so a null EditValue reads as 0, the same as the first
        /// guaranteed-hour item.
        /// </summary>
        public Int32 DeliveryTypeDPD
        {
            get { return Convert.ToInt32(frintDeliveryTypeDPD.EditValue); }
            set { frintDeliveryTypeDPD.EditValue = value;}
        }

        /// <summary>
        /// Gives callers the radio group itself, for example to change its items directly.
        /// </summary>
        public RadioGroup DeliveryTypeControl
        {
            get { return this.frintDeliveryTypeDPD; }
            set { frintDeliveryTypeDPD = value;}
        }

        /// <summary>
        /// ValidateDeliveryType uses only the Hour of this value.
        /// </summary>
        public DateTime DefineHourDPD
        {
            get { return Convert.ToDateTime(frdatDefineHourDPD.Time); }
            set { frdatDefineHourDPD.Time = value;}
        }

        public Int32 DeliveryKindDPD
        {
            get { return Convert.ToInt32(frintDeliveryKindDPD.EditValue); }
            set { frintDeliveryKindDPD.EditValue = value;}
        }

        public Int32 DeliveryCustomerKindDPD
        {
            get { return Convert.ToInt32(frintDeliveryCustomerKindDPD.EditValue); }
            set {frintDeliveryCustomerKindDPD.EditValue = value;}
        }

        public Boolean CodDPD
        {
            get { return Convert.ToBoolean(frbitCodDPD.Checked); }
            set { frbitCodDPD.Checked = value;}
        }

        /// <summary>
        /// A null EditValue reads as 0; ValidateCODServices checks for null separately.
        /// </summary>
        public Decimal CodValueDPD
        {
            get { return Convert.ToDecimal(frdecCodValueDPD.EditValue); }
            set { frdecCodValueDPD.EditValue = value;}
        }

        public Boolean DutyDPD
        {
            get { return Convert.ToBoolean(frbitDutyDPD.Checked); }
            set { frbitDutyDPD.Checked = value;}
        }

        public Boolean DedicatedDeliveryDPD
        {
            get { return Convert.ToBoolean(frbitDedictedDeliveryDPD.Checked); }
            set { frbitDedictedDeliveryDPD.Checked = value;}
        }

        public Boolean DeliveryToOwnHandDPD
        {
            get { return Convert.ToBoolean(frbitDeliveryToOwnHandDPD.Checked); }
            set {frbitDeliveryToOwnHandDPD.Checked = value;}
        }

        public Boolean CarryInDPD
        {
            get { return Convert.ToBoolean(frbitCarryInDPD.Checked); }
            set {frbitCarryInDPD.Checked = value;}
        }

        public Int32 ReturnServiceDPD
        {
            get { return Convert.ToInt32(frintReturnServiceDPD.EditValue); }
            set {frintReturnServiceDPD.EditValue = value;}
        }

        /// <summary>
        /// Reads 0 when no period is chosen, because Convert.ToInt32 turns null into 0.
        /// </summary>
        public Int32 DeliveryPeriodId
        {
            get { return Convert.ToInt32(frintDeliveryPeriod.EditValue); }
            set { frintDeliveryPeriod.EditValue = value;}
        }

        #endregion
    }
}
