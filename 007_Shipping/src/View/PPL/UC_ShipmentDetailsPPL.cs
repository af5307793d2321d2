/*
 * A DevExpress WinForms user control that edits the PPL details and optional services of a
 * tb_cur_ShipmentPPL record that the caller passes in. The constructor copies the record into the
 * editors through FillForm. The Load event then fills the due-date and delivery-time lookups from
 * the presenter's dictionary. UpdateShipment writes the editors back into the same record, and
 * ValidateForm marks missing or inconsistent fields. The selected due date decides which service
 * checkboxes are enabled, and every switch clears them. The parcel type value 3 swaps the due-date
 * editor for the dispatch type and dispatch point editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Shipping.Business.ReceivingPoints;
using Shipping.Context;
using Shipping.Controls;
using Shipping.Interface;
using Shipping.Model;
using Shipping.Presenter;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.PPL.Enumeration;
using Shipping.View.Interface;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using E_ReceivingPoint = Shipping.Utilities.E_ReceivingPoint;
using Enumeration = Shipping.Utilities.PPL.Enumeration;

namespace Shipping.View.PPL
{
    /// <summary>
    /// Shows a tab of shipment details and exposes TabName, UpdateShipment, ValidateForm,
    /// EnvelopeCheck, SetContent, ParcelType_Changed and CourierAccount_Changed so the hosting code
    /// can drive it.
    /// </summary>
    internal class UC_ShipmentDetailsPPL : XtraUserControl, I_ParcelDetails, I_Content, I_ParcelType,
        I_CourierAccount
    {
        /// <summary>
        /// The record being edited; FillForm reads it and UpdateShipment overwrites its fields in
        /// place, so the caller sees the changes on the same object.
        /// </summary>
        private readonly tb_cur_ShipmentPPL vrcShipment;
        /// <summary>
        /// Created with this view; FillDictionary calls its GetDictionary and then reads
        /// DictionaryDataSource, so that list must be set by the time GetDictionary returns.
        /// </summary>
        private readonly ClP_ShipmentDetails vrcPresenter;
        /// <summary>
        /// When true, due date and office of origin stop being required, the due-date Delete button
        /// is shown, and due-date entries whose xv_obid is null or not positive stay in the list.
        /// </summary>
        private readonly bool vrcAdministration;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gpcDetails;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup frbitInvoiceTo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit frintDueDate;
        private DevExpress.XtraEditors.TextEdit frtxtDesc;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource bsDueDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.SpinEdit frintDistance;
        private DevExpress.XtraEditors.CheckEdit frbitCompanyEnvelope;
        private DevExpress.XtraEditors.GroupControl gpcServices;
        private DevExpress.XtraEditors.CheckEdit frbitOvergauge;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit frdatDeliveryOnDay;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit frintDeliveryToTime;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryOnSunday;
        private DevExpress.XtraEditors.CheckEdit frbitDelivery20to7;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryOnSaturday;
        private DevExpress.XtraEditors.CheckEdit frbitReceipt20to7;
        private DevExpress.XtraEditors.CheckEdit frbitReceiptOnSunday;
        private DevExpress.XtraEditors.CheckEdit frbitReceiptOnSaturday;
        private DevExpress.XtraEditors.CheckEdit frbitFragilePackage;
        private System.Windows.Forms.BindingSource bsDeliveryToTime;
        private DevExpress.XtraEditors.CheckEdit frbitDeliverPersonally;
        private Shipping.Controls.Cl_OfficeOfOriginLookUpEdit frintOfficeOfOrigin;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit frintReceivingPoint;
        private DevExpress.XtraEditors.LookUpEdit frintPPLDispatchType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.BindingSource bsDispachType;
        private DevExpress.XtraEditors.ButtonEdit frintDispatchPointId;
        private DevExpress.XtraEditors.LabelControl labelControl10;

        /// <summary>
        /// Read only by FillDictionary, which takes the first dictionary with xd_type 5; if none
        /// exists First throws and the Load handler shows the message.
        /// </summary>
        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        /// <summary>
        /// The order matters: DueDateChanging runs before the record is assigned, which is possible
        /// because it never reads vrcShipment. E_PPLDueDate.Other is not one of its named cases, so
        /// it falls to the default branch. New records (sh_id 0) get a disabled services group. The
        /// dispatch-type source is loaded before FillForm so a stored dispatch type can resolve,
        /// and a null dispatch type is normalised to 0 at the end.
        /// </summary>
        public UC_ShipmentDetailsPPL(tb_cur_ShipmentPPL vrpShipment)
        {
            InitializeComponent();
            DueDateChanging(E_PPLDueDate.Other);
            vrcShipment = vrpShipment;
            vrcPresenter = new ClP_ShipmentDetails(this);
            if (base.DesignMode)
            {
                return;
            }

            if (vrcShipment.sh_id == 0)
            {
                InitForm();
            }

            LoadDispachTypeDataSource();
            FillForm();
            LoadOfficeOfOriginDataSource();
            SetVisibleProperties();
            if (frintPPLDispatchType.EditValue == null || Convert.ToDecimal(frintPPLDispatchType.EditValue) == 0m)
            {
                frintPPLDispatchType.EditValue = 0;
            }
        }

        /// <summary>
        /// Runs the same sequence as the other constructor but also stores the administration flag,
        /// which FillForm, FillDictionary and ValidateForm read; the one-argument constructor
        /// leaves the flag false.
        /// </summary>
        public UC_ShipmentDetailsPPL(tb_cur_ShipmentPPL vrpShipment, bool vrpAdministration)
        {
            InitializeComponent();
            DueDateChanging(E_PPLDueDate.Other);
            vrcShipment = vrpShipment;
            vrcPresenter = new ClP_ShipmentDetails(this);
            vrcAdministration = vrpAdministration;
            if (base.DesignMode)
            {
                return;
            }

            if (vrcShipment.sh_id == 0)
            {
                InitForm();
            }

            LoadDispachTypeDataSource();
            FillForm();
            LoadOfficeOfOriginDataSource();
            SetVisibleProperties();
            if (frintPPLDispatchType.EditValue == null || Convert.ToDecimal(frintPPLDispatchType.EditValue) == 0m)
            {
                frintPPLDispatchType.EditValue = 0;
            }
        }

        /// <summary>
        /// Parcel type 3 uses the dispatch type instead of the due date; any other type disables
        /// and empties both dispatch editors. Setting EditValue here raises
        /// frintPPLDispatchType_EditValueChanged.
        /// </summary>
        private void SetVisibleProperties()
        {
            if (vrcShipment.sh_par_type == 3)
            {
                frintDueDate.Enabled = false;
                frintPPLDispatchType.Enabled = true;
            }
            else
            {
                frintDueDate.Enabled = true;
                frintPPLDispatchType.Enabled = false;
                frintDispatchPointId.Enabled = false;
                frintDispatchPointId.EditValue = null;
                frintPPLDispatchType.EditValue = null;
            }
        }

        /// <summary>
        /// The enum is turned into a list bound through the designer's ValueMember "Id" and
        /// DisplayMember "Name", so the editor's value is the enum's numeric value.
        /// </summary>
        private void LoadDispachTypeDataSource()
        {
            bsDispachType.DataSource = Cl_DictionaryObject.ReturnListFromEnum<Shipping.Utilities.PPL.Enumeration.E_PPLDispatchType>();
        }

        /// <summary>
        /// Copies the stored values into the editors, and null nullable flags show as unchecked. If
        /// any step throws, the error is shown and the editors after that step keep their designer
        /// defaults.
        /// </summary>
        private void FillForm()
        {
            try
            {
                frbitCompanyEnvelope.Checked = vrcShipment.po_companyenvelope ?? false;
                frbitInvoiceTo.EditValue = Convert.ToByte(vrcShipment.po_invoiceto);
                // A stored due date of 0 means none was chosen and leaves the lookup on its null
                // text, which mirrors UpdateShipment writing 0 for an empty editor.
                if (vrcShipment.po_duedate != 0)
                {
                    frintDueDate.EditValue = Convert.ToInt32(vrcShipment.po_duedate);
                }

                if (vrcShipment.po_distance.HasValue)
                {
                    frintDistance.EditValue = Convert.ToInt32(vrcShipment.po_distance);
                }

                frbitDeliverPersonally.Checked = vrcShipment.po_deliverpersonally ?? false;
                frbitOvergauge.Checked = vrcShipment.po_overgauge ?? false;
                frtxtDesc.Text = vrcShipment.po_description;
                if (vrcShipment.po_deliveryonday.HasValue && vrcShipment.po_deliveryonday.Value)
                {
                    // If the stored string does not parse, TryParse leaves result at
                    // DateTime.MinValue and that value is still put into the editor.
                    DateTime.TryParse(vrcShipment.po_deliveryondaydata, out var result);
                    Shipping.Utilities.Cl_Utilities.ActivateButtonEditControl(frdatDeliveryOnDay);
                    frdatDeliveryOnDay.EditValue = result;
                }

                if (vrcShipment.po_deliverytotime.HasValue && vrcShipment.po_deliverytotime.Value)
                {
                    Shipping.Utilities.Cl_Utilities.ActivateButtonEditControl(frintDeliveryToTime);
                    frintDeliveryToTime.EditValue = Convert.ToInt32(vrcShipment.po_deliverytotimedata);
                }

                frbitDelivery20to7.Checked = vrcShipment.po_delivery20to7 ?? false;
                frbitDeliveryOnSaturday.Checked = vrcShipment.po_saturdaydelivery ?? false;
                frbitDeliveryOnSunday.Checked = vrcShipment.po_deliveryonsunday ?? false;
                frbitReceipt20to7.Checked = vrcShipment.po_receipt20to7 ?? false;
                frbitReceiptOnSaturday.Checked = vrcShipment.po_receiptonsaturday ?? false;
                frbitReceiptOnSunday.Checked = vrcShipment.po_receiptonsunday ?? false;
                frbitFragilePackage.Checked = vrcShipment.po_fragilepackage ?? false;
                // The designer creates the due-date Delete button hidden; only administrators get
                // it, and only the first Delete button found is shown.
                if (vrcAdministration)
                {
                    foreach (EditorButton button in frintDueDate.Properties.Buttons)
                    {
                        if (button.Kind == ButtonPredefines.Delete)
                        {
                            button.Visible = true;
                            break;
                        }
                    }
                }

                if (Convert.ToBoolean(vrcShipment.po_receivingpoint))
                {
                    // The stored id goes into Tag first, so if the point is missing from the list
                    // Tag still holds the id while Text stays empty.
                    frintReceivingPoint.Tag = vrcShipment.po_receivingpointid;
                    var vrlReceivingPoint = new ClM_ReceivingPoint().GetReceivingPoints(E_ReceivingPoint.ShipmentPPL, Cl_Model.Instance)
                        .FirstOrDefault((ReceivingPoint x) => x.rp_ob_id == vrcShipment.po_receivingpointid);
                    if (vrlReceivingPoint != null)
                    {
                        frintReceivingPoint.Tag = vrlReceivingPoint.rp_ob_id;
                        frintReceivingPoint.Text = vrlReceivingPoint.rp_name;
                    }
                }

                SetOfficeOfOrigin();
                // A dispatch type of 0 or null counts as none. The point's name is looked up by
                // id; if it is not found, Text becomes empty but Tag keeps the id, so
                // ValidateForm's Tag check still passes.
                if (vrcShipment.po_DispatchType.HasValue && vrcShipment.po_DispatchType.Value != 0)
                {
                    frintPPLDispatchType.EditValue = vrcShipment.po_DispatchType;
                    if (vrcShipment.po_DispatchPointId.HasValue && vrcShipment.po_DispatchPointId.Value != 0)
                    {
                        var dispatchPoint = new ClM_ReceivingPoint()
                            .GetReceivingPoints(E_ReceivingPoint.ShipmentPPL, Cl_Model.Instance)
                            .Where((ReceivingPoint x) => x.rp_ob_id == vrcShipment.po_DispatchPointId).FirstOrDefault();

                        frintDispatchPointId.Tag = vrcShipment.po_DispatchPointId;
                        frintDispatchPointId.Text = dispatchPoint?.rp_name ?? string.Empty;
                    }
                }
                else
                {
                    frintPPLDispatchType.EditValue = 0;
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Both lookups come from the dictionary with xd_type 5; values with xv_int1 1 become due
        /// dates sorted by xv_obid, and values with xv_int1 3 become delivery times.
        /// </summary>
        private void FillDictionary()
        {
            vrcPresenter.GetDictionary();
            bsDueDate.DataSource = from y in DictionaryDataSource.First((tb_dic_Dictionary y) => y.xd_type == 5)
                .tb_dic_Value
                where y.xv_int1 == 1
                orderby y.xv_obid
                select y;
            // For non-administrators the due-date list is materialised with only positive xv_obid
            // values, for example ids 0, 2 and 5 give 2 and 5.
            if (!vrcAdministration)
            {
                bsDueDate.DataSource =
                    (from a in bsDueDate.DataSource as IEnumerable<tb_dic_Value>
                        where a.xv_obid != null && (a.xv_obid.GetValueOrDefault() > 0)
                        select a).ToList();
            }

            bsDeliveryToTime.DataSource = from x in DictionaryDataSource
                .First((tb_dic_Dictionary y) => y.xd_type == 5).tb_dic_Value
                where x.xv_int1 == 3
                select x;
        }

        /// <summary>
        /// First re-enables the three checkboxes that ParcelBox disables in
        /// Pocztex2021ServiceEnable, then applies the layout for the new due date. Because each
        /// Enable* helper also clears its control, any change of due date wipes earlier service
        /// choices.
        /// </summary>
        private void DueDateChanging(E_PPLDueDate vrpNewDueDate)
        {
            if (!frbitFragilePackage.Enabled)
            {
                frbitFragilePackage.Enabled = true;
            }

            if (!frbitDeliverPersonally.Enabled)
            {
                frbitDeliverPersonally.Enabled = true;
            }

            if (!frbitReceiptOnSaturday.Enabled)
            {
                frbitReceiptOnSaturday.Enabled = true;
            }

            switch (vrpNewDueDate)
            {
                case E_PPLDueDate.BEZPOSREDNI_DO_20KG:
                case E_PPLDueDate.BEZPOSREDNI_OD_20KG_DO_30KG:
                case E_PPLDueDate.BEZPOSREDNI_OD_30KG_DO_100KG:
                    DueDateDirect();
                    break;
                case E_PPLDueDate.EKSPRES24:
                    DueDateExpress();
                    break;
                case E_PPLDueDate.KRAJOWY:
                    DueDateCountry();
                    break;
                // Any other nonzero value gets the urban layout. Zero, which is also what a null
                // edit value converts to, disables every child of the services group.
                default:
                    if (vrpNewDueDate != 0)
                    {
                        DueDateUrban();
                    }
                    else
                    {
                        Cl_Utilities.DisableChildControls(gpcServices);
                    }

                    break;
            }
        }

        /// <summary>
        /// Runs only for parcel type 3 and reads the dispatch type stored on the record, not the
        /// editor, so it reflects the last FillForm or UpdateShipment. A null stored value converts
        /// to 0, and 0 or any unlisted value changes nothing.
        /// </summary>
        private void Pocztex2021ServiceEnable()
        {
            if (vrcShipment.sh_par_type != 3)
            {
                return;
            }

            E_PPLDispatchType val = (E_PPLDispatchType)Convert.ToInt32(vrcShipment.po_DispatchType);
            switch (val)
            {
                // Courier and PostOffice enable every service option; personal delivery and
                // Saturday receipt keep whatever state they had.
                case E_PPLDispatchType.Courier:
                case E_PPLDispatchType.PostOffice:
                    EnableExpressDateFields(vrpEnable: true);
                    EnableOvergauge(vrpEnable: true);
                    EnableDistance(vrpEnable: true);
                    EnableSaturdayDelivery(vrpEnable: true);
                    EnableSundayDelivery(vrpEnable: true);
                    Enable20_7Delivery(vrpEnable: true);
                    EnableSundayReceipt(vrpEnable: true);
                    Enable20_7Receipt(vrpEnable: true);
                    frbitFragilePackage.Enabled = true;
                    return;
                // ParcelBox enables the same options as Courier, but turns off fragile, personal
                // delivery and Saturday receipt. DueDateChanging turns them back on at the next
                // due date change.
                case E_PPLDispatchType.ParcelBox:
                    EnableExpressDateFields(vrpEnable: true);
                    EnableOvergauge(vrpEnable: true);
                    EnableDistance(vrpEnable: true);
                    EnableSaturdayDelivery(vrpEnable: true);
                    EnableSundayDelivery(vrpEnable: true);
                    Enable20_7Delivery(vrpEnable: true);
                    EnableSundayReceipt(vrpEnable: true);
                    Enable20_7Receipt(vrpEnable: true);
                    frbitFragilePackage.Enabled = false;
                    frbitDeliverPersonally.Enabled = false;
                    frbitReceiptOnSaturday.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Layout for the three direct weight classes: distance and the Saturday, Sunday and 20-7
        /// options are on, while express date fields and overgauge are off.
        /// </summary>
        private void DueDateDirect()
        {
            EnableExpressDateFields(vrpEnable: false);
            EnableOvergauge(vrpEnable: false);
            EnableDistance(vrpEnable: true);
            EnableSaturdayDelivery(vrpEnable: true);
            EnableSundayDelivery(vrpEnable: true);
            Enable20_7Delivery(vrpEnable: true);
            EnableSundayReceipt(vrpEnable: true);
            Enable20_7Receipt(vrpEnable: true);
        }

        /// <summary>
        /// Layout for KRAJOWY: only Saturday delivery stays enabled among the options these helpers
        /// control.
        /// </summary>
        private void DueDateCountry()
        {
            EnableExpressDateFields(vrpEnable: false);
            EnableOvergauge(vrpEnable: false);
            EnableDistance(vrpEnable: false);
            EnableSaturdayDelivery(vrpEnable: true);
            EnableSundayDelivery(vrpEnable: false);
            Enable20_7Delivery(vrpEnable: false);
            EnableSundayReceipt(vrpEnable: false);
            Enable20_7Receipt(vrpEnable: false);
        }

        /// <summary>
        /// Layout for the default nonzero case: only overgauge stays enabled among the options
        /// these helpers control.
        /// </summary>
        private void DueDateUrban()
        {
            EnableExpressDateFields(vrpEnable: false);
            EnableOvergauge(vrpEnable: true);
            EnableDistance(vrpEnable: false);
            EnableSaturdayDelivery(vrpEnable: false);
            EnableSundayDelivery(vrpEnable: false);
            Enable20_7Delivery(vrpEnable: false);
            EnableSundayReceipt(vrpEnable: false);
            Enable20_7Receipt(vrpEnable: false);
        }

        /// <summary>
        /// Layout for EKSPRES24: express date and time, overgauge and Saturday delivery are on;
        /// ValidateForm then requires the date and time.
        /// </summary>
        private void DueDateExpress()
        {
            EnableExpressDateFields(vrpEnable: true);
            EnableOvergauge(vrpEnable: true);
            EnableDistance(vrpEnable: false);
            EnableSaturdayDelivery(vrpEnable: true);
            EnableSundayDelivery(vrpEnable: false);
            Enable20_7Delivery(vrpEnable: false);
            EnableSundayReceipt(vrpEnable: false);
            Enable20_7Receipt(vrpEnable: false);
        }

        /// <summary>
        /// Unlike the other helpers this keeps the current values; after each Enabled change the
        /// editor is passed to Cl_Utilities.BlockButtonEditControl.
        /// </summary>
        private void EnableExpressDateFields(bool vrpEnable)
        {
            frintDeliveryToTime.Enabled = vrpEnable;
            Cl_Utilities.BlockButtonEditControl(frintDeliveryToTime);
            frdatDeliveryOnDay.Enabled = vrpEnable;
            Cl_Utilities.BlockButtonEditControl(frdatDeliveryOnDay);
        }

        /// <summary>
        /// This helper and the checkbox helpers below uncheck their control whether they enable or
        /// disable it, so both directions reset the choice.
        /// </summary>
        private void EnableOvergauge(bool vrpEnable)
        {
            frbitOvergauge.Enabled = vrpEnable;
            frbitOvergauge.Checked = false;
        }

        /// <summary>
        /// Distance is emptied. UpdateShipment then leaves po_distance as it was, and the direct
        /// due dates make ValidateForm ask for a new value.
        /// </summary>
        private void EnableDistance(bool vrpEnable)
        {
            frintDistance.Enabled = vrpEnable;
            frintDistance.EditValue = null;
        }

        private void EnableSaturdayDelivery(bool vrpEnable)
        {
            frbitDeliveryOnSaturday.Enabled = vrpEnable;
            frbitDeliveryOnSaturday.Checked = false;
        }

        private void EnableSundayDelivery(bool vrpEnable)
        {
            frbitDeliveryOnSunday.Enabled = vrpEnable;
            frbitDeliveryOnSunday.Checked = false;
        }

        private void Enable20_7Delivery(bool vrpEnable)
        {
            frbitDelivery20to7.Enabled = vrpEnable;
            frbitDelivery20to7.Checked = false;
        }

        private void EnableSundayReceipt(bool vrpEnable)
        {
            frbitReceiptOnSunday.Enabled = vrpEnable;
            frbitReceiptOnSunday.Checked = false;
        }

        private void Enable20_7Receipt(bool vrpEnable)
        {
            frbitReceipt20to7.Enabled = vrpEnable;
            frbitReceipt20to7.Checked = false;
        }

        /// <summary>
        /// New shipments start with the services group disabled until a due date is picked; parcel
        /// type 3 also locks the due-date editor.
        /// </summary>
        private void InitForm()
        {
            Cl_Utilities.DisableChildControls(gpcServices);
            if (vrcShipment.sh_par_type == 3)
            {
                frintDueDate.Enabled = false;
            }
        }

        /// <summary>
        /// Offices depend on the courier account; a null shipment passes account id 0.
        /// </summary>
        private void LoadOfficeOfOriginDataSource()
        {
            frintOfficeOfOrigin.LoadOfficesOfOrigin(vrcShipment?.Account.Id ?? 0);
        }

        private void SetOfficeOfOrigin()
        {
            if (vrcShipment.po_officeoforigin.HasValue)
            {
                frintOfficeOfOrigin.EditValue = vrcShipment.po_officeoforigin;
            }
            else
            {
                frintOfficeOfOrigin.EditValue = null;
            }
        }

        /// <summary>
        /// Dictionaries are loaded here rather than in the constructor. The due-date value FillForm
        /// already set is then resolved against the list as it arrives, and failures are shown as
        /// an error message.
        /// </summary>
        private void UC_ShipmentDetailsPPL_Load(object sender, EventArgs e)
        {
            try
            {
                FillDictionary();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs before the new value is committed, so the service layout follows the value being
        /// chosen; a cleared value converts to 0 and disables the services group.
        /// </summary>
        private void frintDueDate_EditValueChanging(object sender, ChangingEventArgs e)
        {
            E_PPLDueDate newDueDate = (E_PPLDueDate)Convert.ToInt32(e.NewValue);
            DueDateChanging(newDueDate);
        }

        private void frdatDeliveryOnDay_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frdatDeliveryOnDay, e.Button);
        }

        private void frtxtDeliveryToTime_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frintDeliveryToTime, e.Button);
        }

        /// <summary>
        /// Saturday and Sunday delivery exclude each other. When the due-date value is 13, checking
        /// Saturday delivery also locks the delivery-time editor and unchecking unlocks it.
        /// </summary>
        private void frbitDeliveryOnSaturday_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitDeliveryOnSaturday.Checked)
            {
                frbitDeliveryOnSunday.Checked = false;
            }

            if (Convert.ToInt32(frintDueDate.EditValue) == 13)
            {
                if (frbitDeliveryOnSaturday.Checked)
                {
                    frintDeliveryToTime.Enabled = false;
                    Cl_Utilities.BlockButtonEditControl(frintDeliveryToTime);
                }
                else
                {
                    frintDeliveryToTime.Enabled = true;
                    Cl_Utilities.BlockButtonEditControl(frintDeliveryToTime);
                }
            }
        }

        /// <summary>
        /// Counterpart of the Saturday handler; it unchecks Saturday, which runs that handler again
        /// with Saturday off.
        /// </summary>
        private void frbitDeliveryOnSunday_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitDeliveryOnSunday.Checked)
            {
                frbitDeliveryOnSaturday.Checked = false;
            }
        }

        /// <summary>
        /// Only administrators can clear the due date; the change raises EditValueChanging with
        /// null, which disables the services group.
        /// </summary>
        private void frintDueDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (vrcAdministration && e.Button.Kind == ButtonPredefines.Delete)
            {
                frintDueDate.EditValue = null;
            }
        }

        /// <summary>
        /// Plus opens the receiving-point list; Cancel leaves the field untouched, and a selection
        /// stores the name in Text and the id in Tag. Delete clears EditValue, and UpdateShipment
        /// decides whether a point is set from EditValue alone.
        /// </summary>
        private void frintReceivingPoint_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Frm_ReceivingPointList frm_ReceivingPointList = new Frm_ReceivingPointList(vrpLightMode: true,
                    E_ReceivingPoint.ShipmentPPL))
                {
                    if (frm_ReceivingPointList.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (frm_ReceivingPointList.SelectedObject is ReceivingPoint receivingPoint)
                    {
                        frintReceivingPoint.Text = receivingPoint.rp_name;
                        frintReceivingPoint.Tag = receivingPoint.rp_ob_id;
                    }
                    else
                    {
                        Cl_Common.Messages.Warning(Resource.PPL.Messages.NoReceivingPointSelected);
                    }
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                frintReceivingPoint.EditValue = null;
            }
        }

        public string TabName => Shipping.Properties.Resources.cnsTabDetails;

        /// <summary>
        /// Writes the editors back into the record. Examples: the invoice radio value 0 gives false
        /// and 1 gives true, and an empty due date converts to byte 0.
        /// </summary>
        public void UpdateShipment()
        {
            vrcShipment.po_deliverpersonally = frbitDeliverPersonally.Checked;
            vrcShipment.po_description = frtxtDesc.Text;
            vrcShipment.po_invoiceto = Convert.ToBoolean(frbitInvoiceTo.EditValue);
            vrcShipment.po_duedate = Convert.ToByte(frintDueDate.EditValue);
            vrcShipment.po_overgauge = frbitOvergauge.Checked;
            vrcShipment.po_officeoforigin = ((frintOfficeOfOrigin.EditValue == null) ? ((int?)null) : new int?(Convert.ToInt32(frintOfficeOfOrigin.EditValue)));
            // An empty distance leaves the previously stored distance unchanged instead of
            // clearing it.
            if (frintDistance.EditValue != null)
            {
                vrcShipment.po_distance = Convert.ToInt32(frintDistance.EditValue);
            }

            vrcShipment.po_companyenvelope = frbitCompanyEnvelope.Checked;
            // The delivery-on-day flag follows whether the editor is active per
            // Cl_Utilities.IsControlEnabled. The date is formatted with the current culture's
            // short date and placed into the resource format string; an inactive editor nulls both
            // fields.
            if (Shipping.Utilities.Cl_Utilities.IsControlEnabled(frdatDeliveryOnDay))
            {
                string text = Convert.ToDateTime(Shipping.Utilities.Cl_Utilities.GetControlValue(frdatDeliveryOnDay))
                    .ToShortDateString();
                vrcShipment.po_deliveryonday = true;
                vrcShipment.po_deliveryondaydata =
                    string.Format(Shipping.Properties.Resources.cnsPPLShortDateFormatMask, text);
            }
            else
            {
                vrcShipment.po_deliveryonday = null;
                vrcShipment.po_deliveryondaydata = null;
            }

            if (Shipping.Utilities.Cl_Utilities.IsControlEnabled(frintDeliveryToTime))
            {
                vrcShipment.po_deliverytotimedata =
                    Convert.ToByte(Shipping.Utilities.Cl_Utilities.GetControlValue(frintDeliveryToTime));
                vrcShipment.po_deliverytotime = true;
            }
            else
            {
                vrcShipment.po_deliverytotime = null;
                vrcShipment.po_deliverytotimedata = null;
            }

            // A point counts as chosen whenever the editor has a value, and its id then comes from
            // Tag and its name from Text.
            vrcShipment.po_receivingpoint = frintReceivingPoint.EditValue != null;
            bool? po_receivingpoint = vrcShipment.po_receivingpoint;
            if (po_receivingpoint == true)
            {
                vrcShipment.po_receivingpointid = Convert.ToInt32(frintReceivingPoint.Tag);
                vrcShipment.po_receivingpointname = frintReceivingPoint.Text;
            }
            else
            {
                vrcShipment.po_receivingpointid = null;
                vrcShipment.po_receivingpointname = null;
            }

            vrcShipment.po_saturdaydelivery = frbitDeliveryOnSaturday.Checked;
            vrcShipment.po_delivery20to7 = frbitDelivery20to7.Checked;
            vrcShipment.po_deliveryonsunday = frbitDeliveryOnSunday.Checked;
            vrcShipment.po_receiptonsaturday = frbitReceiptOnSaturday.Checked;
            vrcShipment.po_receipt20to7 = frbitReceipt20to7.Checked;
            vrcShipment.po_receiptonsunday = frbitReceiptOnSunday.Checked;
            vrcShipment.po_fragilepackage = frbitFragilePackage.Checked;
            // A null dispatch type is stored as 0, and with 0 the dispatch point is always stored
            // as null whatever Tag holds.
            vrcShipment.po_DispatchType = Convert.ToInt32(frintPPLDispatchType.EditValue);
            if (Convert.ToInt32(frintPPLDispatchType.EditValue) == 0)
            {
                vrcShipment.po_DispatchPointId = null;
            }
            else
            {
                vrcShipment.po_DispatchPointId = Convert.ToInt32(frintDispatchPointId.Tag);
            }
        }

        /// <summary>
        /// Clears old marks, then checks every rule and keeps going after a failure so all errors
        /// show at once; returns false if any rule failed.
        /// </summary>
        public bool ValidateForm()
        {
            epvError.ClearErrors();
            bool result = true;
            if (!vrcAdministration)
            {
                // Non-administrators must pick a due date unless the parcel type is 3, where the
                // due date is locked and the dispatch type is used instead.
                if (vrcShipment.sh_par_type != 3 && frintDueDate.EditValue == null)
                {
                    epvError.SetError(frintDueDate, Shipping.Properties.Resources.cnsErrorDueDate, ErrorType.Critical);
                    epvError.SetIconAlignment(frintDueDate, ErrorIconAlignment.MiddleRight);
                    result = false;
                }
            }

            // Direct due dates need a distance, and EKSPRES24 needs both the delivery date and the
            // delivery time as judged by Cl_Utilities.ValidateField.
            if (frintDueDate.EditValue != null)
            {
                E_PPLDueDate val = (E_PPLDueDate)frintDueDate.EditValue;
                switch (val)
                {
                    case E_PPLDueDate.BEZPOSREDNI_DO_20KG:
                    case E_PPLDueDate.BEZPOSREDNI_OD_20KG_DO_30KG:
                    case E_PPLDueDate.BEZPOSREDNI_OD_30KG_DO_100KG:
                        if (frintDistance.EditValue == null)
                        {
                            epvError.SetError(frintDistance, Shipping.Properties.Resources.cnsErrorDistance, ErrorType.Critical);
                            epvError.SetIconAlignment(frintDistance, ErrorIconAlignment.MiddleRight);
                            result = false;
                        }
                        break;
                    case E_PPLDueDate.EKSPRES24:
                        if (!Shipping.Utilities.Cl_Utilities.ValidateField(frdatDeliveryOnDay))
                        {
                            epvError.SetError(frdatDeliveryOnDay, Shipping.Properties.Resources.cnsErrorDate, ErrorType.Critical);
                            epvError.SetIconAlignment(frdatDeliveryOnDay, ErrorIconAlignment.MiddleRight);
                            result = false;
                        }

                        if (!Shipping.Utilities.Cl_Utilities.ValidateField(frintDeliveryToTime))
                        {
                            epvError.SetError(frintDeliveryToTime, Shipping.Properties.Resources.cnsErrorTime, ErrorType.Critical);
                            epvError.SetIconAlignment(frintDeliveryToTime, ErrorIconAlignment.MiddleRight);
                            result = false;
                        }

                        break;
                }
            }

            // More than 30 characters is rejected, for example a 31-character text; SetContent is
            // another way text reaches this editor.
            if ((decimal)Convert.ToString(frtxtDesc.EditValue).Length > 30m)
            {
                epvError.SetError(frtxtDesc, string.Format(Resource.PPL.Messages.TooLongShipmentDescription, 30m));
                epvError.SetIconAlignment(frtxtDesc, ErrorIconAlignment.MiddleRight);
                result = false;
            }

            // The office of origin is required except in administration mode.
            if (frintOfficeOfOrigin.EditValue == null && !vrcAdministration)
            {
                epvError.SetError(frintOfficeOfOrigin, Shipping.Properties.Resources.cnsErrorOfficeOfOriginValue, ErrorType.Critical);
                epvError.SetIconAlignment(frintOfficeOfOrigin, ErrorIconAlignment.MiddleRight);
                result = false;
            }

            // With a dispatch type other than 0, a dispatch point id must be present; a null Tag
            // converts to 0 and fails.
            if (Convert.ToInt32(frintPPLDispatchType.EditValue) != 0 &&
                Convert.ToInt32(frintDispatchPointId.Tag) == 0)
            {
                epvError.SetError(frintDispatchPointId, "Brak punktu nadania.", ErrorType.Critical);
                epvError.SetIconAlignment(frintDispatchPointId, ErrorIconAlignment.MiddleRight);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Lets other tabs read or set the company-envelope checkbox directly.
        /// </summary>
        public bool EnvelopeCheck
        {
            get => frbitCompanyEnvelope.Checked;
            set => frbitCompanyEnvelope.Checked = value;
        }

        /// <summary>
        /// Pushes description text in from outside; the 30-character limit is only checked later by
        /// ValidateForm.
        /// </summary>
        public void SetContent(string vrpContent)
        {
            frtxtDesc.Text = vrpContent;
        }

        /// <summary>
        /// Picker for the dispatch point, using the same receiving-point list under a different
        /// title. Delete clears both EditValue and Tag, so ValidateForm sees id 0 afterwards.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Frm_ReceivingPointList frm_ReceivingPointList = new Frm_ReceivingPointList(vrpLightMode: true,
                    E_ReceivingPoint.ShipmentPPL))
                {
                    frm_ReceivingPointList.Text = "Punkty nadania";
                    if (frm_ReceivingPointList.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (frm_ReceivingPointList.SelectedObject is ReceivingPoint receivingPoint)
                    {
                        frintDispatchPointId.Text = receivingPoint.rp_name;
                        frintDispatchPointId.Tag = receivingPoint.rp_ob_id;
                    }
                    else
                    {
                        Cl_Common.Messages.Warning(Resource.PPL.Messages.NoReceivingPointSelected);
                    }
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                frintDispatchPointId.EditValue = null;
                frintDispatchPointId.Tag = null;
            }
        }

        /// <summary>
        /// Dispatch type 0 disables and empties the dispatch point editor; Tag is left alone, but
        /// UpdateShipment stores no point for type 0.
        /// </summary>
        private void frintPPLDispatchType_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(frintPPLDispatchType.EditValue) == 0)
            {
                frintDispatchPointId.Enabled = false;
                frintDispatchPointId.EditValue = null;
            }
            else
            {
                frintDispatchPointId.Enabled = true;
            }
        }

        /// <summary>
        /// Called when the parcel type changes. It refreshes the editor states, puts a null
        /// dispatch type back to 0, and then applies the service layout for the dispatch type
        /// stored on the record.
        /// </summary>
        public void ParcelType_Changed()
        {
            SetVisibleProperties();
            if (frintPPLDispatchType.EditValue == null || Convert.ToDecimal(frintPPLDispatchType.EditValue) == 0m)
            {
                frintPPLDispatchType.EditValue = 0;
            }

            Pocztex2021ServiceEnable();
        }

        /// <summary>
        /// Called when the courier account changes, so the office list matches the new account; the
        /// selected office is not reset here.
        /// </summary>
        public void CourierAccount_Changed()
        {
            LoadOfficeOfOriginDataSource();
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding sources and the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets the rules the code relies on: the due-date Delete button starts
        /// hidden, the dispatch-type editor starts disabled, distance is limited to 1–999, the
        /// description holds at most 30 characters, and the invoice radio uses byte values 0 and 1.
        /// It also wires every event handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcDetails = new DevExpress.XtraEditors.GroupControl();
            this.frintDispatchPointId = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.frintPPLDispatchType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDispachType = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.frintReceivingPoint = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frintOfficeOfOrigin = new Shipping.Controls.Cl_OfficeOfOriginLookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.frbitCompanyEnvelope = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frbitInvoiceTo = new DevExpress.XtraEditors.RadioGroup();
            this.frintDueDate = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDueDate = new System.Windows.Forms.BindingSource(this.components);
            this.frintDistance = new DevExpress.XtraEditors.SpinEdit();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gpcServices = new DevExpress.XtraEditors.GroupControl();
            this.frbitDeliverPersonally = new DevExpress.XtraEditors.CheckEdit();
            this.frbitFragilePackage = new DevExpress.XtraEditors.CheckEdit();
            this.frbitReceipt20to7 = new DevExpress.XtraEditors.CheckEdit();
            this.frbitReceiptOnSunday = new DevExpress.XtraEditors.CheckEdit();
            this.frbitReceiptOnSaturday = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryOnSunday = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDelivery20to7 = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryOnSaturday = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frintDeliveryToTime = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDeliveryToTime = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frdatDeliveryOnDay = new DevExpress.XtraEditors.DateEdit();
            this.frbitOvergauge = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).BeginInit();
            this.gpcDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintDispatchPointId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPPLDispatchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDispachType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintOfficeOfOrigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCompanyEnvelope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInvoiceTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcServices)).BeginInit();
            this.gpcServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliverPersonally.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitFragilePackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReceipt20to7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReceiptOnSunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReceiptOnSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryOnSunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDelivery20to7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryOnSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeliveryToTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDeliveryOnDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDeliveryOnDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitOvergauge.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcDetails
            // 
            this.gpcDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDetails.Controls.Add(this.frintDispatchPointId);
            this.gpcDetails.Controls.Add(this.labelControl10);
            this.gpcDetails.Controls.Add(this.frintPPLDispatchType);
            this.gpcDetails.Controls.Add(this.labelControl9);
            this.gpcDetails.Controls.Add(this.frintReceivingPoint);
            this.gpcDetails.Controls.Add(this.labelControl8);
            this.gpcDetails.Controls.Add(this.frintOfficeOfOrigin);
            this.gpcDetails.Controls.Add(this.labelControl7);
            this.gpcDetails.Controls.Add(this.frbitCompanyEnvelope);
            this.gpcDetails.Controls.Add(this.labelControl5);
            this.gpcDetails.Controls.Add(this.frtxtDesc);
            this.gpcDetails.Controls.Add(this.labelControl4);
            this.gpcDetails.Controls.Add(this.labelControl3);
            this.gpcDetails.Controls.Add(this.labelControl1);
            this.gpcDetails.Controls.Add(this.frbitInvoiceTo);
            this.gpcDetails.Controls.Add(this.frintDueDate);
            this.gpcDetails.Controls.Add(this.frintDistance);
            this.gpcDetails.Location = new System.Drawing.Point(4, 4);
            this.gpcDetails.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcDetails.Name = "gpcDetails";
            this.gpcDetails.Size = new System.Drawing.Size(785, 150);
            this.gpcDetails.TabIndex = 0;
            this.gpcDetails.Text = "Dane szczegółowe";
            // 
            // frintDispatchPointId
            // 
            this.frintDispatchPointId.Location = new System.Drawing.Point(597, 120);
            this.frintDispatchPointId.Name = "frintDispatchPointId";
            this.frintDispatchPointId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Dodaj punkt nadania", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń punkt nadania", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintDispatchPointId.Properties.NullText = "(Brak punktu nadania)";
            this.frintDispatchPointId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.frintDispatchPointId.Size = new System.Drawing.Size(168, 20);
            this.frintDispatchPointId.TabIndex = 39;
            this.frintDispatchPointId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(520, 123);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 13);
            this.labelControl10.TabIndex = 38;
            this.labelControl10.Text = "Punkt nadania:";
            // 
            // frintPPLDispatchType
            // 
            this.frintPPLDispatchType.Enabled = false;
            this.frintPPLDispatchType.Location = new System.Drawing.Point(356, 120);
            this.frintPPLDispatchType.Name = "frintPPLDispatchType";
            this.frintPPLDispatchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPPLDispatchType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Miejsce nadania przesyłki", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintPPLDispatchType.Properties.DataSource = this.bsDispachType;
            this.frintPPLDispatchType.Properties.DisplayMember = "Name";
            this.frintPPLDispatchType.Properties.NullText = "Miejsce nadania";
            this.frintPPLDispatchType.Properties.ValueMember = "Id";
            this.frintPPLDispatchType.Size = new System.Drawing.Size(151, 20);
            this.frintPPLDispatchType.TabIndex = 37;
            this.frintPPLDispatchType.EditValueChanged += new System.EventHandler(this.frintPPLDispatchType_EditValueChanged);
            // 
            // bsDispachType
            // 
            this.bsDispachType.DataSource = typeof(Shipping.Utilities.Cl_DictionaryObject);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(269, 123);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 13);
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "Miejsce nadania:";
            // 
            // frintReceivingPoint
            // 
            this.frintReceivingPoint.Location = new System.Drawing.Point(356, 90);
            this.frintReceivingPoint.Name = "frintReceivingPoint";
            this.frintReceivingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Dodaj punkt odbioru", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Dodaj punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń punkt odbioru", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Usuń punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintReceivingPoint.Properties.NullText = "(Brak punktu odbioru)";
            this.frintReceivingPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.frintReceivingPoint.Size = new System.Drawing.Size(151, 20);
            this.frintReceivingPoint.TabIndex = 15;
            this.frintReceivingPoint.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintReceivingPoint_ButtonPressed);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(269, 93);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Punkt odbioru:";
            // 
            // frintOfficeOfOrigin
            // 
            this.frintOfficeOfOrigin.Location = new System.Drawing.Point(99, 120);
            this.frintOfficeOfOrigin.Name = "frintOfficeOfOrigin";
            this.frintOfficeOfOrigin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintOfficeOfOrigin.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa urzędu", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintOfficeOfOrigin.Properties.DisplayMember = "Name";
            this.frintOfficeOfOrigin.Properties.NullText = "(Wybierz urząd nadania)";
            this.frintOfficeOfOrigin.Properties.ValueMember = "Id";
            this.frintOfficeOfOrigin.Size = new System.Drawing.Size(144, 20);
            this.frintOfficeOfOrigin.TabIndex = 11;
            this.frintOfficeOfOrigin.ToolTip = "Nazwa urzędu";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 123);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Urząd nadania:";
            // 
            // frbitCompanyEnvelope
            // 
            this.frbitCompanyEnvelope.Location = new System.Drawing.Point(597, 56);
            this.frbitCompanyEnvelope.Name = "frbitCompanyEnvelope";
            this.frbitCompanyEnvelope.Properties.Caption = "Koperta firmowa";
            this.frbitCompanyEnvelope.Size = new System.Drawing.Size(109, 20);
            this.frbitCompanyEnvelope.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(269, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Odległość:";
            // 
            // frtxtDesc
            // 
            this.frtxtDesc.Location = new System.Drawing.Point(99, 30);
            this.frtxtDesc.Name = "frtxtDesc";
            this.frtxtDesc.Properties.MaxLength = 30;
            this.frtxtDesc.Size = new System.Drawing.Size(666, 20);
            this.frtxtDesc.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Opis:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Serwis:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Płatnik:";
            // 
            // frbitInvoiceTo
            // 
            this.frbitInvoiceTo.EditValue = ((short)(0));
            this.frbitInvoiceTo.Location = new System.Drawing.Point(99, 58);
            this.frbitInvoiceTo.Name = "frbitInvoiceTo";
            this.frbitInvoiceTo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frbitInvoiceTo.Properties.Appearance.Options.UseBackColor = true;
            this.frbitInvoiceTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frbitInvoiceTo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Nadawca"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Adresat")});
            this.frbitInvoiceTo.Size = new System.Drawing.Size(144, 23);
            this.frbitInvoiceTo.TabIndex = 3;
            // 
            // frintDueDate
            // 
            this.frintDueDate.Location = new System.Drawing.Point(99, 90);
            this.frintDueDate.Name = "frintDueDate";
            this.frintDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintDueDate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_symbol", "Termin", 61, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDueDate.Properties.DataSource = this.bsDueDate;
            this.frintDueDate.Properties.DisplayMember = "xv_name";
            this.frintDueDate.Properties.NullText = "Wybierz termin";
            this.frintDueDate.Properties.ValueMember = "xv_obid";
            this.frintDueDate.Size = new System.Drawing.Size(144, 20);
            this.frintDueDate.TabIndex = 7;
            this.frintDueDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintDueDate_ButtonClick);
            this.frintDueDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintDueDate_EditValueChanging);
            // 
            // bsDueDate
            // 
            this.bsDueDate.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // frintDistance
            // 
            this.frintDistance.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintDistance.Enabled = false;
            this.frintDistance.Location = new System.Drawing.Point(356, 60);
            this.frintDistance.Name = "frintDistance";
            this.frintDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frintDistance.Properties.DisplayFormat.FormatString = "n0";
            this.frintDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintDistance.Properties.EditFormat.FormatString = "n0";
            this.frintDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintDistance.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.frintDistance.Properties.MaskSettings.Set("mask", "n0");
            this.frintDistance.Properties.MaxLength = 8;
            this.frintDistance.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.frintDistance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintDistance.Size = new System.Drawing.Size(151, 20);
            this.frintDistance.TabIndex = 9;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // gpcServices
            // 
            this.gpcServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcServices.Controls.Add(this.frbitDeliverPersonally);
            this.gpcServices.Controls.Add(this.frbitFragilePackage);
            this.gpcServices.Controls.Add(this.frbitReceipt20to7);
            this.gpcServices.Controls.Add(this.frbitReceiptOnSunday);
            this.gpcServices.Controls.Add(this.frbitReceiptOnSaturday);
            this.gpcServices.Controls.Add(this.frbitDeliveryOnSunday);
            this.gpcServices.Controls.Add(this.frbitDelivery20to7);
            this.gpcServices.Controls.Add(this.frbitDeliveryOnSaturday);
            this.gpcServices.Controls.Add(this.labelControl6);
            this.gpcServices.Controls.Add(this.frintDeliveryToTime);
            this.gpcServices.Controls.Add(this.labelControl2);
            this.gpcServices.Controls.Add(this.frdatDeliveryOnDay);
            this.gpcServices.Controls.Add(this.frbitOvergauge);
            this.gpcServices.Location = new System.Drawing.Point(4, 158);
            this.gpcServices.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpcServices.Name = "gpcServices";
            this.gpcServices.Size = new System.Drawing.Size(785, 150);
            this.gpcServices.TabIndex = 1;
            this.gpcServices.Text = "Usługi";
            // 
            // frbitDeliverPersonally
            // 
            this.frbitDeliverPersonally.Location = new System.Drawing.Point(563, 121);
            this.frbitDeliverPersonally.Name = "frbitDeliverPersonally";
            this.frbitDeliverPersonally.Properties.Caption = "Doręczenie do rąk własnych";
            this.frbitDeliverPersonally.Size = new System.Drawing.Size(172, 20);
            this.frbitDeliverPersonally.TabIndex = 12;
            // 
            // frbitFragilePackage
            // 
            this.frbitFragilePackage.Location = new System.Drawing.Point(292, 121);
            this.frbitFragilePackage.Name = "frbitFragilePackage";
            this.frbitFragilePackage.Properties.Caption = "Ostrożnie";
            this.frbitFragilePackage.Size = new System.Drawing.Size(161, 20);
            this.frbitFragilePackage.TabIndex = 11;
            // 
            // frbitReceipt20to7
            // 
            this.frbitReceipt20to7.Location = new System.Drawing.Point(563, 91);
            this.frbitReceipt20to7.Name = "frbitReceipt20to7";
            this.frbitReceipt20to7.Properties.Caption = "Odbiór 20:00 - 7:00";
            this.frbitReceipt20to7.Size = new System.Drawing.Size(172, 20);
            this.frbitReceipt20to7.TabIndex = 9;
            // 
            // frbitReceiptOnSunday
            // 
            this.frbitReceiptOnSunday.Location = new System.Drawing.Point(292, 91);
            this.frbitReceiptOnSunday.Name = "frbitReceiptOnSunday";
            this.frbitReceiptOnSunday.Properties.Caption = "Odbiór w niedzielę/święto";
            this.frbitReceiptOnSunday.Size = new System.Drawing.Size(172, 20);
            this.frbitReceiptOnSunday.TabIndex = 8;
            // 
            // frbitReceiptOnSaturday
            // 
            this.frbitReceiptOnSaturday.Location = new System.Drawing.Point(17, 91);
            this.frbitReceiptOnSaturday.Name = "frbitReceiptOnSaturday";
            this.frbitReceiptOnSaturday.Properties.Caption = "Odbiór w sobotę";
            this.frbitReceiptOnSaturday.Size = new System.Drawing.Size(172, 20);
            this.frbitReceiptOnSaturday.TabIndex = 7;
            // 
            // frbitDeliveryOnSunday
            // 
            this.frbitDeliveryOnSunday.Location = new System.Drawing.Point(292, 61);
            this.frbitDeliveryOnSunday.Name = "frbitDeliveryOnSunday";
            this.frbitDeliveryOnSunday.Properties.Caption = "Doręczenie w niedzielę/święto";
            this.frbitDeliveryOnSunday.Size = new System.Drawing.Size(172, 20);
            this.frbitDeliveryOnSunday.TabIndex = 5;
            this.frbitDeliveryOnSunday.CheckedChanged += new System.EventHandler(this.frbitDeliveryOnSunday_CheckedChanged);
            // 
            // frbitDelivery20to7
            // 
            this.frbitDelivery20to7.Location = new System.Drawing.Point(563, 61);
            this.frbitDelivery20to7.Name = "frbitDelivery20to7";
            this.frbitDelivery20to7.Properties.Caption = "Doręczenie 20:00 - 7:00";
            this.frbitDelivery20to7.Size = new System.Drawing.Size(172, 20);
            this.frbitDelivery20to7.TabIndex = 6;
            // 
            // frbitDeliveryOnSaturday
            // 
            this.frbitDeliveryOnSaturday.Location = new System.Drawing.Point(17, 61);
            this.frbitDeliveryOnSaturday.Name = "frbitDeliveryOnSaturday";
            this.frbitDeliveryOnSaturday.Properties.Caption = "Doręczenie w sobotę";
            this.frbitDeliveryOnSaturday.Size = new System.Drawing.Size(172, 20);
            this.frbitDeliveryOnSaturday.TabIndex = 4;
            this.frbitDeliveryOnSaturday.CheckedChanged += new System.EventHandler(this.frbitDeliveryOnSaturday_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(467, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(112, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Doręczenie do godziny:";
            // 
            // frintDeliveryToTime
            // 
            this.frintDeliveryToTime.Location = new System.Drawing.Point(597, 30);
            this.frintDeliveryToTime.Name = "frintDeliveryToTime";
            this.frintDeliveryToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "Enable", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintDeliveryToTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Doręczenie do godziny", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDeliveryToTime.Properties.DataSource = this.bsDeliveryToTime;
            this.frintDeliveryToTime.Properties.DisplayMember = "xv_name";
            this.frintDeliveryToTime.Properties.NullText = "Wybierz godzinę";
            this.frintDeliveryToTime.Properties.ValueMember = "xv_obid";
            this.frintDeliveryToTime.Size = new System.Drawing.Size(168, 20);
            this.frintDeliveryToTime.TabIndex = 3;
            this.frintDeliveryToTime.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtDeliveryToTime_ButtonPressed);
            // 
            // bsDeliveryToTime
            // 
            this.bsDeliveryToTime.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(20, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 26);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Doręczenie we wskazanym dniu:";
            // 
            // frdatDeliveryOnDay
            // 
            this.frdatDeliveryOnDay.EditValue = null;
            this.frdatDeliveryOnDay.Location = new System.Drawing.Point(120, 30);
            this.frdatDeliveryOnDay.Name = "frdatDeliveryOnDay";
            this.frdatDeliveryOnDay.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.frdatDeliveryOnDay.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.frdatDeliveryOnDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "Enable", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdatDeliveryOnDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatDeliveryOnDay.Properties.MaskSettings.Set("mask", "");
            this.frdatDeliveryOnDay.Properties.NullText = "Wybierz datę";
            this.frdatDeliveryOnDay.Size = new System.Drawing.Size(180, 20);
            this.frdatDeliveryOnDay.TabIndex = 1;
            this.frdatDeliveryOnDay.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdatDeliveryOnDay_ButtonPressed);
            // 
            // frbitOvergauge
            // 
            this.frbitOvergauge.Location = new System.Drawing.Point(17, 121);
            this.frbitOvergauge.Name = "frbitOvergauge";
            this.frbitOvergauge.Properties.Caption = "Ponadgabaryt";
            this.frbitOvergauge.Size = new System.Drawing.Size(161, 20);
            this.frbitOvergauge.TabIndex = 10;
            // 
            // UC_ShipmentDetailsPPL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcServices);
            this.Controls.Add(this.gpcDetails);
            this.Name = "UC_ShipmentDetailsPPL";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(793, 314);
            this.Load += new System.EventHandler(this.UC_ShipmentDetailsPPL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).EndInit();
            this.gpcDetails.ResumeLayout(false);
            this.gpcDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintDispatchPointId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPPLDispatchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDispachType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintOfficeOfOrigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCompanyEnvelope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInvoiceTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcServices)).EndInit();
            this.gpcServices.ResumeLayout(false);
            this.gpcServices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliverPersonally.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitFragilePackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReceipt20to7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReceiptOnSunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReceiptOnSaturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryOnSunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDelivery20to7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryOnSaturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeliveryToTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDeliveryOnDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDeliveryOnDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitOvergauge.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
