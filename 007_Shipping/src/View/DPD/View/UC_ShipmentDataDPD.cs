/*
 * Displays and edits the DPD shipment details of a tb_cur_ShipmentDPD record (receive date,
 * declared value and currency, cost center and order type) and hands loading, value setting and
 * saving to ClP_ShipmentDataDPD, which works through this control's interface properties. The
 * constructor has a fixed order: build the editors, store the record and flag, create the
 * presenter, disable the receive date for non-parcel records, then load data unless in the
 * designer. The typed properties convert between editor values and plain values in both
 * directions. ValidateForm clears old errors, asks a subscriber for the shipment state ID and runs
 * three checks. Changes to the order type are written straight into the shared shipment record and
 * then raised to listeners.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Utilities.DPD.Controls.View;
using Shipping.Utilities.DPD.Enumeration;
using Shipping.View.DPD.Interface;
using Shipping.View.DPD.Presenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.View.DPD.View
{
    #region Class UC_ShipmentDataDPD

    /// <summary>
    /// The presenter gets this instance as its view, so it reads and writes the form only through
    /// the members of I_ShipmentDataDPD, I_ParcelDetails and I_Value and never through the editors
    /// directly.
    /// </summary>
    internal class UC_ShipmentDataDPD : XtraUserControl, I_ShipmentDataDPD, I_ParcelDetails, I_Value
    {
        #region Variables

        /// <summary>
        /// Presenter for the "Shipment data DPD" tab control.
        /// </summary>
        private ClP_ShipmentDataDPD vrcPresenter;

        /// <summary>
        /// The object encapsulates data from the ShipmentDPD table.
        /// </summary>
        private tb_cur_ShipmentDPD vrcShipmentDPD;

        /// <summary>
        /// The flag indicates whether your Shipment Data DPD is added in the from administration.
        /// </summary>
        private readonly Boolean vrcAdministration;

        #endregion

        #region Designer Variables

        /// <summary>
        /// Owns the error provider, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows a critical icon next to each invalid editor. ValidateForm clears it first so
        /// errors from an earlier run do not stay visible.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.GroupControl gpcDPDShippingData;
        private DevExpress.XtraEditors.RadioGroup frintDPDPayerType;
        private DevExpress.XtraEditors.RadioGroup frintDPDOrderType;
        private DevExpress.XtraEditors.LabelControl lblDPDOrderType;
        private DevExpress.XtraEditors.TextEdit frtxtDPDCostsCenter;
        private DevExpress.XtraEditors.LabelControl lblDPDCostsCenter;
        private DevExpress.XtraEditors.LabelControl lblDPDCurrency;
        private DevExpress.XtraEditors.CheckEdit frbitDPDDeclaredShippingValue;
        private DevExpress.XtraEditors.LabelControl lblDPDShippingValue;
        private DevExpress.XtraEditors.LabelControl lblDPDReceiveDate;
        private DevExpress.XtraEditors.DateEdit frdatDPDReceiveDate;
        private DevExpress.XtraEditors.CalcEdit frdecDPDShippingValue;
        private Cl_CurrencyLookUpEdit frintDPDCurrency;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UC_ShipmentDataDPD"/> class.
        /// </summary>
        /// <param name="vrpShipmentDPD">DPD shipment object.</param>
        /// <param name="vrpAdministration">Flag is SchipmentDataDPD add in the formAdministration.</param>
        public UC_ShipmentDataDPD(tb_cur_ShipmentDPD vrpShipmentDPD, Boolean vrpAdministration = false)
        {
            // Must run first, because BlockControl and FillForm below use the editor fields, which
            // are null until this call creates them.
            InitializeComponent();
            vrcShipmentDPD = vrpShipmentDPD;
            vrcAdministration = vrpAdministration;
            // Runs after vrcShipmentDPD is assigned because CreatePresenter passes that field. If
            // the two lines were swapped, the presenter would get null.
            vrcPresenter = CreatePresenter();
            // Reads sh_istemplate from the record, so a null vrcShipmentDPD makes the constructor
            // throw here.
            BlockControl();
            // Skips loading data while the control is hosted in the designer.
            if (!this.DesignMode)
            {
                FillForm();
            }
        }

        #endregion

        #region I_ShipmentDataDPD Members

        /// <summary>
        /// List of dictionaries with collections of data sources, associated with them. These names need to match.
        /// </summary>
        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        /// <summary>
        /// Event that occurs when the shipping status changes.
        /// </summary>
        public event Func<Int32> ShipmentStateChangeEvent;

        /// <summary>
        /// Name of the control.
        /// </summary>
        public string TabName
        {
            get { return Properties.Resources.cnsTabDetails; }
        }

        /// <summary>
        /// The date the parcel was received for shipment..
        /// </summary>
        public DateTime ReceiveDateDPD
        {
            // Drops the time of day: a stored value of 9:09 on a given day is returned as midnight
            // of that day.
            get { return Convert.ToDateTime(frdatDPDReceiveDate.DateTime.Date); }
            set { frdatDPDReceiveDate.DateTime = value; }
        }

        /// <summary>
        /// Kontrolka DateEdit przechowuje datę odebrania przesyłki
        /// </summary>
        public DateEdit DateReceivedControl
        {
            get { return this.frdatDPDReceiveDate; }
            set { this.frdatDPDReceiveDate = value; }
        }

        /// <summary>
        /// The flag is used to declare the value of the shipment for INSURANCE SERVICE
        /// </summary>
        public Boolean DeclaredShippingValueDPD
        {
            // Convert.ToBoolean(null) gives false, so an unset check box reads as not declared.
            get { return Convert.ToBoolean(frbitDPDDeclaredShippingValue.EditValue); }
            set { frbitDPDDeclaredShippingValue.EditValue = value; }
        }

        /// <summary>
        /// Value of the shipment for the INSURANCE SERVICE
        /// </summary>
        public Decimal ShippingValueDPD
        {
            // Convert.ToDecimal(null) gives 0, so an empty editor reads as 0. That is why the
            // validator tests EditValue for null before it checks the range.
            get { return Convert.ToDecimal(frdecDPDShippingValue.EditValue); }
            set { frdecDPDShippingValue.EditValue = value; }
        }

        /// <summary>
        ///  Currency of shipment
        /// </summary>
        public Int32? CurrencyDPD
        {
            // Although the type is nullable, this getter never returns null: no selection converts
            // to 0, even while the lookup shows its NullText.
            get { return Convert.ToInt32(frintDPDCurrency.EditValue); }
            set { frintDPDCurrency.EditValue = value; }
        }

        /// <summary>
        /// Variable for saving.
        /// </summary>
        public String CostsCenterDPD
        {
            get { return Convert.ToString(frtxtDPDCostsCenter.Text); }
            set { frtxtDPDCostsCenter.Text = value; }
        }

        /// <summary>
        /// Variable for selecting the order type.
        /// </summary>
        public Int32 OrderTypeDPD
        {
            // The radio group holds the items 0 and 1. The same number is cast to E_OrderTypeDPD
            // when the change is raised.
            get { return Convert.ToInt32(frintDPDOrderType.EditValue); }
            set { frintDPDOrderType.EditValue = value; }
        }

        /// <summary>
        /// Event that occurs when the state of the order type changed.
        /// </summary>
        public event Action<E_OrderTypeDPD> OrderTypeChangedEvent;

        #endregion

        #region Methods

        /// <summary>
        /// Method sets the order type.
        /// </summary>
        /// <param name="vrpStateId">State Id</param>
        public void SetOrderType(Int32 vrpStateId)
        {
            // Passes the state ID on to the presenter.
            this.vrcPresenter.SetOrderType(vrpStateId);
        }

        /// <summary>
        /// Metoda opisuje Value of the shipment for the INSURANCE SERVICE!!!
        /// </summary>
        /// <param name="vrpValue">Wartość wyliczona na podstawie wartości wszystkich kuriek</param>
        /// <param name="vrpAutomaticOperationEnabled"> flaga oznaczająca czy aktualizacja ma się odbużyć tylko jeżeli jest to listning kurie(true)/or każdorazowa aktualizacja(flase)</param>
        public void SetValue(Decimal vrpValue, Boolean vrpAutomaticOperationEnabled = false)
        {
            // Applies the value when automatic shipment value calculation is switched on, or when
            // the call is not marked as automatic. Example: SetValue(120m, true) with the setting
            // off is ignored, while SetValue(120m) is always applied.
            if (ShippingCommon.Cl_Common.ShippingParameters.AutoCalculateShipmentValueDPD || !vrpAutomaticOperationEnabled)
            {
                this.vrcPresenter.SetValue(vrpValue);
            }
        }

        /// <summary>
        /// Method to update the shipment.
        /// </summary>
        public void UpdateShipment()
        {
            // Saving is done entirely by the presenter.
            this.vrcPresenter.UpdateShipment();
        }

        /// <summary>
        /// Method for form validation.
        /// </summary>
        /// <returns>True if the form is correct.</returns>
        public Boolean ValidateForm()
        {
            // Stays 0 if nobody handles ShipmentStateChangeEvent. ValidateOrderType accepts state
            // 0 for both order types.
            Int32 vrpStateId = 0;
            epvError.ClearErrors();

            // With several subscribers, only the value returned by the last one is used.
            if (this.ShipmentStateChangeEvent != null)
            {
                vrpStateId = this.ShipmentStateChangeEvent();
            }

            // The non-short-circuit & makes all three checks run, so every invalid editor gets its
            // own error icon even after an earlier check fails.
            return ValidateOrderType(vrpStateId) & ValidateReceiveDate() & ValidateDeclatedShippingValue(vrpStateId);
        }

        #endregion

        #region Private Methods.

        /// <summary>
        /// Method locks the control to edit, when the shipment is a template.
        /// </summary>
        private void BlockControl()
        {
            // Any record whose sh_istemplate differs from the Parcel value gets a read-only
            // receive date.
            if (vrcShipmentDPD.sh_istemplate != (int)Shipping.Utilities.E_ParcelType.Parcel)
            {
                this.frdatDPDReceiveDate.Enabled = false;
            }
        }

        /// <summary>
        /// Method to validate the order type.
        /// </summary>
        /// <param name="vrpStateId">State shipment ID.</param>
        /// <returns>True if the order type is valid, otherwise false.</returns>
        private Boolean ValidateOrderType(Int32 vrpStateId)
        {
            Boolean res = true;
            // Rejects order type 0 with any state other than 0 or 1, and order type 1 with state
            // 1. Examples: type 0 with state 2 fails, type 1 with state 1 fails, type 1 with state
            // 2 passes, and type 0 with state 1 passes. Other order type values are never
            // rejected.
            if ((this.OrderTypeDPD == 0 && Convert.ToInt32(vrpStateId) != 1
                && Convert.ToInt32(vrpStateId) != 0) ||
                (this.OrderTypeDPD == 1 && Convert.ToInt32(vrpStateId) == 1))
            {
                res = false;
                SetError(frintDPDOrderType, Properties.Resources.InvalidOrderType, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            return res;
        }

        /// <summary>
        /// Method validating the date of receipt.
        /// </summary>
        /// <returns>True if the date is valid. Otherwise false.</returns>
        private Boolean ValidateReceiveDate()
        {
            Boolean res = true;
            // Compares dates only, so today passes at any hour and yesterday fails.
            if (Convert.ToDateTime(ReceiveDateDPD.Date) < DateTime.Now.Date)
            {
                res = false;
                SetError(frdatDPDReceiveDate, Properties.Resources.InvalidReceiveDate, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            return res;
        }

        /// <summary>
        /// Method validating the declared value of the shipment.
        /// </summary>
        /// <param name="vrpStateId">ID of state.</param>
        /// <returns>True if the value is valid. Otherwise false.</returns>
        private Boolean ValidateDeclatedShippingValue(Int32 vrpStateId)
        {
            Boolean res = true;
            // The value and currency are checked only when the box is ticked, which is also the
            // only time their editors are enabled.
            if (frbitDPDDeclaredShippingValue.Checked)
            {
                // The null test must come first: ShippingValueDPD would turn null into 0, and 0
                // would pass the range test.
                if (frdecDPDShippingValue.EditValue == null)
                {
                    res = false;
                    SetError(frdecDPDShippingValue, Properties.Resources.cnsErrorPositiveValue, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }
                else if (ShippingValueDPD < 0.00m || ShippingValueDPD > (Decimal)50000)
                {
                    // Both bounds count as valid: 0 and 50000 pass, while -0.01 or 50000.01 fail.
                    res = false;
                    SetError(frdecDPDShippingValue, Properties.Resources.DPDInvalidPackageValue, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

                // Checked separately from the value, so both errors can show at once. A null
                // currency fails here even though the lookup displays its NullText.
                if (frintDPDCurrency.EditValue == null)
                {
                    res = false;
                    SetError(frintDPDCurrency, Properties.Resources.CurrencyNoSelectedError, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }
            }
            return res;
        }

        /// <summary>
        /// Method creates a presenter.
        /// </summary>
        /// <returns>Shipment DPD presenter data.</returns>
        private ClP_ShipmentDataDPD CreatePresenter()
        {
            // Gives the presenter this control as its view and the same record object that the
            // control edits.
            return new ClP_ShipmentDataDPD(this, vrcShipmentDPD);
        }

        /// <summary>
        /// Method fills the form
        /// </summary>
        private void FillForm()
        {
            // An exception while loading is logged and not rethrown, so construction still
            // completes with whatever values were set before the failure.
            try
            {
                this.vrcPresenter.FillForm();
            }
            catch (Exception ex)
            {
                ShippingCommon.Cl_Common.Log.HandleException(ex);
            }
        }

        /// <summary>
        /// Method sets the error at the form level.
        /// </summary>
        /// <param name="vrpControl">The control that is an error.</param>
        /// <param name="vrpErrorMessage">ErrorProvider message.</param>
        /// <param name="vrpErrorType">Type of error.</param>
        private void SetError(Control vrpControl, String vrpErrorMessage, DevExpress.XtraEditors.DXErrorProvider.ErrorType vrpErrorType)
        {
            // Places the icon at the middle right of the failing control.
            epvError.SetError(vrpControl, vrpErrorMessage, vrpErrorType);
            epvError.SetIconAlignment(vrpControl, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
        }

        #endregion

        #region Events Handlers

        /// <summary>
        /// Event occurs when the DeclaredShippingValue control is changed.
        /// </summary>
        /// <param name="sender">Object do notification events of changing value of control.</param>
        /// <param name="e">Argumetns for CheckedChanged event.</param>
        private void frbitDPDDeclaredShippingValue_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the value and currency editors together. They start disabled in
            // InitializeComponent, so they stay off until the check state changes.
            frdecDPDShippingValue.Enabled = frintDPDCurrency.Enabled = this.frbitDPDDeclaredShippingValue.Checked;
        }

        /// <summary>
        /// Event occurs when the state OrderType changed.
        /// </summary>
        /// <param name="sender">Object do notification events of changing value of control.</param>
        /// <param name="e">Argumetns for EditValueChanged event.</param>
        private void frintDPDOrderType_EditValueChanged(object sender, EventArgs e)
        {
            // Writes to the shared record before notifying listeners, so subscribers that read the
            // record see the new type. This also runs when the value changes through the
            // OrderTypeDPD setter.
            this.vrcShipmentDPD.dpd_OrderType = this.OrderTypeDPD;
            // Nothing is raised when there are no subscribers.
            if (this.OrderTypeChangedEvent != null)
            {
                this.OrderTypeChangedEvent((E_OrderTypeDPD)this.OrderTypeDPD);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit Dispose, not on a finalizer call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Lets the base control release its own resources and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gpcDPDShippingData = new DevExpress.XtraEditors.GroupControl();
            this.frintDPDCurrency = new Shipping.Utilities.DPD.Controls.View.Cl_CurrencyLookUpEdit();
            this.frdecDPDShippingValue = new DevExpress.XtraEditors.CalcEdit();
            this.frdatDPDReceiveDate = new DevExpress.XtraEditors.DateEdit();
            this.frintDPDPayerType = new DevExpress.XtraEditors.RadioGroup();
            this.frintDPDOrderType = new DevExpress.XtraEditors.RadioGroup();
            this.lblDPDOrderType = new DevExpress.XtraEditors.LabelControl();
            this.frtxtDPDCostsCenter = new DevExpress.XtraEditors.TextEdit();
            this.lblDPDCostsCenter = new DevExpress.XtraEditors.LabelControl();
            this.lblDPDCurrency = new DevExpress.XtraEditors.LabelControl();
            this.frbitDPDDeclaredShippingValue = new DevExpress.XtraEditors.CheckEdit();
            this.lblDPDShippingValue = new DevExpress.XtraEditors.LabelControl();
            this.lblDPDReceiveDate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDPDShippingData)).BeginInit();
            this.gpcDPDShippingData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintDPDCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecDPDShippingValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDPDReceiveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDPDReceiveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDPDPayerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDPDOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDPDCostsCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDPDDeclaredShippingValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // gpcDPDShippingData
            // 
            this.gpcDPDShippingData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDPDShippingData.Controls.Add(this.frintDPDCurrency);
            this.gpcDPDShippingData.Controls.Add(this.frdecDPDShippingValue);
            this.gpcDPDShippingData.Controls.Add(this.frdatDPDReceiveDate);
            this.gpcDPDShippingData.Controls.Add(this.frintDPDPayerType);
            this.gpcDPDShippingData.Controls.Add(this.frintDPDOrderType);
            this.gpcDPDShippingData.Controls.Add(this.lblDPDOrderType);
            this.gpcDPDShippingData.Controls.Add(this.frtxtDPDCostsCenter);
            this.gpcDPDShippingData.Controls.Add(this.lblDPDCostsCenter);
            this.gpcDPDShippingData.Controls.Add(this.lblDPDCurrency);
            this.gpcDPDShippingData.Controls.Add(this.frbitDPDDeclaredShippingValue);
            this.gpcDPDShippingData.Controls.Add(this.lblDPDShippingValue);
            this.gpcDPDShippingData.Controls.Add(this.lblDPDReceiveDate);
            this.gpcDPDShippingData.Location = new System.Drawing.Point(3, 3);
            this.gpcDPDShippingData.Name = "gpcDPDShippingData";
            this.gpcDPDShippingData.Size = new System.Drawing.Size(759, 176);
            this.gpcDPDShippingData.TabIndex = 0;
            this.gpcDPDShippingData.Text = "Dane przesyłki";
            // 
            // frintDPDCurrency
            // 
            this.frintDPDCurrency.Enabled = false;
            this.frintDPDCurrency.Location = new System.Drawing.Point(135, 120);
            this.frintDPDCurrency.Name = "frintDPDCurrency";
            this.frintDPDCurrency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.frintDPDCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintDPDCurrency.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Waluta", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDPDCurrency.Properties.DisplayMember = "TypeName";
            this.frintDPDCurrency.Properties.NullText = "PLN";
            this.frintDPDCurrency.Properties.ValueMember = "TypeValue";
            this.frintDPDCurrency.Size = new System.Drawing.Size(110, 20);
            this.frintDPDCurrency.TabIndex = 6;
            this.frintDPDCurrency.ToolTip = "Waluta";
            // 
            // frdecDPDShippingValue
            // 
            this.frdecDPDShippingValue.Enabled = false;
            this.frdecDPDShippingValue.Location = new System.Drawing.Point(135, 90);
            this.frdecDPDShippingValue.Name = "frdecDPDShippingValue";
            this.frdecDPDShippingValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecDPDShippingValue.Properties.Mask.EditMask = " \\d+(\\R.\\d{0,2})?";
            this.frdecDPDShippingValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.frdecDPDShippingValue.Properties.Precision = 2;
            this.frdecDPDShippingValue.Size = new System.Drawing.Size(110, 20);
            this.frdecDPDShippingValue.TabIndex = 4;
            // 
            // frdatDPDReceiveDate
            // 
            this.frdatDPDReceiveDate.EditValue = new System.DateTime(2016, 9, 2, 9, 9, 0, 0);
            this.frdatDPDReceiveDate.Location = new System.Drawing.Point(135, 30);
            this.frdatDPDReceiveDate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.frdatDPDReceiveDate.Name = "frdatDPDReceiveDate";
            this.frdatDPDReceiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDPDReceiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDPDReceiveDate.Size = new System.Drawing.Size(110, 20);
            this.frdatDPDReceiveDate.TabIndex = 1;
            // 
            // frintDPDPayerType
            // 
            this.frintDPDPayerType.EditValue = 0;
            this.frintDPDPayerType.Location = new System.Drawing.Point(897, 282);
            this.frintDPDPayerType.Name = "frintDPDPayerType";
            this.frintDPDPayerType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintDPDPayerType.Properties.Appearance.Options.UseBackColor = true;
            this.frintDPDPayerType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintDPDPayerType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Odbiorca"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Nadawca")});
            this.frintDPDPayerType.Size = new System.Drawing.Size(112, 47);
            this.frintDPDPayerType.TabIndex = 12;
            // 
            // frintDPDOrderType
            // 
            this.frintDPDOrderType.EditValue = 0;
            this.frintDPDOrderType.Location = new System.Drawing.Point(296, 52);
            this.frintDPDOrderType.Name = "frintDPDOrderType";
            this.frintDPDOrderType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintDPDOrderType.Properties.Appearance.Options.UseBackColor = true;
            this.frintDPDOrderType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintDPDOrderType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Krajowa"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Międzynarodowa")});
            this.frintDPDOrderType.Size = new System.Drawing.Size(125, 60);
            this.frintDPDOrderType.TabIndex = 10;
            this.frintDPDOrderType.EditValueChanged += new System.EventHandler(this.frintDPDOrderType_EditValueChanged);
            // 
            // lblDPDOrderType
            // 
            this.lblDPDOrderType.Location = new System.Drawing.Point(275, 33);
            this.lblDPDOrderType.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.lblDPDOrderType.Name = "lblDPDOrderType";
            this.lblDPDOrderType.Size = new System.Drawing.Size(63, 13);
            this.lblDPDOrderType.TabIndex = 9;
            this.lblDPDOrderType.Text = "Typ zlecenia:";
            // 
            // frtxtDPDCostsCenter
            // 
            this.frtxtDPDCostsCenter.Location = new System.Drawing.Point(135, 150);
            this.frtxtDPDCostsCenter.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.frtxtDPDCostsCenter.Name = "frtxtDPDCostsCenter";
            this.frtxtDPDCostsCenter.Size = new System.Drawing.Size(110, 20);
            this.frtxtDPDCostsCenter.TabIndex = 8;
            // 
            // lblDPDCostsCenter
            // 
            this.lblDPDCostsCenter.Location = new System.Drawing.Point(20, 153);
            this.lblDPDCostsCenter.Name = "lblDPDCostsCenter";
            this.lblDPDCostsCenter.Size = new System.Drawing.Size(93, 13);
            this.lblDPDCostsCenter.TabIndex = 7;
            this.lblDPDCostsCenter.Text = "Centrum kosztowe:";
            // 
            // lblDPDCurrency
            // 
            this.lblDPDCurrency.Location = new System.Drawing.Point(40, 123);
            this.lblDPDCurrency.Name = "lblDPDCurrency";
            this.lblDPDCurrency.Size = new System.Drawing.Size(38, 13);
            this.lblDPDCurrency.TabIndex = 5;
            this.lblDPDCurrency.Text = "Waluta:";
            // 
            // frbitDPDDeclaredShippingValue
            // 
            this.frbitDPDDeclaredShippingValue.Location = new System.Drawing.Point(18, 63);
            this.frbitDPDDeclaredShippingValue.Name = "frbitDPDDeclaredShippingValue";
            this.frbitDPDDeclaredShippingValue.Properties.Caption = "Deklarowana wartość przesyłki";
            this.frbitDPDDeclaredShippingValue.Size = new System.Drawing.Size(176, 20);
            this.frbitDPDDeclaredShippingValue.TabIndex = 2;
            this.frbitDPDDeclaredShippingValue.CheckedChanged += new System.EventHandler(this.frbitDPDDeclaredShippingValue_CheckedChanged);
            // 
            // lblDPDShippingValue
            // 
            this.lblDPDShippingValue.Location = new System.Drawing.Point(40, 93);
            this.lblDPDShippingValue.Name = "lblDPDShippingValue";
            this.lblDPDShippingValue.Size = new System.Drawing.Size(89, 13);
            this.lblDPDShippingValue.TabIndex = 3;
            this.lblDPDShippingValue.Text = "Wartość przesyłki:";
            // 
            // lblDPDReceiveDate
            // 
            this.lblDPDReceiveDate.Location = new System.Drawing.Point(20, 33);
            this.lblDPDReceiveDate.Name = "lblDPDReceiveDate";
            this.lblDPDReceiveDate.Size = new System.Drawing.Size(78, 13);
            this.lblDPDReceiveDate.TabIndex = 0;
            this.lblDPDReceiveDate.Text = "Data odebrania:";
            // 
            // UC_ShipmentDataDPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcDPDShippingData);
            this.Name = "UC_ShipmentDataDPD";
            this.Size = new System.Drawing.Size(765, 182);
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDPDShippingData)).EndInit();
            this.gpcDPDShippingData.ResumeLayout(false);
            this.gpcDPDShippingData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintDPDCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecDPDShippingValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDPDReceiveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDPDReceiveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDPDPayerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDPDOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDPDCostsCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDPDDeclaredShippingValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    #endregion
}
