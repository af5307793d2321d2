using System;
using System.Drawing;
using System.Diagnostics;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using elmeTia.Controls.About.Interface;
using elmeTia.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.Touch.View;
using elmeTia.Controls.About.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities;

namespace elmeTia.Controls.About.View
{
    using Image = System.Drawing.Image;

    public class Frm_About : XtraForm, I_About, I_AboutBase
    {
        #region Powi±zanie z Presenter-em

        /// <summary>
        /// Presenter that receives this form as its view. It is created in the constructor after
        /// the controls exist and is used again in OnLoad.
        /// </summary>
        private Presenter.ClP_About vrcPresenter;

        #endregion

        #region Kontrolki

        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.LabelControl lblCopyright;
        private DevExpress.XtraEditors.LabelControl lblProgramVersion;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.LabelControl lblWWW;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblLicenseName;
        private DevExpress.XtraEditors.LabelControl lblLicenseVatNumber;
        private Cl_TileGroupRobotoComponent btnClose;
        private DevExpress.XtraEditors.LabelControl lblProgram;
        private DevExpress.XtraEditors.LabelControl lblProducer;
        private DevExpress.XtraEditors.LabelControl lblLicense;
        private DevExpress.XtraEditors.PictureEdit frimgIndodatki;
        private DevExpress.XtraEditors.LabelControl lblProgramVersionLabel;
        private DevExpress.XtraEditors.LabelControl lblNameLabel;
        private DevExpress.XtraEditors.LabelControl lblAddressLabel;
        private DevExpress.XtraEditors.LabelControl lblWWWLabel;
        private DevExpress.XtraEditors.LabelControl lblEmailLabel;
        private DevExpress.XtraEditors.LabelControl lblLicenseVatNumberLabel;
        private DevExpress.XtraEditors.LabelControl lblLicenseNameLabel;
        private System.Windows.Forms.Label lblProgramGroup;
        private DevExpress.XtraEditors.PictureEdit frimgProgramIcon;
        private System.Windows.Forms.Label lblProgramName;

        #endregion

        #region Konstruktor

        /// <summary>
        /// The order of steps matters. InitializeComponent must run first so the labels exist.
        /// SetFont runs before AdjustControlsLocation, so the resized program name keeps the bold
        /// family. SetProgramInfo and SetProgramIconImage must run before AdjustControlsLocation,
        /// which reads the group text and the icon image they leave behind.
        /// </summary>
        public Frm_About(elmeTia.Utilities.I_Common vrpCommon)
        {// Konstruktor
            //
            // Windows Form Designer support
            //           
            InitializeComponent();
            vrcPresenter = new ClP_About(this, vrpCommon);
            this.SetProgramIconImage(vrpCommon.ProgramIcon);
            this.SetFont();

            this.SetProgramInfo(vrpCommon);
            this.AdjustControlsLocation();
        }

        #endregion


        #region Zdarzenia

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after the base load logic, once the constructor has already filled in the
            // program and manufacturer labels.
            vrcPresenter.SetControls();
        }

        #endregion


        #region Cykl ¿ycia

        /// <summary>
        /// Each font is loaded in its own try block, so a failed regular load does not stop the
        /// bold one. Any exception falls back to the generic sans-serif family.
        /// </summary>
        private void SetFont()
        {
            I_FontLoader vrlRobotoRegularFontLoader = new Cl_RobotoRegularFontLoader();
            I_FontLoader vrlRobotoBoldFontLoader = new Cl_RobotoBoldFontLoader();

            try
            {
                this.SetRegularFontFamily(vrlRobotoRegularFontLoader.LoadFont());
            }
            catch
            {
                this.SetRegularFontFamily(new FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif));
            }

            try
            {
                this.SetBoldFontFamily(vrlRobotoBoldFontLoader.LoadFont());
            }
            catch
            {
                this.SetBoldFontFamily(new FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif));
            }
        }

        /// <summary>
        /// Keeps each label's current size. The designer sets 12-pixel fonts, and SizeInPoints
        /// converts that (9 points at 96 DPI). The new Font constructor takes points, so the text
        /// renders at the same size in the new family.
        /// </summary>
        public void SetRegularFontFamily(FontFamily vrpFontFamily)
        {
            this.lblProgramVersionLabel.Font = new Font(vrpFontFamily, this.lblProgramVersionLabel.Font.SizeInPoints);
            this.lblNameLabel.Font = new Font(vrpFontFamily, this.lblNameLabel.Font.SizeInPoints);
            this.lblAddressLabel.Font = new Font(vrpFontFamily, this.lblAddressLabel.Font.SizeInPoints);
            this.lblWWWLabel.Font = new Font(vrpFontFamily, this.lblWWWLabel.Font.SizeInPoints);
            this.lblEmailLabel.Font = new Font(vrpFontFamily, this.lblEmailLabel.Font.SizeInPoints);
            this.lblLicenseVatNumberLabel.Font = new Font(vrpFontFamily, this.lblLicenseVatNumberLabel.Font.SizeInPoints);
            this.lblLicenseNameLabel.Font = new Font(vrpFontFamily, this.lblLicenseNameLabel.Font.SizeInPoints);
            this.lblCopyright.Font = new Font(vrpFontFamily, this.lblCopyright.Font.SizeInPoints);
            this.lblCopyright.Font.GetHeight();
        }

        /// <summary>
        /// Same size-preserving swap as the regular setter, applied to the header and value labels.
        /// </summary>
        public void SetBoldFontFamily(FontFamily vrpFontFamily)
        {
            this.lblProgramGroup.Font = new Font(vrpFontFamily, this.lblProgramGroup.Font.SizeInPoints);
            this.lblProgramName.Font = new Font(vrpFontFamily, this.lblProgramName.Font.SizeInPoints);
            this.lblProgram.Font = new Font(vrpFontFamily, this.lblProgram.Font.SizeInPoints);
            this.lblProgramVersion.Font = new Font(vrpFontFamily, this.lblProgramVersion.Font.SizeInPoints);
            this.lblName.Font = new Font(vrpFontFamily, this.lblName.Font.SizeInPoints);
            this.lblProducer.Font = new Font(vrpFontFamily, this.lblProducer.Font.SizeInPoints);
            this.lblAddress.Font = new Font(vrpFontFamily, this.lblAddress.Font.SizeInPoints);
            this.lblWWW.Font = new Font(vrpFontFamily, this.lblWWW.Font.SizeInPoints);
            this.lblEmail.Font = new Font(vrpFontFamily, this.lblEmail.Font.SizeInPoints);
            this.lblLicense.Font = new Font(vrpFontFamily, this.lblLicense.Font.SizeInPoints);
            this.lblLicenseVatNumber.Font = new Font(vrpFontFamily, this.lblLicenseVatNumber.Font.SizeInPoints);
            this.lblLicenseName.Font = new Font(vrpFontFamily, this.lblLicenseName.Font.SizeInPoints);
            this.lblLicenseName.Font.GetHeight();
        }

        /// <summary>
        /// The longer group name is tested first because it contains the shorter one. Testing the
        /// shorter one first would match both. Example: a name of the shorter prefix followed by "
        /// - Reports" sets the group label, and after both Replace calls Trim leaves "Reports".
        /// </summary>
        private void SetProgramInfo(elmeTia.Utilities.I_Common vrpCommon)
        {
            if (vrpCommon.ProgramName.Contains("inDodatki NAV"))
            {
                this.lblProgramGroup.Text = "inDodatki NAV";
            }
            else if (vrpCommon.ProgramName.Contains("inDodatki"))
            {
                this.lblProgramGroup.Text = "inDodatki";
            }
            else
            {
                this.lblProgramGroup.Text = string.Empty;
            }

            this.lblProgramName.Text = vrpCommon.ProgramName.Replace("inDodatki NAV -", "").Replace("inDodatki -", "").Trim();
            this.lblProgramVersion.Text = vrpCommon.ProgramVersion;
            this.lblProgram.Text = vrpCommon.ProgramName;

            // Manufacturer data comes from the module factory on each construction and replaces
            // the designer's placeholder text.
            I_Manufacturer vrlManufacturer = Cl_ApplicationMainFactory.GetModulesFactory().GetManufacturer();

            this.lblName.Text = vrlManufacturer.Name;
            this.lblAddress.Text = vrlManufacturer.Address;
            this.lblEmail.Text = vrlManufacturer.Email;
            this.lblWWW.Text = vrlManufacturer.WWW;
        }

        /// <summary>
        /// The two checks are independent, and their order matters. The first sets an absolute
        /// position, and the second shifts whatever position is current. With no group and no icon,
        /// the program name moves to (123,33) and then 74 pixels left to (49,33), while the group
        /// label moves from x 122 to 48.
        /// </summary>
        public void AdjustControlsLocation()
        {
            if (this.lblProgramGroup.Text == string.Empty)
            {
                this.lblProgramName.Location = new Point(123, 33);
                // Font(FontFamily, float) takes points, so this gives a 20-point title in the
                // family already applied by SetBoldFontFamily.
                this.lblProgramName.Font = new Font(this.lblProgramName.Font.FontFamily, 20);
                this.lblProgramName.TextAlign = ContentAlignment.MiddleLeft;

                this.frimgIndodatki.Visible = false;
            }

            if (this.frimgProgramIcon.Image == null)
            {
                this.frimgProgramIcon.Visible = false;
                this.lblProgramGroup.Location = new Point(this.lblProgramGroup.Location.X - 74, this.lblProgramGroup.Location.Y);
                this.lblProgramName.Location = new Point(this.lblProgramName.Location.X - 74, this.lblProgramName.Location.Y);
            }
        }

        #endregion


        #region Set-y

        /// <summary>
        /// A null icon leaves the picture empty, and AdjustControlsLocation then hides it and
        /// shifts the header left. The method is virtual, so subclasses can supply their own image.
        /// </summary>
        protected virtual void SetProgramIconImage(Image vrpProgramIcon)
        {
            if (vrpProgramIcon != null)
            {
                this.frimgProgramIcon.Image = vrpProgramIcon;
            }
        }

        /// <summary>
        /// These properties store nothing themselves. Each one reads and writes a control's text
        /// directly, so values set before or after load show up immediately.
        /// </summary>
        public string LicenseCompanyName
        {
            get { return this.lblLicenseName.Text; }
            set { this.lblLicenseName.Text = value; }
        }

        public string LicenseVatNumber
        {
            get { return this.lblLicenseVatNumber.Text; }
            set { this.lblLicenseVatNumber.Text = value; }
        }

        public string WindowText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string CopyrightText
        {
            get { return this.lblCopyright.Text; }
            set { this.lblCopyright.Text = value; }
        }

        #endregion


        private void lblWWW_Click(object sender, EventArgs e)
        {
            // Hands the label text to the shell, which opens it with whatever handler is
            // registered for that text.
            Process.Start(this.lblWWW.Text);
        }

        private void lblEmail_Click(object sender, EventArgs e)
        {
            // The mailto: prefix makes the shell open the default mail client addressed to the
            // shown e-mail.
            Process.Start("mailto:" + this.lblEmail.Text);
        }

        private void btnTileClose_TileClick(Cl_TileComponentBase vrpTile, EventArgs ea)
        {
            // The close tile is wired to this handler in InitializeComponent through its TileClick
            // event.
            this.Close();
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the components container only when disposing is true, then always lets the base
        /// form release its own resources.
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
        /// Designer layout. The positions set here are the starting points that
        /// AdjustControlsLocation overwrites or shifts by 74 pixels. The placeholder texts are
        /// replaced at construction or by the presenter.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.lblProgramVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblWWW = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenseName = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenseVatNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblProgram = new DevExpress.XtraEditors.LabelControl();
            this.lblProducer = new DevExpress.XtraEditors.LabelControl();
            this.lblLicense = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new Cl_TileGroupRobotoComponent();
            this.frimgIndodatki = new DevExpress.XtraEditors.PictureEdit();
            this.lblProgramVersionLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblAddressLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblWWWLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenseVatNumberLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenseNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblProgramGroup = new System.Windows.Forms.Label();
            this.frimgProgramIcon = new DevExpress.XtraEditors.PictureEdit();
            this.lblProgramName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.frimgIndodatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frimgProgramIcon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCopyright
            // 
            this.lblCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCopyright.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCopyright.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCopyright.Appearance.ForeColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.lblCopyright.Location = new System.Drawing.Point(41, 433);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(190, 30);
            this.lblCopyright.TabIndex = 17;
            this.lblCopyright.Text = "Copyright © 2005-2018 elmeTia\r\nWszelkie prawa zastrzeżone.";
            // 
            // lblProgramVersion
            // 
            this.lblProgramVersion.Appearance.BackColor = System.Drawing.Color.White;
            this.lblProgramVersion.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgramVersion.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblProgramVersion.Location = new System.Drawing.Point(140, 149);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Size = new System.Drawing.Size(32, 15);
            this.lblProgramVersion.TabIndex = 18;
            this.lblProgramVersion.Text = "1.0.0";
            // 
            // lblName
            // 
            this.lblName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblName.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblName.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblName.Location = new System.Drawing.Point(140, 215);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(73, 15);
            this.lblName.TabIndex = 19;
            this.lblName.Text = "elmeTia";
            // 
            // lblAddress
            // 
            this.lblAddress.Appearance.BackColor = System.Drawing.Color.White;
            this.lblAddress.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblAddress.Location = new System.Drawing.Point(140, 238);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(228, 15);
            this.lblAddress.TabIndex = 20;
            this.lblAddress.Text = "ul. Przykładowa 1, 00-001 Miasto";
            // 
            // lblWWW
            // 
            this.lblWWW.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWWW.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblWWW.Appearance.ForeColor = System.Drawing.Color.FromArgb(2, 76, 123);
            this.lblWWW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWWW.Location = new System.Drawing.Point(140, 261);
            this.lblWWW.Name = "lblWWW";
            this.lblWWW.Size = new System.Drawing.Size(120, 15);
            this.lblWWW.TabIndex = 21;
            this.lblWWW.Text = "www.producer.example";
            this.lblWWW.Click += new System.EventHandler(this.lblWWW_Click);
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.BackColor = System.Drawing.Color.White;
            this.lblEmail.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(2, 76, 123);
            this.lblEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEmail.Location = new System.Drawing.Point(140, 284);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(169, 15);
            this.lblEmail.TabIndex = 22;
            this.lblEmail.Text = "contact@producer.example";
            this.lblEmail.Click += new System.EventHandler(this.lblEmail_Click);
            // 
            // lblLicenseName
            // 
            this.lblLicenseName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblLicenseName.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblLicenseName.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblLicenseName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblLicenseName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLicenseName.Location = new System.Drawing.Point(140, 376);
            this.lblLicenseName.Name = "lblLicenseName";
            this.lblLicenseName.Size = new System.Drawing.Size(241, 30);
            this.lblLicenseName.TabIndex = 23;
            this.lblLicenseName.Text = "elmeTia sp. z o.o. sp. k.\r\nul. Przykładowa 1, 00-001 Miasto";
            // 
            // lblLicenseVatNumber
            // 
            this.lblLicenseVatNumber.Appearance.BackColor = System.Drawing.Color.White;
            this.lblLicenseVatNumber.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblLicenseVatNumber.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblLicenseVatNumber.Location = new System.Drawing.Point(140, 353);
            this.lblLicenseVatNumber.Name = "lblLicenseVatNumber";
            this.lblLicenseVatNumber.Size = new System.Drawing.Size(95, 15);
            this.lblLicenseVatNumber.TabIndex = 24;
            this.lblLicenseVatNumber.Text = "123-456-78-90";
            // 
            // lblProgram
            // 
            this.lblProgram.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 142, 251);
            this.lblProgram.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgram.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblProgram.Location = new System.Drawing.Point(48, 120);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(55, 15);
            this.lblProgram.TabIndex = 27;
            this.lblProgram.Text = "Program";
            // 
            // lblProducer
            // 
            this.lblProducer.Appearance.BackColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblProducer.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblProducer.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblProducer.Location = new System.Drawing.Point(48, 186);
            this.lblProducer.Name = "lblProducer";
            this.lblProducer.Size = new System.Drawing.Size(66, 15);
            this.lblProducer.TabIndex = 28;
            this.lblProducer.Text = "Producent";
            // 
            // lblLicense
            // 
            this.lblLicense.Appearance.BackColor = System.Drawing.Color.FromArgb(159, 215, 56);
            this.lblLicense.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblLicense.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLicense.Location = new System.Drawing.Point(48, 324);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(54, 15);
            this.lblLicense.TabIndex = 29;
            this.lblLicense.Text = "Licencja";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnClose.GroupText = "Zamknij";
            this.btnClose.Icon = elmeTia.Controls.Properties.Resources.icon_wyjscie;
            this.btnClose.Location = new System.Drawing.Point(272, 490);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 32);
            this.btnClose.TabIndex = 25;
            this.btnClose.TileClick += new TileClickEventHandle(this.btnTileClose_TileClick);
            // 
            // frimgIndodatki
            // 
            this.frimgIndodatki.EditValue = elmeTia.Controls.Properties.Resources.inD_plus_82x50;
            this.frimgIndodatki.Location = new System.Drawing.Point(298, 48);
            this.frimgIndodatki.Name = "frimgIndodatki";
            this.frimgIndodatki.Properties.AllowFocused = false;
            this.frimgIndodatki.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frimgIndodatki.Properties.Appearance.Options.UseBackColor = true;
            this.frimgIndodatki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frimgIndodatki.Properties.ShowMenu = false;
            this.frimgIndodatki.Size = new System.Drawing.Size(84, 52);
            this.frimgIndodatki.TabIndex = 0;
            // 
            // lblProgramVersionLabel
            // 
            this.lblProgramVersionLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.lblProgramVersionLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgramVersionLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblProgramVersionLabel.Location = new System.Drawing.Point(48, 149);
            this.lblProgramVersionLabel.Name = "lblProgramVersionLabel";
            this.lblProgramVersionLabel.Size = new System.Drawing.Size(39, 15);
            this.lblProgramVersionLabel.TabIndex = 30;
            this.lblProgramVersionLabel.Text = "wersja:";
            // 
            // lblNameLabel
            // 
            this.lblNameLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.lblNameLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNameLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblNameLabel.Location = new System.Drawing.Point(48, 215);
            this.lblNameLabel.Name = "lblNameLabel";
            this.lblNameLabel.Size = new System.Drawing.Size(39, 15);
            this.lblNameLabel.TabIndex = 31;
            this.lblNameLabel.Text = "nazwa:";
            // 
            // lblAddressLabel
            // 
            this.lblAddressLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.lblAddressLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAddressLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblAddressLabel.Location = new System.Drawing.Point(48, 238);
            this.lblAddressLabel.Name = "lblAddressLabel";
            this.lblAddressLabel.Size = new System.Drawing.Size(34, 15);
            this.lblAddressLabel.TabIndex = 32;
            this.lblAddressLabel.Text = "adres:";
            // 
            // lblWWWLabel
            // 
            this.lblWWWLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWWWLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWWWLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblWWWLabel.Location = new System.Drawing.Point(48, 261);
            this.lblWWWLabel.Name = "lblWWWLabel";
            this.lblWWWLabel.Size = new System.Drawing.Size(30, 15);
            this.lblWWWLabel.TabIndex = 33;
            this.lblWWWLabel.Text = "www:";
            // 
            // lblEmailLabel
            // 
            this.lblEmailLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.lblEmailLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEmailLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblEmailLabel.Location = new System.Drawing.Point(48, 284);
            this.lblEmailLabel.Name = "lblEmailLabel";
            this.lblEmailLabel.Size = new System.Drawing.Size(38, 15);
            this.lblEmailLabel.TabIndex = 34;
            this.lblEmailLabel.Text = "e-mail:";
            // 
            // lblLicenseVatNumberLabel
            // 
            this.lblLicenseVatNumberLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.lblLicenseVatNumberLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLicenseVatNumberLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblLicenseVatNumberLabel.Location = new System.Drawing.Point(48, 353);
            this.lblLicenseVatNumberLabel.Name = "lblLicenseVatNumberLabel";
            this.lblLicenseVatNumberLabel.Size = new System.Drawing.Size(23, 15);
            this.lblLicenseVatNumberLabel.TabIndex = 35;
            this.lblLicenseVatNumberLabel.Text = "NIP:";
            // 
            // lblLicenseNameLabel
            // 
            this.lblLicenseNameLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.lblLicenseNameLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLicenseNameLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(72, 91, 99);
            this.lblLicenseNameLabel.Location = new System.Drawing.Point(48, 376);
            this.lblLicenseNameLabel.Name = "lblLicenseNameLabel";
            this.lblLicenseNameLabel.Size = new System.Drawing.Size(48, 15);
            this.lblLicenseNameLabel.TabIndex = 36;
            this.lblLicenseNameLabel.Text = "podmiot:";
            // 
            // lblProgramGroup
            // 
            this.lblProgramGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProgramGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblProgramGroup.Enabled = false;
            this.lblProgramGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgramGroup.ForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lblProgramGroup.Location = new System.Drawing.Point(122, 30);
            this.lblProgramGroup.Name = "lblProgramGroup";
            this.lblProgramGroup.Size = new System.Drawing.Size(164, 12);
            this.lblProgramGroup.TabIndex = 39;
            this.lblProgramGroup.Text = "inDodatki NAV";
            this.lblProgramGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProgramGroup.UseCompatibleTextRendering = true;
            // 
            // frimgProgramIcon
            // 
            this.frimgProgramIcon.Location = new System.Drawing.Point(50, 23);
            this.frimgProgramIcon.Name = "frimgProgramIcon";
            this.frimgProgramIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frimgProgramIcon.Properties.Appearance.Options.UseBackColor = true;
            this.frimgProgramIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frimgProgramIcon.Properties.InitialImage = null;
            this.frimgProgramIcon.Properties.ShowMenu = false;
            this.frimgProgramIcon.Size = new System.Drawing.Size(66, 66);
            this.frimgProgramIcon.TabIndex = 38;
            // 
            // lblProgramName
            // 
            this.lblProgramName.BackColor = System.Drawing.Color.Transparent;
            this.lblProgramName.Enabled = false;
            this.lblProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgramName.ForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lblProgramName.Location = new System.Drawing.Point(122, 46);
            this.lblProgramName.Name = "lblProgramName";
            this.lblProgramName.Size = new System.Drawing.Size(181, 49);
            this.lblProgramName.TabIndex = 37;
            this.lblProgramName.Text = "Nazwa programu";
            this.lblProgramName.UseCompatibleTextRendering = true;
            // 
            // Frm_About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
            this.BackgroundImageStore = elmeTia.Controls.Properties.Resources.inD_about_without_border_418x540;
            this.ClientSize = new System.Drawing.Size(422, 541);
            this.Controls.Add(this.lblProgramGroup);
            this.Controls.Add(this.frimgProgramIcon);
            this.Controls.Add(this.lblProgramName);
            this.Controls.Add(this.lblLicenseNameLabel);
            this.Controls.Add(this.lblLicenseVatNumberLabel);
            this.Controls.Add(this.lblEmailLabel);
            this.Controls.Add(this.lblWWWLabel);
            this.Controls.Add(this.lblAddressLabel);
            this.Controls.Add(this.lblNameLabel);
            this.Controls.Add(this.lblProgramVersionLabel);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.lblProducer);
            this.Controls.Add(this.lblProgram);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLicenseVatNumber);
            this.Controls.Add(this.lblLicenseName);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblWWW);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblProgramVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.frimgIndodatki);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.frimgIndodatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frimgProgramIcon.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
