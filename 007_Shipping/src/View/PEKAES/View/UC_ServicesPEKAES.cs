/*
 * Edits the optional services of a shipment in a DevExpress user control: declared value, cash on
 * delivery, a transport option checkbox, and SMS or email notifications to sender and recipient at
 * pickup and at delivery. The control is a thin view. The constructor builds the controls and a
 * presenter over the shipment, then asks that presenter to fill the form. SetValue, SetCoDValue
 * and UpdateShipment only forward to the presenter, while the bool and decimal properties expose
 * each checkbox and amount editor through the view interfaces. ValidateForm clears earlier error
 * icons and then runs two independent checks. The contact check gets sender and recipient data
 * from the host through events.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Shipping.Application;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Entity;
using Shipping.Interface;
using Shipping.Properties;
using Shipping.View.PEKAES.Interface;
using Shipping.View.PEKAES.Presenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ShippingCommon;

namespace Shipping.View.PEKAES.View
{
    using Resources = Shipping.Properties.Resources;
    internal class UC_ServicesPEKAES : XtraUserControl, I_ServicesPEKAES, I_ParcelDetails, I_CoDService, I_Value
    {
        //Presenter
        ClP_ServicesPEKAES vrcPresenter;

        /// <summary>
        /// The shipment passed in at construction; this control reads only sh_istemplate from it,
        /// to decide whether the notification checks run.
        /// </summary>
        tb_cur_ShipmentPekaes vrcShipmentPEKAES;

        //FIELDS
        readonly bool vrcAdministration;

        System.ComponentModel.IContainer components;

        private GroupControl gpcServicesPEKAES;

        //EVENTS
        public event Func<ClE_SenderContactData> GetSenderContactDataEvent;

        public event Func<ClE_RecipientContactData> GetRecipientContactDataEvent;

        public event Func<int> ComparePaymentSettingsEvent;

        /// <summary>
        /// Both amount editors accept digits with up to two decimals (MaxLength 12) and start
        /// disabled; the CheckedChanged handlers enable each one only while its service checkbox is
        /// ticked.
        /// </summary>
        private CalcEdit frdecCodValue;

        private CalcEdit frdecDeclaredValue;

        private CheckEdit frbitEmailDeliveryRecipient;
        private CheckEdit frbitEmailDeliverySender;
        private CheckEdit frbitSMSDeliveryRecipient;
        private CheckEdit frbitSMSDeliverySender;

        private CheckEdit frbitEmailReceiveRecipient;
        private CheckEdit frbitEmailReceiveSender;
        private CheckEdit frbitSMSReceiveRecipient;
        private CheckEdit frbitSMSReceiveSender;
        private CheckEdit frbitNoForstService;

        /// <summary>
        /// Holds the critical error icons set by SetError; ValidateForm clears them first, so icons
        /// from an earlier run do not linger once the input is corrected.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private CheckEdit frbitDeclaredValue;
        private CheckEdit frbitCodValue;
        private LabelControl labelControl1;
        private LabelControl lblPEKAESUserSymbol;

        //CONSTRUCTOR
        public UC_ServicesPEKAES(tb_cur_ShipmentPekaes vrpShipment, bool vrpAdministration = false)
        {
            // The designer controls must exist before the presenter is created and FillForm writes
            // values into them through the properties.
            InitializeComponent();

            this.vrcShipmentPEKAES = vrpShipment;
            this.vrcAdministration = vrpAdministration;
            this.vrcPresenter = new ClP_ServicesPEKAES(this, vrpShipment);
            if (!this.DesignMode)
            {
                // FillForm is skipped when DesignMode is true, so the presenter never fills the
                // control in that mode.
                FillForm();

            }
        }
        public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
        {
            // Forwarded unchanged to the presenter, which decides what the value means for this
            // form.
            this.vrcPresenter.SetValue(vrpValue, vrpAutomaticOperationEnabled);
        }


        public void UpdateShipment()
        {
            this.vrcPresenter.UpdateShipment();
        }

        public bool ValidateForm()
        {
            epvError.ClearErrors();
            // The non-short-circuit & runs both validators even when the first fails, so every
            // error icon appears at once; e.g. a ticked declared value of 0 plus a ticked sender
            // SMS with no phone gives two icons and false.
            return ValidateValuableService() & ValidateContactService();
        }


        private bool ValidateValuableService()
        {
            bool vrlIsValid = true;

            // Declared value and COD are checked independently: each ticked service needs its own
            // non-zero amount, so both errors can be shown at once.
            if (this.DeclaredValueService)
            {
                if (this.DeclaredValue == 0)
                {
                    vrlIsValid = false;
                    this.SetError(frdecDeclaredValue, Resources.PEKAESInvalidDeclaredValue, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }
            }
            if (this.CodService && this.CodValue == 0)
            {
                vrlIsValid = false;
                this.SetError(frdecCodValue, Resources.PEKAESInvalidCODValue, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            return vrlIsValid;
        }

        public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrpDocuments = null,
           IEnumerable<int> vrpSecondaryDocuments = null)
        {
            // Only the amount reaches the presenter; the automatic-operation flag is sent as false
            // whatever the caller passes, and the two document lists are not used.
            this.vrcPresenter.SetCODValue(vrpValue, false);
        }

        private void FillForm()
        {
            try
            {
                // An exception from the presenter is logged and swallowed, so construction still
                // finishes and the form may be left partly filled.
                vrcPresenter.FillForm();
            }
            catch (Exception exception)
            {
                Cl_Common.Log.HandleException(exception);
            }
        }

        private void SetError(System.Windows.Forms.Control vrpControl, string vrpErrorMessage, DevExpress.XtraEditors.DXErrorProvider.ErrorType vrpErrorType)
        {
            // Every validation error goes through here, so all icons sit at the middle right of
            // their control.
            epvError.SetError(vrpControl, vrpErrorMessage, vrpErrorType);
            epvError.SetIconAlignment(vrpControl, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
        }

        private bool ValidateContactService()
        {
            bool vrlIsValid = true;

            // Notification checks run only when sh_istemplate is 0; for other values every ticked
            // notification passes without contact data.
            if (vrcShipmentPEKAES.sh_istemplate == 0)
            {
                ClE_SenderContactData senderContactData = new ClE_SenderContactData();
                ClE_RecipientContactData recipientContactData = new ClE_RecipientContactData();

                // Each handler is called once per validation, and both results are reused by all
                // eight checks below.
                if (GetSenderContactDataEvent != null)
                {
                    senderContactData = GetSenderContactDataEvent();
                }

                if (GetRecipientContactDataEvent != null)
                {
                    recipientContactData = GetRecipientContactDataEvent();
                }


                // A sender email notification passes when either the sender address email or the
                // contact person email is non-empty; e.g. an empty address email with a contact
                // person email set is accepted. The same pair is checked for the delivery email
                // below.
                if (this.EmailReceiveSender && (string.IsNullOrEmpty(senderContactData.SenderAddressEmail) && string.IsNullOrEmpty(senderContactData.SenderContactPersonAddressEmail)))
                {

                    vrlIsValid = false;
                    this.SetError(frbitEmailReceiveSender, Shipping.Properties.Resources.PEKAESSenderNoEmailServiceEmail, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

                if (this.EmailDeliverySender && (string.IsNullOrEmpty(senderContactData.SenderAddressEmail) && string.IsNullOrEmpty(senderContactData.SenderContactPersonAddressEmail)))
                {

                    vrlIsValid = false;
                    this.SetError(frbitEmailDeliverySender, Shipping.Properties.Resources.PEKAESSenderNoEmailServiceEmail, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

                // SMS notifications use the same either-or rule on the two sender phone numbers;
                // pickup and delivery SMS share one error message but mark their own checkbox.
                if (this.SMSDeliverySender && (string.IsNullOrEmpty(senderContactData.SenderPhoneNumber) && string.IsNullOrEmpty(senderContactData.SenderContactPersonPhoneNumber)))
                {

                    vrlIsValid = false;
                    this.SetError(frbitSMSDeliverySender, Shipping.Properties.Resources.PEKAESSenderNoPhoneNumberServiceSMS, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

                if (this.SMSReceiveSender && (string.IsNullOrEmpty(senderContactData.SenderPhoneNumber) && string.IsNullOrEmpty(senderContactData.SenderContactPersonPhoneNumber)))
                {

                    vrlIsValid = false;
                    this.SetError(frbitSMSReceiveSender, Shipping.Properties.Resources.PEKAESSenderNoPhoneNumberServiceSMS, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

                // The recipient checks mirror the sender ones, using the recipient address and
                // contact person email, then the two recipient phone numbers.
                if (this.EmailReceiveRecipient && (string.IsNullOrEmpty(recipientContactData.RecipientAddressEmail) && string.IsNullOrEmpty(recipientContactData.RecipientContactPersonEmail)))
                {
                    vrlIsValid = false;
                    this.SetError(frbitEmailReceiveRecipient, Shipping.Properties.Resources.PEKAESRecipientNoEmailServiceEmail, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

                if (this.EmailDeliveryRecipient && (string.IsNullOrEmpty(recipientContactData.RecipientAddressEmail) && string.IsNullOrEmpty(recipientContactData.RecipientContactPersonEmail)))
                {

                    vrlIsValid = false;
                    this.SetError(frbitEmailDeliveryRecipient, Shipping.Properties.Resources.PEKAESRecipientNoEmailServiceEmail, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

                if (this.SMSDeliveryRecipient && (string.IsNullOrEmpty(recipientContactData.RecipientPhoneNumber) && string.IsNullOrEmpty(recipientContactData.RecipientContactPersonPhone)))
                {

                    vrlIsValid = false;
                    this.SetError(frbitSMSDeliveryRecipient, Shipping.Properties.Resources.PEKAESRecipientNoPhoneNumberServiceSMS, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

                if (this.SMSReceiveRecipient && (string.IsNullOrEmpty(recipientContactData.RecipientPhoneNumber) && string.IsNullOrEmpty(recipientContactData.RecipientContactPersonPhone)))
                {

                    vrlIsValid = false;
                    this.SetError(frbitSMSReceiveRecipient, Shipping.Properties.Resources.PEKAESRecipientNoPhoneNumberServiceSMS, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }

            }


            return vrlIsValid;
        }

        private bool CheckPaymentCardIsSame(ECourierType vrpCourier)
        {
            if (this.ComparePaymentSettingsEvent != null && this.ComparePaymentSettingsEvent() == Cl_Common.ShippingParameters.PaymentCardGet(vrpCourier))
            {
                return true;
            }
            return false;
        }

        //PROPERTIES

        public string TabName
        {
            get
            {
                // Read from the resource file at each get, so the tab caption follows the resource
                // culture.
                return Shipping.Properties.Resources.cnsServices;
            }
        }

        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        public decimal DeclaredValue
        {
            // Convert.ToDecimal returns 0 for a null EditValue, so an empty editor reads as 0 and
            // fails validation when its service is ticked.
            get { return Convert.ToDecimal(frdecDeclaredValue.EditValue); }
            set
            {
                frdecDeclaredValue.EditValue = value;
            }
        }
        public decimal CodValue
        {
            get { return Convert.ToDecimal(frdecCodValue.EditValue); }
            set
            {
                frdecCodValue.EditValue = value;
            }
        }

        /// <summary>
        /// Maps straight onto the checkbox, so reading the property always gives the checkbox's
        /// current state.
        /// </summary>
        public bool NoForstService
        {
            get { return this.frbitNoForstService.Checked; }
            set { this.frbitNoForstService.Checked = value; }
        }

        public bool SMSReceiveSender
        {
            get { return this.frbitSMSReceiveSender.Checked; }
            set { this.frbitSMSReceiveSender.Checked = value; }
        }

        public bool SMSReceiveRecipient
        {
            get { return this.frbitSMSReceiveRecipient.Checked; }
            set { this.frbitSMSReceiveRecipient.Checked = value; }
        }

        public bool EmailReceiveSender
        {
            get { return this.frbitEmailReceiveSender.Checked; }
            set { this.frbitEmailReceiveSender.Checked = value; }
        }

        public bool EmailReceiveRecipient
        {
            get { return this.frbitEmailReceiveRecipient.Checked; }
            set { this.frbitEmailReceiveRecipient.Checked = value; }
        }

        public bool SMSDeliverySender
        {
            get { return this.frbitSMSDeliverySender.Checked; }
            set { this.frbitSMSDeliverySender.Checked = value; }
        }

        public bool SMSDeliveryRecipient
        {
            get { return this.frbitSMSDeliveryRecipient.Checked; }
            set { this.frbitSMSDeliveryRecipient.Checked = value; }
        }

        public bool EmailDeliverySender
        {
            get { return this.frbitEmailDeliverySender.Checked; }
            set { this.frbitEmailDeliverySender.Checked = value; }
        }

        public bool EmailDeliveryRecipient
        {
            get { return this.frbitEmailDeliveryRecipient.Checked; }
            set { this.frbitEmailDeliveryRecipient.Checked = value; }
        }


        /// <summary>
        /// The COD checkbox is the switch that makes ValidateValuableService require a non-zero
        /// CodValue.
        /// </summary>
        public bool CodService
        {
            get
            {
                return this.frbitCodValue.Checked;
            }
            set
            {
                this.frbitCodValue.Checked = value;
            }
        }
        /// <summary>
        /// Setting this property raises CheckedChanged, so the presenter can enable or disable the
        /// declared value editor just by assigning true or false here.
        /// </summary>
        public bool DeclaredValueService
        {
            get
            {
                return this.frbitDeclaredValue.Checked;
            }
            set
            {
                this.frbitDeclaredValue.Checked = value;
            }
        }

        private void frbitDeclaredValue_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking only disables the editor and keeps its amount; validation ignores that
            // amount because it checks the amount only while the service is ticked.
            this.frdecDeclaredValue.Enabled = this.DeclaredValueService;
        }

        private void frbitCodValue_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the COD amount: the editor is enabled exactly when CodService is true.
            this.frdecCodValue.Enabled = this.CodService;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the error provider created in InitializeComponent, so disposing it
            // also releases the error icons.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcServicesPEKAES = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPEKAESUserSymbol = new DevExpress.XtraEditors.LabelControl();
            this.frbitDeclaredValue = new DevExpress.XtraEditors.CheckEdit();
            this.frbitCodValue = new DevExpress.XtraEditors.CheckEdit();
            this.frbitEmailDeliveryRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.frbitEmailDeliverySender = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSMSDeliveryRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSMSDeliverySender = new DevExpress.XtraEditors.CheckEdit();
            this.frbitEmailReceiveRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.frbitEmailReceiveSender = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSMSReceiveRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSMSReceiveSender = new DevExpress.XtraEditors.CheckEdit();
            this.frbitNoForstService = new DevExpress.XtraEditors.CheckEdit();
            this.frdecCodValue = new DevExpress.XtraEditors.CalcEdit();
            this.frdecDeclaredValue = new DevExpress.XtraEditors.CalcEdit();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcServicesPEKAES)).BeginInit();
            this.gpcServicesPEKAES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeclaredValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCodValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailDeliveryRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailDeliverySender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSDeliveryRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSDeliverySender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailReceiveRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailReceiveSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSReceiveRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSReceiveSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitNoForstService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCodValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecDeclaredValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcServicesPEKAES
            // 
            this.gpcServicesPEKAES.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcServicesPEKAES.Controls.Add(this.labelControl1);
            this.gpcServicesPEKAES.Controls.Add(this.lblPEKAESUserSymbol);
            this.gpcServicesPEKAES.Controls.Add(this.frbitDeclaredValue);
            this.gpcServicesPEKAES.Controls.Add(this.frbitCodValue);
            this.gpcServicesPEKAES.Controls.Add(this.frbitEmailDeliveryRecipient);
            this.gpcServicesPEKAES.Controls.Add(this.frbitEmailDeliverySender);
            this.gpcServicesPEKAES.Controls.Add(this.frbitSMSDeliveryRecipient);
            this.gpcServicesPEKAES.Controls.Add(this.frbitSMSDeliverySender);
            this.gpcServicesPEKAES.Controls.Add(this.frbitEmailReceiveRecipient);
            this.gpcServicesPEKAES.Controls.Add(this.frbitEmailReceiveSender);
            this.gpcServicesPEKAES.Controls.Add(this.frbitSMSReceiveRecipient);
            this.gpcServicesPEKAES.Controls.Add(this.frbitSMSReceiveSender);
            this.gpcServicesPEKAES.Controls.Add(this.frbitNoForstService);
            this.gpcServicesPEKAES.Controls.Add(this.frdecCodValue);
            this.gpcServicesPEKAES.Controls.Add(this.frdecDeclaredValue);
            this.gpcServicesPEKAES.Location = new System.Drawing.Point(4, 4);
            this.gpcServicesPEKAES.Margin = new System.Windows.Forms.Padding(0);
            this.gpcServicesPEKAES.Name = "gpcServicesPEKAES";
            this.gpcServicesPEKAES.Size = new System.Drawing.Size(811, 240);
            this.gpcServicesPEKAES.TabIndex = 0;
            this.gpcServicesPEKAES.Text = "Usługi";

            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(386, 93);

            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(135, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Poinformuj odbierającego o:";
            // 
            // lblPEKAESUserSymbol
            // 
            this.lblPEKAESUserSymbol.Location = new System.Drawing.Point(20, 93);

            this.lblPEKAESUserSymbol.Name = "lblPEKAESUserSymbol";
            this.lblPEKAESUserSymbol.Size = new System.Drawing.Size(133, 13);
            this.lblPEKAESUserSymbol.TabIndex = 23;
            this.lblPEKAESUserSymbol.Text = "Poinformuj wysyłającego o:";
            // 
            // frbitDeclaredValue
            // 
            this.frbitDeclaredValue.Location = new System.Drawing.Point(17, 31);
            this.frbitDeclaredValue.Name = "frbitDeclaredValue";
            this.frbitDeclaredValue.Properties.Caption = "Deklarowana wartość przesyłki:";
            this.frbitDeclaredValue.Size = new System.Drawing.Size(174, 19);
            this.frbitDeclaredValue.TabIndex = 22;
            this.frbitDeclaredValue.CheckedChanged += new System.EventHandler(this.frbitDeclaredValue_CheckedChanged);
            // 
            // frbitCodValue
            // 
            this.frbitCodValue.Location = new System.Drawing.Point(384, 31);

            this.frbitCodValue.Name = "frbitCodValue";
            this.frbitCodValue.Properties.Caption = "Wartość pobrania:";
            this.frbitCodValue.Size = new System.Drawing.Size(111, 19);
            this.frbitCodValue.TabIndex = 21;
            this.frbitCodValue.CheckedChanged += new System.EventHandler(this.frbitCodValue_CheckedChanged);
            // 
            // frbitEmailDeliveryRecipient
            // 
            this.frbitEmailDeliveryRecipient.Location = new System.Drawing.Point(404, 211);

            this.frbitEmailDeliveryRecipient.Name = "frbitEmailDeliveryRecipient";
            this.frbitEmailDeliveryRecipient.Properties.Caption = "Doręczeniu poprzez wiadomość Email";
            this.frbitEmailDeliveryRecipient.Size = new System.Drawing.Size(349, 19);
            this.frbitEmailDeliveryRecipient.TabIndex = 18;
            // 
            // frbitEmailDeliverySender
            // 
            this.frbitEmailDeliverySender.Location = new System.Drawing.Point(37, 211);

            this.frbitEmailDeliverySender.Name = "frbitEmailDeliverySender";
            this.frbitEmailDeliverySender.Properties.Caption = "Doręczeniu poprzez wiadomość Email";
            this.frbitEmailDeliverySender.Size = new System.Drawing.Size(349, 19);
            this.frbitEmailDeliverySender.TabIndex = 17;
            // 
            // frbitSMSDeliveryRecipient
            // 
            this.frbitSMSDeliveryRecipient.Location = new System.Drawing.Point(404, 181);

            this.frbitSMSDeliveryRecipient.Name = "frbitSMSDeliveryRecipient";
            this.frbitSMSDeliveryRecipient.Properties.Caption = "Doręczeniu poprzez wiadomość SMS";
            this.frbitSMSDeliveryRecipient.Size = new System.Drawing.Size(349, 19);
            this.frbitSMSDeliveryRecipient.TabIndex = 15;
            // 
            // frbitSMSDeliverySender
            // 
            this.frbitSMSDeliverySender.Location = new System.Drawing.Point(37, 181);
            this.frbitSMSDeliverySender.Margin = new System.Windows.Forms.Padding(27, 3, 3, 3);
            this.frbitSMSDeliverySender.Name = "frbitSMSDeliverySender";
            this.frbitSMSDeliverySender.Properties.Caption = "Doręczeniu poprzez wiadomość SMS";
            this.frbitSMSDeliverySender.Size = new System.Drawing.Size(349, 19);
            this.frbitSMSDeliverySender.TabIndex = 14;
            // 
            // frbitEmailReceiveRecipient
            // 
            this.frbitEmailReceiveRecipient.Location = new System.Drawing.Point(404, 121);

            this.frbitEmailReceiveRecipient.Name = "frbitEmailReceiveRecipient";
            this.frbitEmailReceiveRecipient.Properties.Caption = "Odbiorze poprzez wiadomość Email";
            this.frbitEmailReceiveRecipient.Size = new System.Drawing.Size(342, 19);
            this.frbitEmailReceiveRecipient.TabIndex = 12;
            // 
            // frbitEmailReceiveSender
            // 
            this.frbitEmailReceiveSender.Location = new System.Drawing.Point(37, 151);

            this.frbitEmailReceiveSender.Name = "frbitEmailReceiveSender";
            this.frbitEmailReceiveSender.Properties.Caption = "Odbiorze poprzez wiadomość Email";
            this.frbitEmailReceiveSender.Size = new System.Drawing.Size(340, 19);
            this.frbitEmailReceiveSender.TabIndex = 11;
            // 
            // frbitSMSReceiveRecipient
            // 
            this.frbitSMSReceiveRecipient.Location = new System.Drawing.Point(404, 151);

            this.frbitSMSReceiveRecipient.Name = "frbitSMSReceiveRecipient";
            this.frbitSMSReceiveRecipient.Properties.Caption = "Odbiorze poprzez wiadomość SMS";
            this.frbitSMSReceiveRecipient.Size = new System.Drawing.Size(340, 19);
            this.frbitSMSReceiveRecipient.TabIndex = 9;
            // 
            // frbitSMSReceiveSender
            // 
            this.frbitSMSReceiveSender.Location = new System.Drawing.Point(37, 121);
            this.frbitSMSReceiveSender.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.frbitSMSReceiveSender.Name = "frbitSMSReceiveSender";
            this.frbitSMSReceiveSender.Properties.Caption = "Odbiorze poprzez wiadomość SMS";
            this.frbitSMSReceiveSender.Size = new System.Drawing.Size(340, 19);
            this.frbitSMSReceiveSender.TabIndex = 8;
            // 
            // frbitNoForstService
            // 
            this.frbitNoForstService.Location = new System.Drawing.Point(17, 61);
            this.frbitNoForstService.Name = "frbitNoForstService";
            this.frbitNoForstService.Properties.Caption = "Transport izotermiczny";
            this.frbitNoForstService.Size = new System.Drawing.Size(150, 19);
            this.frbitNoForstService.TabIndex = 3;
            // 
            // frdecCodValue
            // 
            this.frdecCodValue.Enabled = false;
            this.frdecCodValue.Location = new System.Drawing.Point(501, 30);

            this.frdecCodValue.Name = "frdecCodValue";
            this.frdecCodValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecCodValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCodValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCodValue.Properties.Mask.EditMask = " \\d+(\\R.\\d{0,2})?";
            this.frdecCodValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.frdecCodValue.Properties.MaxLength = 12;
            this.frdecCodValue.Properties.Precision = 2;
            this.frdecCodValue.Size = new System.Drawing.Size(75, 20);
            this.frdecCodValue.TabIndex = 2;
            // 
            // frdecDeclaredValue
            // 
            this.frdecDeclaredValue.Enabled = false;
            this.frdecDeclaredValue.Location = new System.Drawing.Point(197, 30);

            this.frdecDeclaredValue.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.frdecDeclaredValue.Name = "frdecDeclaredValue";
            this.frdecDeclaredValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecDeclaredValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecDeclaredValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecDeclaredValue.Properties.Mask.EditMask = " \\d+(\\R.\\d{0,2})?";
            this.frdecDeclaredValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.frdecDeclaredValue.Properties.MaxLength = 12;
            this.frdecDeclaredValue.Properties.Precision = 2;
            this.frdecDeclaredValue.Size = new System.Drawing.Size(75, 20);
            this.frdecDeclaredValue.TabIndex = 1;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ServicesPEKAES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcServicesPEKAES);
            this.Name = "UC_ServicesPEKAES";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(819, 248);
            ((System.ComponentModel.ISupportInitialize)(this.gpcServicesPEKAES)).EndInit();
            this.gpcServicesPEKAES.ResumeLayout(false);
            this.gpcServicesPEKAES.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeclaredValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCodValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailDeliveryRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailDeliverySender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSDeliveryRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSDeliverySender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailReceiveRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailReceiveSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSReceiveRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSReceiveSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitNoForstService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCodValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecDeclaredValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
