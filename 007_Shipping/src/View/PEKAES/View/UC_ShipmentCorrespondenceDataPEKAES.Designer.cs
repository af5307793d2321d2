using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using Shipping.Context;
using Shipping.View.PEKAES.Interface;
using Shipping.View.PEKAES.Presenter;
using Shipping.Interface;
using Shipping.Properties;
using ShippingCommon;


namespace Shipping.View.PEKAES.View
{
    using Resources = Shipping.Properties.Resources;
    internal class UC_ShipmentCorrespondenceDataPEKAES : XtraUserControl, I_ShipmentCorrespondenceDataPEKAES, I_ParcelDetails
    {
        private ClP_ShipmentCorrespondenceDataPEKAES vrcPresenter;
        private tb_cur_ShipmentPekaes vrcShipmentPEKAES;
        private readonly bool vrcAdministration;

        public UC_ShipmentCorrespondenceDataPEKAES(tb_cur_ShipmentPekaes vrpShipmentPEKAES, bool vrpAdministration = false)
        {
            InitializeComponent();

            vrcShipmentPEKAES = vrpShipmentPEKAES;
            vrcAdministration = vrpAdministration;
            vrcPresenter      = CreatePresenter();

            if (!DesignMode)
            {
                FillForm();
            }
        }

        public void UpdateShipment()
        {
            vrcPresenter.UpdateShipment();
        }

        public bool ValidateForm()
        {
            epvError.ClearErrors();

            bool valid = true;

            valid = ValidateSenderData() && valid;

            valid = ValidateContactPersonData() && valid;

            return valid;
        }

        private bool ValidateSenderData()
        {
            bool valid = true;

            if (CorrespondenceShipment)
            {
                if (string.IsNullOrEmpty(SenderSymbol))
                {
                    valid = false;
                    SetError( frtxtSenderSymbol, Resources.PEKAESUserSymbolEmptyError, ErrorType.Critical);
                }

                if ((string.IsNullOrEmpty(SenderCompanyName) && string.IsNullOrEmpty(SenderFirstName) && string.IsNullOrEmpty(SenderLastName)))
                {
                    valid = false;
                    SetError(frtxtSenderCompanyName, Resources.NoCompanyNameAndPersonName, ErrorType.Critical);
                }

                // jeżeli podano imię wymagane jest nazwisko
                if (!string.IsNullOrEmpty(SenderFirstName) && string.IsNullOrEmpty(SenderLastName))
                {
                    valid = false;
                    SetError(frtxtSenderFirstName, Resources.NoLastName, ErrorType.Critical);
                }

                // jeżeli podano nazwisko wymagane jest imię
                if (string.IsNullOrEmpty(SenderFirstName) && !string.IsNullOrEmpty(SenderLastName))
                {
                    valid = false;
                    SetError(frtxtSenderLastName, Resources.NoFirstName, ErrorType.Critical);
                }

                if (string.IsNullOrEmpty(SenderStreet))
                {
                    valid = false;
                    SetError(frtxtSenderStreet, Resources.NoStreet, ErrorType.Critical);
                }

                if (string.IsNullOrEmpty(SenderHouseNumber))
                {
                    valid = false;
                    SetError(frtxtSenderHouseNumber, Resources.NoHouserNr, ErrorType.Critical);
                }

                if (string.IsNullOrEmpty(SenderPostCode))
                {
                    valid = false;
                    SetError(frtxtSenderPostCode, Resources.NoZipCode, ErrorType.Critical);
                }

                if (string.IsNullOrEmpty(SenderCity))
                {
                    valid = false;
                    SetError(frtxtSenderCity, Resources.NoCity, ErrorType.Critical);
                }

                if (string.IsNullOrEmpty(SenderEmail) && string.IsNullOrEmpty(SenderContactPersonEmail))
                {
                    valid = false;
                    SetError(frtxtSenderEmail, Resources.NoEmail, ErrorType.Critical);
                }

                if (string.IsNullOrEmpty(SenderPhone) && string.IsNullOrEmpty(SenderContactPersonPhone))
                {
                    valid = false;
                    SetError(frtxtSenderPhone, Resources.NoPhoneNumber, ErrorType.Critical);
                }
            }

            return valid;
        }

        public bool ValidateContactPersonData()
        {
            bool valid = true;

            if (CorrespondenceShipment)
            {

                if (!string.IsNullOrEmpty(SenderContactPersonName)
                    || !string.IsNullOrEmpty(SenderContactPersonLastName)
                    || !string.IsNullOrEmpty(SenderContactPersonPhone)
                    || !string.IsNullOrEmpty(SenderContactPersonEmail))
                {
                    if (string.IsNullOrEmpty(SenderContactPersonName))
                    {
                        valid = false;
                        SetError(frtxtSenderContactPersonName, Resources.NoFirstName, ErrorType.Critical);
                    }

                    if (string.IsNullOrEmpty(SenderContactPersonLastName))
                    {
                        valid = false;
                        SetError(frtxtSenderContactPersonLastName, Resources.NoLastName, ErrorType.Critical);
                    }

                    if (string.IsNullOrEmpty(SenderContactPersonPhone))
                    {
                        valid = false;
                        SetError(frtxtSenderContactPersonPhone, Resources.NoPhoneNumber, ErrorType.Critical);
                    }

                    if (string.IsNullOrEmpty(SenderContactPersonEmail))
                    {
                        valid = false;
                        SetError(frtxtSenderContactPersonEmail, Resources.NoEmail, ErrorType.Critical);
                    }
                }
            }

            return valid;
        }

        private void SetError(Control vrpControl, string vrpErrorMessage, ErrorType vrpErrorType)
        {
            epvError.SetError(vrpControl, vrpErrorMessage, vrpErrorType);
            epvError.SetIconAlignment(vrpControl, ErrorIconAlignment.MiddleRight);
        }

        #region PrivateMethod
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

        private ClP_ShipmentCorrespondenceDataPEKAES CreatePresenter()
        {
            return new ClP_ShipmentCorrespondenceDataPEKAES(this, vrcShipmentPEKAES);
        }

        #endregion
        # region I_ShipmentCorrespondenceDataPEKAES Members
        public bool CorrespondenceShipment
        {
            get
            {
                return frbitCorrespondenceShipment.Checked;
            }
            set
            {
                frbitCorrespondenceShipment.Checked = value;
            }
        }

        public List<tb_dic_Dictionary> DictionaryDataSource
        {
            get;
            set;
        }

        public string SenderCity
        {
            get
            {
                return frtxtSenderCity.Text;
            }
            set
            {
                frtxtSenderCity.Text = value;
            }
        }

        public string SenderHouseNumber
        {
            get
            {
                return frtxtSenderHouseNumber.Text;
            }
            set
            {
                frtxtSenderHouseNumber.Text = value;
            }
        }

        public string SenderLocalNumber
        {
            get
            {
                return frtxtSenderLocalNumber.Text;
            }
            set
            {
                frtxtSenderLocalNumber.Text = value;
            }
        }

        public string SenderCompanyName
        {
            get
            {
                return frtxtSenderCompanyName.Text;
            }
            set
            {
                frtxtSenderCompanyName.Text = value;
            }
        }

        public string SenderEmail
        {
            get
            {
                return frtxtSenderEmail.Text;
            }
            set
            {
                frtxtSenderEmail.Text = value;
            }
        }

        public string SenderLastName
        {
            get
            {
                return frtxtSenderLastName.Text;
            }
            set
            {
                frtxtSenderLastName.Text = value;
            }
        }

        public string SenderFirstName
        {
            get
            {
                return frtxtSenderFirstName.Text;
            }
            set
            {
                frtxtSenderFirstName.Text = value;
            }
        }

        public string SenderPhone
        {
            get
            {
                return frtxtSenderPhone.Text;
            }
            set
            {
                frtxtSenderPhone.Text = value;
            }
        }

        public string SenderPostCode
        {
            get
            {
                return frtxtSenderPostCode.Text;
            }
            set
            {
                frtxtSenderPostCode.Text = value;
            }
        }

        public string SenderStreet
        {
            get
            {
                return frtxtSenderStreet.Text;
            }
            set
            {
                frtxtSenderStreet.Text = value;
            }
        }

        public string SenderSymbol
        {
            get
            {
                return frtxtSenderSymbol.Text;
            }
            set
            {
                frtxtSenderSymbol.Text = value;
            }
        }

        public string TabName
        {
            get
            {
                return Resources.cnsTabDetailscd;
            }
        }

        # endregion

        public string SenderContactPersonName
        {
            get
            {
                return frtxtSenderContactPersonName.Text;
            }
            set
            {
                frtxtSenderContactPersonName.Text = value;
            }
        }

        public string SenderContactPersonLastName
        {
            get
            {
                return frtxtSenderContactPersonLastName.Text;
            }
            set
            {
                frtxtSenderContactPersonLastName.Text = value;
            }
        }

        public string SenderContactPersonEmail
        {
            get
            {
                return frtxtSenderContactPersonEmail.Text;
            }
            set
            {
                frtxtSenderContactPersonEmail.Text = value;
            }
        }

        public string SenderContactPersonPhone
        {
            get
            {
                return frtxtSenderContactPersonPhone.Text;
            }
            set
            {
                frtxtSenderContactPersonPhone.Text = value;
            }
        }

        private void frbitCorrespondenceDelivery_CheckedChanged(object sender, EventArgs e)
        {
            // Kontrolki do Enabled/Dislabed
            List<TextEdit> vlcTxtControls = gpcPEKAESSenderData.Controls.OfType<TextEdit>().ToList();
            List<LabelControl> vlcLblControls = gpcPEKAESSenderData.Controls.OfType<LabelControl>().ToList();
            
            vlcTxtControls.ForEach(x => x.Enabled = frbitCorrespondenceShipment.Checked);
            vlcLblControls.ForEach(x => x.Enabled = frbitCorrespondenceShipment.Checked);
        }

        #region Component Designer generated code

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.gpcPEKAESSenderData = new GroupControl();
            this.frtxtSenderContactPersonPhone = new TextEdit();
            this.frtxtSenderContactPersonEmail = new TextEdit();
            this.frtxtSenderContactPersonLastName = new TextEdit();
            this.frtxtSenderContactPersonName = new TextEdit();
            this.lblSenderContactPersonPhone = new LabelControl();
            this.lblSenderContactPersonEmail = new LabelControl();
            this.lblSenderContactPersonLastName = new LabelControl();
            this.lblSenderContactPersonName = new LabelControl();
            this.frbitCorrespondenceShipment = new CheckEdit();
            this.frtxtSenderPhone = new TextEdit();
            this.frtxtSenderPostCode = new TextEdit();
            this.frtxtSenderLocalNumber = new TextEdit();
            this.frtxtSenderHouseNumber = new TextEdit();
            this.frtxtSenderLastName = new TextEdit();
            this.frtxtSenderCompanyName = new TextEdit();
            this.frtxtSenderEmail = new TextEdit();
            this.frtxtSenderCity = new TextEdit();
            this.frtxtSenderStreet = new TextEdit();
            this.frtxtSenderFirstName = new TextEdit();
            this.lblPEKAESUserPhone = new LabelControl();
            this.lblPEKAESUserPostCode = new LabelControl();
            this.lblPEKAESUserLocalNumber = new LabelControl();
            this.lblPEKAESUserHouseNumber = new LabelControl();
            this.lblPEKAESUserLastName = new LabelControl();
            this.lblPEKAESCompanyName = new LabelControl();
            this.lblPEKAESUserEmail = new LabelControl();
            this.lblPEKAESUserCity = new LabelControl();
            this.lblPEKAESUserStreet = new LabelControl();
            this.frtxtSenderSymbol = new TextEdit();
            this.lblPEKAESUserSymbol = new LabelControl();
            this.lblPEKAESUserFirstName = new LabelControl();
            this.epvError = new DXErrorProvider(this.components);
            ((ISupportInitialize)(this.gpcPEKAESSenderData)).BeginInit();
            this.gpcPEKAESSenderData.SuspendLayout();
            ((ISupportInitialize)(this.frtxtSenderContactPersonPhone.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderContactPersonEmail.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderContactPersonLastName.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderContactPersonName.Properties)).BeginInit();
            ((ISupportInitialize)(this.frbitCorrespondenceShipment.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderPhone.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderPostCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderLocalNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderHouseNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderLastName.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderCompanyName.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderEmail.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderCity.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderStreet.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderFirstName.Properties)).BeginInit();
            ((ISupportInitialize)(this.frtxtSenderSymbol.Properties)).BeginInit();
            ((ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcPEKAESSenderData
            // 
            this.gpcPEKAESSenderData.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderContactPersonPhone);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderContactPersonEmail);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderContactPersonLastName);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderContactPersonName);
            this.gpcPEKAESSenderData.Controls.Add(this.lblSenderContactPersonPhone);
            this.gpcPEKAESSenderData.Controls.Add(this.lblSenderContactPersonEmail);
            this.gpcPEKAESSenderData.Controls.Add(this.lblSenderContactPersonLastName);
            this.gpcPEKAESSenderData.Controls.Add(this.lblSenderContactPersonName);
            this.gpcPEKAESSenderData.Controls.Add(this.frbitCorrespondenceShipment);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderPhone);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderPostCode);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderLocalNumber);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderHouseNumber);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderLastName);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderCompanyName);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderEmail);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderCity);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderStreet);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderFirstName);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserPhone);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserPostCode);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserLocalNumber);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserHouseNumber);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserLastName);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESCompanyName);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserEmail);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserCity);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserStreet);
            this.gpcPEKAESSenderData.Controls.Add(this.frtxtSenderSymbol);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserSymbol);
            this.gpcPEKAESSenderData.Controls.Add(this.lblPEKAESUserFirstName);
            this.gpcPEKAESSenderData.Location = new Point(4, 4);
            this.gpcPEKAESSenderData.Margin = new Padding(0);
            this.gpcPEKAESSenderData.Name = "gpcPEKAESSenderData";
            this.gpcPEKAESSenderData.Size = new Size(807, 270);
            this.gpcPEKAESSenderData.TabIndex = 2;
            this.gpcPEKAESSenderData.Text = "Dane nadawcy ";
            // 
            // frtxtSenderContactPersonPhone
            // 
            this.frtxtSenderContactPersonPhone.Enabled = false;
            this.frtxtSenderContactPersonPhone.Location = new Point(510, 240);
            this.frtxtSenderContactPersonPhone.Name = "frtxtSenderContactPersonPhone";
            this.frtxtSenderContactPersonPhone.Properties.MaxLength = 20;
            this.frtxtSenderContactPersonPhone.Size = new Size(157, 20);
            this.frtxtSenderContactPersonPhone.TabIndex = 30;
            // 
            // frtxtSenderContactPersonEmail
            // 
            this.frtxtSenderContactPersonEmail.Enabled = false;
            this.frtxtSenderContactPersonEmail.Location = new Point(175, 240);
            this.frtxtSenderContactPersonEmail.Name = "frtxtSenderContactPersonEmail";
            this.frtxtSenderContactPersonEmail.Properties.MaxLength = 100;
            this.frtxtSenderContactPersonEmail.Size = new Size(157, 20);
            this.frtxtSenderContactPersonEmail.TabIndex = 28;
            // 
            // frtxtSenderContactPersonLastName
            // 
            this.frtxtSenderContactPersonLastName.Enabled = false;
            this.frtxtSenderContactPersonLastName.Location = new Point(510, 210);
            this.frtxtSenderContactPersonLastName.Name = "frtxtSenderContactPersonLastName";
            this.frtxtSenderContactPersonLastName.Properties.MaxLength = 255;
            this.frtxtSenderContactPersonLastName.Size = new Size(157, 20);
            this.frtxtSenderContactPersonLastName.TabIndex = 26;
            // 
            // frtxtSenderContactPersonName
            // 
            this.frtxtSenderContactPersonName.Enabled = false;
            this.frtxtSenderContactPersonName.Location = new Point(175, 210);
            this.frtxtSenderContactPersonName.Margin = new Padding(3, 3, 0, 3);
            this.frtxtSenderContactPersonName.Name = "frtxtSenderContactPersonName";
            this.frtxtSenderContactPersonName.Properties.MaxLength = 255;
            this.frtxtSenderContactPersonName.Size = new Size(157, 20);
            this.frtxtSenderContactPersonName.TabIndex = 24;
            // 
            // lblSenderContactPersonPhone
            // 
            this.lblSenderContactPersonPhone.Enabled = false;
            this.lblSenderContactPersonPhone.Location = new Point(362, 243);
            this.lblSenderContactPersonPhone.Name = "lblSenderContactPersonPhone";
            this.lblSenderContactPersonPhone.Size = new Size(134, 13);
            this.lblSenderContactPersonPhone.TabIndex = 29;
            this.lblSenderContactPersonPhone.Text = "Telefon osoby kontaktowej:";
            // 
            // lblSenderContactPersonEmail
            // 
            this.lblSenderContactPersonEmail.Enabled = false;
            this.lblSenderContactPersonEmail.Location = new Point(40, 243);
            this.lblSenderContactPersonEmail.Name = "lblSenderContactPersonEmail";
            this.lblSenderContactPersonEmail.Size = new Size(129, 13);
            this.lblSenderContactPersonEmail.TabIndex = 27;
            this.lblSenderContactPersonEmail.Text = "E-mail osoby kontaktowej: ";
            // 
            // lblSenderContactPersonLastName
            // 
            this.lblSenderContactPersonLastName.Enabled = false;
            this.lblSenderContactPersonLastName.Location = new Point(362, 213);
            this.lblSenderContactPersonLastName.Margin = new Padding(30, 3, 3, 3);
            this.lblSenderContactPersonLastName.Name = "lblSenderContactPersonLastName";
            this.lblSenderContactPersonLastName.Size = new Size(142, 13);
            this.lblSenderContactPersonLastName.TabIndex = 25;
            this.lblSenderContactPersonLastName.Text = "Nazwisko osoby kontaktowej:";
            // 
            // lblSenderContactPersonName
            // 
            this.lblSenderContactPersonName.Enabled = false;
            this.lblSenderContactPersonName.Location = new Point(40, 213);
            this.lblSenderContactPersonName.Name = "lblSenderContactPersonName";
            this.lblSenderContactPersonName.Size = new Size(118, 13);
            this.lblSenderContactPersonName.TabIndex = 23;
            this.lblSenderContactPersonName.Text = "Imię osoby kontaktowej:";
            // 
            // frbitCorrespondenceShipment
            // 
            this.frbitCorrespondenceShipment.Location = new Point(17, 31);
            this.frbitCorrespondenceShipment.Name = "frbitCorrespondenceShipment";
            this.frbitCorrespondenceShipment.Properties.Caption = "Przesyłka korespondująca";
            this.frbitCorrespondenceShipment.Size = new Size(179, 19);
            this.frbitCorrespondenceShipment.TabIndex = 0;
            this.frbitCorrespondenceShipment.CheckedChanged += new EventHandler(this.frbitCorrespondenceDelivery_CheckedChanged);
            // 
            // frtxtSenderPhone
            // 
            this.frtxtSenderPhone.Enabled = false;
            this.frtxtSenderPhone.Location = new Point(510, 180);
            this.frtxtSenderPhone.Name = "frtxtSenderPhone";
            this.frtxtSenderPhone.Properties.MaxLength = 20;
            this.frtxtSenderPhone.Size = new Size(157, 20);
            this.frtxtSenderPhone.TabIndex = 22;
            // 
            // frtxtSenderPostCode
            // 
            this.frtxtSenderPostCode.Enabled = false;
            this.frtxtSenderPostCode.Location = new Point(510, 150);
            this.frtxtSenderPostCode.Name = "frtxtSenderPostCode";
            this.frtxtSenderPostCode.Properties.MaxLength = 10;
            this.frtxtSenderPostCode.Size = new Size(157, 20);
            this.frtxtSenderPostCode.TabIndex = 18;
            // 
            // frtxtSenderLocalNumber
            // 
            this.frtxtSenderLocalNumber.Enabled = false;
            this.frtxtSenderLocalNumber.Location = new Point(621, 120);
            this.frtxtSenderLocalNumber.Name = "frtxtSenderLocalNumber";
            this.frtxtSenderLocalNumber.Properties.MaxLength = 10;
            this.frtxtSenderLocalNumber.Size = new Size(46, 20);
            this.frtxtSenderLocalNumber.TabIndex = 14;
            // 
            // frtxtSenderHouseNumber
            // 
            this.frtxtSenderHouseNumber.Enabled = false;
            this.frtxtSenderHouseNumber.Location = new Point(510, 120);
            this.frtxtSenderHouseNumber.Name = "frtxtSenderHouseNumber";
            this.frtxtSenderHouseNumber.Properties.MaxLength = 10;
            this.frtxtSenderHouseNumber.Size = new Size(46, 20);
            this.frtxtSenderHouseNumber.TabIndex = 12;
            // 
            // frtxtSenderLastName
            // 
            this.frtxtSenderLastName.Enabled = false;
            this.frtxtSenderLastName.Location = new Point(510, 90);
            this.frtxtSenderLastName.Name = "frtxtSenderLastName";
            this.frtxtSenderLastName.Properties.MaxLength = 50;
            this.frtxtSenderLastName.Size = new Size(157, 20);
            this.frtxtSenderLastName.TabIndex = 8;
            // 
            // frtxtSenderCompanyName
            // 
            this.frtxtSenderCompanyName.Enabled = false;
            this.frtxtSenderCompanyName.Location = new Point(510, 60);
            this.frtxtSenderCompanyName.Margin = new Padding(30, 3, 20, 3);
            this.frtxtSenderCompanyName.Name = "frtxtSenderCompanyName";
            this.frtxtSenderCompanyName.Properties.MaxLength = 255;
            this.frtxtSenderCompanyName.Size = new Size(157, 20);
            this.frtxtSenderCompanyName.TabIndex = 4;
            // 
            // frtxtSenderEmail
            // 
            this.frtxtSenderEmail.Enabled = false;
            this.frtxtSenderEmail.Location = new Point(175, 180);
            this.frtxtSenderEmail.Name = "frtxtSenderEmail";
            this.frtxtSenderEmail.Properties.MaxLength = 50;
            this.frtxtSenderEmail.Size = new Size(157, 20);
            this.frtxtSenderEmail.TabIndex = 20;
            // 
            // frtxtSenderCity
            // 
            this.frtxtSenderCity.Enabled = false;
            this.frtxtSenderCity.Location = new Point(175, 150);
            this.frtxtSenderCity.Name = "frtxtSenderCity";
            this.frtxtSenderCity.Properties.MaxLength = 100;
            this.frtxtSenderCity.Size = new Size(157, 20);
            this.frtxtSenderCity.TabIndex = 16;
            // 
            // frtxtSenderStreet
            // 
            this.frtxtSenderStreet.Enabled = false;
            this.frtxtSenderStreet.Location = new Point(175, 120);
            this.frtxtSenderStreet.Name = "frtxtSenderStreet";
            this.frtxtSenderStreet.Properties.MaxLength = 50;
            this.frtxtSenderStreet.Size = new Size(157, 20);
            this.frtxtSenderStreet.TabIndex = 10;
            // 
            // frtxtSenderFirstName
            // 
            this.frtxtSenderFirstName.Enabled = false;
            this.frtxtSenderFirstName.Location = new Point(175, 90);
            this.frtxtSenderFirstName.Name = "frtxtSenderFirstName";
            this.frtxtSenderFirstName.Properties.MaxLength = 30;
            this.frtxtSenderFirstName.Size = new Size(157, 20);
            this.frtxtSenderFirstName.TabIndex = 6;
            // 
            // lblPEKAESUserPhone
            // 
            this.lblPEKAESUserPhone.Enabled = false;
            this.lblPEKAESUserPhone.Location = new Point(362, 183);
            this.lblPEKAESUserPhone.Name = "lblPEKAESUserPhone";
            this.lblPEKAESUserPhone.Size = new Size(40, 13);
            this.lblPEKAESUserPhone.TabIndex = 21;
            this.lblPEKAESUserPhone.Text = "Telefon:";
            // 
            // lblPEKAESUserPostCode
            // 
            this.lblPEKAESUserPostCode.Enabled = false;
            this.lblPEKAESUserPostCode.Location = new Point(362, 153);
            this.lblPEKAESUserPostCode.Name = "lblPEKAESUserPostCode";
            this.lblPEKAESUserPostCode.Size = new Size(71, 13);
            this.lblPEKAESUserPostCode.TabIndex = 17;
            this.lblPEKAESUserPostCode.Text = "Kod pocztowy:";
            // 
            // lblPEKAESUserLocalNumber
            // 
            this.lblPEKAESUserLocalNumber.Enabled = false;
            this.lblPEKAESUserLocalNumber.Location = new Point(570, 123);
            this.lblPEKAESUserLocalNumber.Name = "lblPEKAESUserLocalNumber";
            this.lblPEKAESUserLocalNumber.Size = new Size(45, 13);
            this.lblPEKAESUserLocalNumber.TabIndex = 13;
            this.lblPEKAESUserLocalNumber.Text = "Nr lokalu:";
            // 
            // lblPEKAESUserHouseNumber
            // 
            this.lblPEKAESUserHouseNumber.Enabled = false;
            this.lblPEKAESUserHouseNumber.Location = new Point(362, 123);
            this.lblPEKAESUserHouseNumber.Name = "lblPEKAESUserHouseNumber";
            this.lblPEKAESUserHouseNumber.Size = new Size(44, 13);
            this.lblPEKAESUserHouseNumber.TabIndex = 11;
            this.lblPEKAESUserHouseNumber.Text = "Nr domu:";
            // 
            // lblPEKAESUserLastName
            // 
            this.lblPEKAESUserLastName.Enabled = false;
            this.lblPEKAESUserLastName.Location = new Point(362, 93);
            this.lblPEKAESUserLastName.Name = "lblPEKAESUserLastName";
            this.lblPEKAESUserLastName.Size = new Size(48, 13);
            this.lblPEKAESUserLastName.TabIndex = 7;
            this.lblPEKAESUserLastName.Text = "Nazwisko:";
            // 
            // lblPEKAESCompanyName
            // 
            this.lblPEKAESCompanyName.Enabled = false;
            this.lblPEKAESCompanyName.Location = new Point(362, 63);
            this.lblPEKAESCompanyName.Margin = new Padding(30, 3, 3, 3);
            this.lblPEKAESCompanyName.Name = "lblPEKAESCompanyName";
            this.lblPEKAESCompanyName.Size = new Size(36, 13);
            this.lblPEKAESCompanyName.TabIndex = 3;
            this.lblPEKAESCompanyName.Text = "Nazwa:";
            // 
            // lblPEKAESUserEmail
            // 
            this.lblPEKAESUserEmail.Enabled = false;
            this.lblPEKAESUserEmail.Location = new Point(40, 183);
            this.lblPEKAESUserEmail.Name = "lblPEKAESUserEmail";
            this.lblPEKAESUserEmail.Size = new Size(28, 13);
            this.lblPEKAESUserEmail.TabIndex = 19;
            this.lblPEKAESUserEmail.Text = "Email:";
            // 
            // lblPEKAESUserCity
            // 
            this.lblPEKAESUserCity.Enabled = false;
            this.lblPEKAESUserCity.Location = new Point(40, 153);
            this.lblPEKAESUserCity.Name = "lblPEKAESUserCity";
            this.lblPEKAESUserCity.Size = new Size(35, 13);
            this.lblPEKAESUserCity.TabIndex = 15;
            this.lblPEKAESUserCity.Text = "Miasto:";
            // 
            // lblPEKAESUserStreet
            // 
            this.lblPEKAESUserStreet.Enabled = false;
            this.lblPEKAESUserStreet.Location = new Point(40, 123);
            this.lblPEKAESUserStreet.Name = "lblPEKAESUserStreet";
            this.lblPEKAESUserStreet.Size = new Size(26, 13);
            this.lblPEKAESUserStreet.TabIndex = 9;
            this.lblPEKAESUserStreet.Text = "Ulica:";
            // 
            // frtxtSenderSymbol
            // 
            this.frtxtSenderSymbol.Enabled = false;
            this.frtxtSenderSymbol.Location = new Point(175, 60);
            this.frtxtSenderSymbol.Margin = new Padding(3, 3, 0, 3);
            this.frtxtSenderSymbol.Name = "frtxtSenderSymbol";
            this.frtxtSenderSymbol.Properties.MaxLength = 20;
            this.frtxtSenderSymbol.Size = new Size(157, 20);
            this.frtxtSenderSymbol.TabIndex = 2;
            // 
            // lblPEKAESUserSymbol
            // 
            this.lblPEKAESUserSymbol.Enabled = false;
            this.lblPEKAESUserSymbol.Location = new Point(40, 63);
            this.lblPEKAESUserSymbol.Name = "lblPEKAESUserSymbol";
            this.lblPEKAESUserSymbol.Size = new Size(38, 13);
            this.lblPEKAESUserSymbol.TabIndex = 1;
            this.lblPEKAESUserSymbol.Text = "Symbol:";
            // 
            // lblPEKAESUserFirstName
            // 
            this.lblPEKAESUserFirstName.Enabled = false;
            this.lblPEKAESUserFirstName.Location = new Point(40, 93);
            this.lblPEKAESUserFirstName.Name = "lblPEKAESUserFirstName";
            this.lblPEKAESUserFirstName.Size = new Size(24, 13);
            this.lblPEKAESUserFirstName.TabIndex = 5;
            this.lblPEKAESUserFirstName.Text = "Imię:";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ShipmentCorrespondenceDataPEKAES
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gpcPEKAESSenderData);
            this.Name = "UC_ShipmentCorrespondenceDataPEKAES";
            this.Padding = new Padding(4);
            this.Size = new Size(815, 278);
            ((ISupportInitialize)(this.gpcPEKAESSenderData)).EndInit();
            this.gpcPEKAESSenderData.ResumeLayout(false);
            this.gpcPEKAESSenderData.PerformLayout();
            ((ISupportInitialize)(this.frtxtSenderContactPersonPhone.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderContactPersonEmail.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderContactPersonLastName.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderContactPersonName.Properties)).EndInit();
            ((ISupportInitialize)(this.frbitCorrespondenceShipment.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderPhone.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderPostCode.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderLocalNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderHouseNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderLastName.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderCompanyName.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderEmail.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderCity.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderStreet.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderFirstName.Properties)).EndInit();
            ((ISupportInitialize)(this.frtxtSenderSymbol.Properties)).EndInit();
            ((ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl gpcPEKAESSenderData;
        private TextEdit frtxtSenderPhone;
        private TextEdit frtxtSenderPostCode;
        private TextEdit frtxtSenderLocalNumber;
        private TextEdit frtxtSenderHouseNumber;
        private TextEdit frtxtSenderLastName;
        private TextEdit frtxtSenderCompanyName;
        private TextEdit frtxtSenderEmail;
        private TextEdit frtxtSenderCity;
        private TextEdit frtxtSenderStreet;
        private TextEdit frtxtSenderFirstName;
        private LabelControl lblPEKAESUserPhone;
        private LabelControl lblPEKAESUserPostCode;
        private LabelControl lblPEKAESUserLocalNumber;
        private LabelControl lblPEKAESUserHouseNumber;
        private LabelControl lblPEKAESUserLastName;
        private LabelControl lblPEKAESCompanyName;
        private LabelControl lblPEKAESUserEmail;
        private LabelControl lblPEKAESUserCity;
        private LabelControl lblPEKAESUserStreet;
        private TextEdit frtxtSenderSymbol;
        private LabelControl lblPEKAESUserSymbol;
        private LabelControl lblPEKAESUserFirstName;
        private CheckEdit frbitCorrespondenceShipment;
        private DXErrorProvider epvError;
        private TextEdit frtxtSenderContactPersonPhone;
        private TextEdit frtxtSenderContactPersonEmail;
        private TextEdit frtxtSenderContactPersonLastName;
        private TextEdit frtxtSenderContactPersonName;
        private LabelControl lblSenderContactPersonPhone;
        private LabelControl lblSenderContactPersonEmail;
        private LabelControl lblSenderContactPersonLastName;
        private LabelControl lblSenderContactPersonName;
    }
}
