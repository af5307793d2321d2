namespace Shipping.View
{
    public partial class Frm_Shipment : DevExpress.XtraEditors.XtraForm, Shipping.Interface.I_Shipment, System.IDisposable
    {
        /// <summary>
        /// Designer-built layout; all Properties inits are batched between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcRecipient = new DevExpress.XtraEditors.GroupControl();
            this.frintCountry = new Shipping.Controls.Cl_CountryLookUpEdit();
            this.frmBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.ttbCheckStatus = new DevExpress.XtraBars.BarButtonItem();
            this.ttbNotificationOperation = new DevExpress.XtraBars.BarButtonItem();
            this.ttbOrderCourier = new DevExpress.XtraBars.BarButtonItem();
            this.ttbSend = new DevExpress.XtraBars.BarButtonItem();
            this.ttbDownloadLabel = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.stlStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ttbOperations = new DevExpress.XtraBars.BarSubItem();
            this.ttbNotification = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.frintAddressType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsAddresses = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtRecipient = new DevExpress.XtraEditors.LabelControl();
            this.frtxtCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtCity = new DevExpress.XtraEditors.TextEdit();
            this.btnClearRecipient = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectRecipient = new DevExpress.XtraEditors.SimpleButton();
            this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtMobile = new DevExpress.XtraEditors.TextEdit();
            this.frtxtStreet = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtFlat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtHouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtPostCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtLastName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gpcShipment = new DevExpress.XtraEditors.GroupControl();
            this.frintCourierAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCourierAccounts = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblAllegroOneDeliveryMethod = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.frintParcelType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsParcelTypeDataSource = new System.Windows.Forms.BindingSource(this.components);
            this.frintCourierType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCourierDictionaryValues = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.frmShipmentTabs = new DevExpress.XtraTab.XtraTabControl();
            this.tabParcel = new DevExpress.XtraTab.XtraTabPage();
            this.tabNotes = new DevExpress.XtraTab.XtraTabPage();
            this.vruRemarks = new Shipping.View.Shipment.View.UC_ShipmentRemarks();
            this.tabCourier = new DevExpress.XtraTab.XtraTabPage();
            this.vruCourier = new Shipping.View.Shipment.View.UC_ShipmentCourier();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcRecipient)).BeginInit();
            this.gpcRecipient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintAddressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtFlat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcShipment)).BeginInit();
            this.gpcShipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCourierAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCourierAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintParcelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcelTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCourierType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCourierDictionaryValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmShipmentTabs)).BeginInit();
            this.frmShipmentTabs.SuspendLayout();
            this.tabNotes.SuspendLayout();
            this.tabCourier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcRecipient
            // 
            this.gpcRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcRecipient.Controls.Add(this.frintCountry);
            this.gpcRecipient.Controls.Add(this.labelControl17);
            this.gpcRecipient.Controls.Add(this.frtxtEmail);
            this.gpcRecipient.Controls.Add(this.labelControl9);
            this.gpcRecipient.Controls.Add(this.frintAddressType);
            this.gpcRecipient.Controls.Add(this.labelControl13);
            this.gpcRecipient.Controls.Add(this.frtxtRecipient);
            this.gpcRecipient.Controls.Add(this.frtxtCompany);
            this.gpcRecipient.Controls.Add(this.labelControl12);
            this.gpcRecipient.Controls.Add(this.labelControl4);
            this.gpcRecipient.Controls.Add(this.frtxtCity);
            this.gpcRecipient.Controls.Add(this.btnClearRecipient);
            this.gpcRecipient.Controls.Add(this.btnSelectRecipient);
            this.gpcRecipient.Controls.Add(this.labelControl6);
            this.gpcRecipient.Controls.Add(this.frtxtMobile);
            this.gpcRecipient.Controls.Add(this.frtxtStreet);
            this.gpcRecipient.Controls.Add(this.labelControl15);
            this.gpcRecipient.Controls.Add(this.frtxtFlat);
            this.gpcRecipient.Controls.Add(this.labelControl7);
            this.gpcRecipient.Controls.Add(this.frtxtHouse);
            this.gpcRecipient.Controls.Add(this.labelControl8);
            this.gpcRecipient.Controls.Add(this.frtxtPostCode);
            this.gpcRecipient.Controls.Add(this.labelControl5);
            this.gpcRecipient.Controls.Add(this.frtxtLastName);
            this.gpcRecipient.Controls.Add(this.labelControl3);
            this.gpcRecipient.Controls.Add(this.frtxtName);
            this.gpcRecipient.Controls.Add(this.labelControl2);
            this.gpcRecipient.Controls.Add(this.labelControl1);
            this.gpcRecipient.Location = new System.Drawing.Point(4, 32);
            this.gpcRecipient.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcRecipient.Name = "gpcRecipient";
            this.gpcRecipient.Size = new System.Drawing.Size(838, 180);
            this.gpcRecipient.TabIndex = 0;
            this.gpcRecipient.Text = "Adresat";
            // 
            // frintCountry
            // 
            this.frintCountry.Location = new System.Drawing.Point(344, 147);
            this.frintCountry.MenuManager = this.frmBarManager;
            this.frintCountry.Name = "frintCountry";
            this.frintCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintCountry.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pa_Nazwa", "Państwo", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCountry.Properties.DisplayMember = "pa_Nazwa";
            this.frintCountry.Properties.NullText = "Wybierz państwo";
            this.frintCountry.Properties.ValueMember = "pa_Id";
            this.frintCountry.Size = new System.Drawing.Size(155, 20);
            this.frintCountry.TabIndex = 27;
            this.frintCountry.ToolTip = "Państwo";
            this.frintCountry.EditValueChanged += new System.EventHandler(this.frintCountry_EditValueChanged);
            // 
            // frmBarManager
            // 
            this.frmBarManager.AllowCustomization = false;
            this.frmBarManager.AllowMoveBarOnToolbar = false;
            this.frmBarManager.AllowQuickCustomization = false;
            this.frmBarManager.AllowShowToolbarsPopup = false;
            this.frmBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.frmBarManager.DockControls.Add(this.barDockControlTop);
            this.frmBarManager.DockControls.Add(this.barDockControlBottom);
            this.frmBarManager.DockControls.Add(this.barDockControlLeft);
            this.frmBarManager.DockControls.Add(this.barDockControlRight);
            this.frmBarManager.Form = this;
            this.frmBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.ttbOperations,
            this.ttbNotification,
            this.barSubItem1,
            this.ttbNotificationOperation,
            this.stlStatus,
            this.ttbCheckStatus,
            this.ttbOrderCourier,
            this.ttbSend,
            this.ttbDownloadLabel,
            this.btnDelete});
            this.frmBarManager.MainMenu = this.bar1;
            this.frmBarManager.MaxItemId = 18;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Operacje";
            this.barSubItem1.Id = 6;
            this.barSubItem1.ImageOptions.Image = global::Shipping.Properties.Resources.realvista_webdesign_email_list_16;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbCheckStatus, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbNotificationOperation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbOrderCourier),
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbSend),
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbDownloadLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // ttbCheckStatus
            // 
            this.ttbCheckStatus.Caption = "Sprawdź status";
            this.ttbCheckStatus.Id = 11;
            this.ttbCheckStatus.Name = "ttbCheckStatus";
            this.ttbCheckStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbCheckStatus_ItemClick);
            // 
            // ttbNotificationOperation
            // 
            this.ttbNotificationOperation.Caption = "Awizacja";
            this.ttbNotificationOperation.Id = 7;
            this.ttbNotificationOperation.Name = "ttbNotificationOperation";
            this.ttbNotificationOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbNotificationOperation_ItemClick);
            // 
            // ttbOrderCourier
            // 
            this.ttbOrderCourier.Caption = "Zamówienie kuriera";
            this.ttbOrderCourier.Id = 14;
            this.ttbOrderCourier.Name = "ttbOrderCourier";
            this.ttbOrderCourier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbOrderCourier_ItemClick);
            // 
            // ttbSend
            // 
            this.ttbSend.Caption = "Wyślij";
            this.ttbSend.Id = 15;
            this.ttbSend.Name = "ttbSend";
            this.ttbSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbSend_ItemClick);
            // 
            // ttbDownloadLabel
            // 
            this.ttbDownloadLabel.Caption = "Pobierz etykietę";
            this.ttbDownloadLabel.Id = 16;
            this.ttbDownloadLabel.Name = "ttbDownloadLabel";
            this.ttbDownloadLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbDownloadLabel_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Usuń";
            this.btnDelete.Id = 17;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "StatusBar";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.FloatLocation = new System.Drawing.Point(1856, 579);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.stlStatus)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "StatusBar";
            // 
            // stlStatus
            // 
            this.stlStatus.Caption = "Status:";
            this.stlStatus.Id = 8;
            this.stlStatus.Name = "stlStatus";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.frmBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(846, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 685);
            this.barDockControlBottom.Manager = this.frmBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(846, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.frmBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 657);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(846, 28);
            this.barDockControlRight.Manager = this.frmBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 657);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ttbOperations
            // 
            this.ttbOperations.Caption = "Operacje";
            this.ttbOperations.Id = 4;
            this.ttbOperations.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbNotification)});
            this.ttbOperations.Name = "ttbOperations";
            // 
            // ttbNotification
            // 
            this.ttbNotification.Caption = "Awizacja";
            this.ttbNotification.Id = 5;
            this.ttbNotification.Name = "ttbNotification";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(259, 150);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(45, 13);
            this.labelControl17.TabIndex = 26;
            this.labelControl17.Text = "Państwo:";
            // 
            // frtxtEmail
            // 
            this.frtxtEmail.Location = new System.Drawing.Point(587, 117);
            this.frtxtEmail.Name = "frtxtEmail";
            this.frtxtEmail.Properties.MaxLength = 50;
            this.frtxtEmail.Size = new System.Drawing.Size(155, 20);
            this.frtxtEmail.TabIndex = 21;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(518, 120);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(32, 13);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "E-mail:";
            // 
            // frintAddressType
            // 
            this.frintAddressType.Location = new System.Drawing.Point(89, 57);
            this.frintAddressType.Name = "frintAddressType";
            this.frintAddressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintAddressType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Adres", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintAddressType.Properties.DataSource = this.bsAddresses;
            this.frintAddressType.Properties.DisplayMember = "Name";
            this.frintAddressType.Properties.NullText = "Wybierz typ adresu";
            this.frintAddressType.Properties.ValueMember = "Id";
            this.frintAddressType.Size = new System.Drawing.Size(155, 20);
            this.frintAddressType.TabIndex = 3;
            this.frintAddressType.EditValueChanged += new System.EventHandler(this.frintAddressType_EditValueChanged);
            this.frintAddressType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintAddressType_EditValueChanging);
            // 
            // bsAddresses
            // 
            this.bsAddresses.DataSource = typeof(Shipping.Entity.ClE_AddressObject);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 60);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(58, 13);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "Typ adresu:";
            // 
            // frtxtRecipient
            // 
            this.frtxtRecipient.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.frtxtRecipient.Appearance.Options.UseFont = true;
            this.frtxtRecipient.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frtxtRecipient.Location = new System.Drawing.Point(89, 30);
            this.frtxtRecipient.Name = "frtxtRecipient";
            this.frtxtRecipient.Size = new System.Drawing.Size(325, 13);
            this.frtxtRecipient.TabIndex = 1;
            this.frtxtRecipient.Text = "Kontrahent";
            // 
            // frtxtCompany
            // 
            this.frtxtCompany.Location = new System.Drawing.Point(89, 87);
            this.frtxtCompany.Name = "frtxtCompany";
            this.frtxtCompany.Properties.MaxLength = 51;
            this.frtxtCompany.Size = new System.Drawing.Size(155, 20);
            this.frtxtCompany.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 90);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 13);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "Firma:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(518, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Miejscowość:";
            // 
            // frtxtCity
            // 
            this.frtxtCity.Location = new System.Drawing.Point(587, 87);
            this.frtxtCity.Name = "frtxtCity";
            this.frtxtCity.Properties.MaxLength = 50;
            this.frtxtCity.Size = new System.Drawing.Size(155, 20);
            this.frtxtCity.TabIndex = 13;
            this.frtxtCity.EditValueChanged += new System.EventHandler(this.frtxtCity_EditValueChanged);
            // 
            // btnClearRecipient
            // 
            this.btnClearRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearRecipient.ImageOptions.Image = global::Shipping.Properties.Resources.cross_24;
            this.btnClearRecipient.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearRecipient.Location = new System.Drawing.Point(771, 24);
            this.btnClearRecipient.Name = "btnClearRecipient";
            this.btnClearRecipient.Size = new System.Drawing.Size(28, 28);
            this.btnClearRecipient.TabIndex = 28;
            this.btnClearRecipient.ToolTip = "Wyczyść dane adresata";
            this.btnClearRecipient.Click += new System.EventHandler(this.btnClearRecipient_Click);
            // 
            // btnSelectRecipient
            // 
            this.btnSelectRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectRecipient.ImageOptions.Image = global::Shipping.Properties.Resources.zoom1;
            this.btnSelectRecipient.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSelectRecipient.Location = new System.Drawing.Point(805, 24);
            this.btnSelectRecipient.Name = "btnSelectRecipient";
            this.btnSelectRecipient.Size = new System.Drawing.Size(28, 28);
            this.btnSelectRecipient.TabIndex = 29;
            this.btnSelectRecipient.ToolTip = "Wybierz dane teleadresowe";
            this.btnSelectRecipient.ToolTipController = this.frmToolTip;
            this.btnSelectRecipient.Click += new System.EventHandler(this.btnSelectRecipient_Click);
            // 
            // frmToolTip
            // 
            this.frmToolTip.AutoPopDelay = 500;
            this.frmToolTip.InitialDelay = 50;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 120);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Ulica:";
            // 
            // frtxtMobile
            // 
            this.frtxtMobile.Location = new System.Drawing.Point(105, 147);
            this.frtxtMobile.Name = "frtxtMobile";
            this.frtxtMobile.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frtxtMobile.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frtxtMobile.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.frtxtMobile.Properties.MaskSettings.Set("mask", "[0-9()\\–\\-\\+]*");
            this.frtxtMobile.Properties.MaskSettings.Set("showPlaceholders", false);
            this.frtxtMobile.Properties.MaxLength = 30;
            this.frtxtMobile.Size = new System.Drawing.Size(139, 20);
            this.frtxtMobile.TabIndex = 25;
            // 
            // frtxtStreet
            // 
            this.frtxtStreet.Location = new System.Drawing.Point(89, 117);
            this.frtxtStreet.Name = "frtxtStreet";
            this.frtxtStreet.Properties.MaxLength = 50;
            this.frtxtStreet.Size = new System.Drawing.Size(155, 20);
            this.frtxtStreet.TabIndex = 15;
            this.frtxtStreet.EditValueChanged += new System.EventHandler(this.frtxtStreet_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 150);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(79, 13);
            this.labelControl15.TabIndex = 24;
            this.labelControl15.Text = "Tel. komórkowy:";
            // 
            // frtxtFlat
            // 
            this.frtxtFlat.Location = new System.Drawing.Point(444, 117);
            this.frtxtFlat.Name = "frtxtFlat";
            this.frtxtFlat.Properties.MaxLength = 20;
            this.frtxtFlat.Size = new System.Drawing.Size(55, 20);
            this.frtxtFlat.TabIndex = 19;
            this.frtxtFlat.EditValueChanged += new System.EventHandler(this.frtxtFlat_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(410, 120);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(28, 13);
            this.labelControl7.TabIndex = 18;
            this.labelControl7.Text = "Lokal:";
            // 
            // frtxtHouse
            // 
            this.frtxtHouse.Location = new System.Drawing.Point(344, 117);
            this.frtxtHouse.Name = "frtxtHouse";
            this.frtxtHouse.Properties.MaxLength = 20;
            this.frtxtHouse.Size = new System.Drawing.Size(55, 20);
            this.frtxtHouse.TabIndex = 17;
            this.frtxtHouse.EditValueChanged += new System.EventHandler(this.frtxtHouse_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(259, 120);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(25, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Dom:";
            // 
            // frtxtPostCode
            // 
            this.frtxtPostCode.Location = new System.Drawing.Point(344, 87);
            this.frtxtPostCode.Name = "frtxtPostCode";
            this.frtxtPostCode.Properties.MaxLength = 11;
            this.frtxtPostCode.Size = new System.Drawing.Size(155, 20);
            this.frtxtPostCode.TabIndex = 11;
            this.frtxtPostCode.EditValueChanged += new System.EventHandler(this.frtxtPostCode_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(259, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Kod pocztowy:";
            // 
            // frtxtLastName
            // 
            this.frtxtLastName.Location = new System.Drawing.Point(587, 57);
            this.frtxtLastName.Name = "frtxtLastName";
            this.frtxtLastName.Properties.MaxLength = 50;
            this.frtxtLastName.Size = new System.Drawing.Size(155, 20);
            this.frtxtLastName.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(518, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Nazwisko:";
            // 
            // frtxtName
            // 
            this.frtxtName.Location = new System.Drawing.Point(344, 57);
            this.frtxtName.Name = "frtxtName";
            this.frtxtName.Properties.MaxLength = 50;
            this.frtxtName.Size = new System.Drawing.Size(155, 20);
            this.frtxtName.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(259, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Imię:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Odbiorca:";
            // 
            // gpcShipment
            // 
            this.gpcShipment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcShipment.Controls.Add(this.frintCourierAccount);
            this.gpcShipment.Controls.Add(this.labelControl10);
            this.gpcShipment.Controls.Add(this.lblAllegroOneDeliveryMethod);
            this.gpcShipment.Controls.Add(this.labelControl14);
            this.gpcShipment.Controls.Add(this.frintParcelType);
            this.gpcShipment.Controls.Add(this.frintCourierType);
            this.gpcShipment.Controls.Add(this.labelControl11);
            this.gpcShipment.Controls.Add(this.frmShipmentTabs);
            this.gpcShipment.Location = new System.Drawing.Point(4, 217);
            this.gpcShipment.Margin = new System.Windows.Forms.Padding(0, 3, 0, 10);
            this.gpcShipment.Name = "gpcShipment";
            this.gpcShipment.Size = new System.Drawing.Size(838, 430);
            this.gpcShipment.TabIndex = 1;
            this.gpcShipment.Text = "Dane przesyłki";
            // 
            // frintCourierAccount
            // 
            this.frintCourierAccount.Location = new System.Drawing.Point(83, 56);
            this.frintCourierAccount.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.frintCourierAccount.Name = "frintCourierAccount";
            this.frintCourierAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCourierAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 400, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_desc", "Opis", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCourierAccount.Properties.DataSource = this.bsCourierAccounts;
            this.frintCourierAccount.Properties.DisplayMember = "xv_name";
            this.frintCourierAccount.Properties.NullText = "Wybierz konto";
            this.frintCourierAccount.Properties.PopupFormMinSize = new System.Drawing.Size(400, 0);
            this.frintCourierAccount.Properties.ValueMember = "xv_id";
            this.frintCourierAccount.Size = new System.Drawing.Size(172, 20);
            this.frintCourierAccount.TabIndex = 15;
            this.frintCourierAccount.ToolTip = "Wybierz konto";
            this.frintCourierAccount.EditValueChanged += new System.EventHandler(this.frintCourierAccount_EditValueChanged);
            // 
            // bsCourierAccounts
            // 
            this.bsCourierAccounts.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(45, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(32, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "Konto:";
            // 
            // lblAllegroOneDeliveryMethod
            // 
            this.lblAllegroOneDeliveryMethod.BackColor = System.Drawing.Color.Transparent;
            this.lblAllegroOneDeliveryMethod.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.lblAllegroOneDeliveryMethod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblAllegroOneDeliveryMethod.InfoText = "";
            this.lblAllegroOneDeliveryMethod.InfoTitle = "Wybrany przez klienta typ przesyłki:";
            this.lblAllegroOneDeliveryMethod.Location = new System.Drawing.Point(749, 33);
            this.lblAllegroOneDeliveryMethod.Margin = new System.Windows.Forms.Padding(4);
            this.lblAllegroOneDeliveryMethod.Name = "lblAllegroOneDeliveryMethod";
            this.lblAllegroOneDeliveryMethod.Size = new System.Drawing.Size(16, 16);
            this.lblAllegroOneDeliveryMethod.TabIndex = 5;
            this.lblAllegroOneDeliveryMethod.TabStop = false;
            this.lblAllegroOneDeliveryMethod.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(269, 33);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(67, 13);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "Typ przesyłki:";
            // 
            // frintParcelType
            // 
            this.frintParcelType.Location = new System.Drawing.Point(344, 30);
            this.frintParcelType.Name = "frintParcelType";
            this.frintParcelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintParcelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintParcelType.Properties.DataSource = this.bsParcelTypeDataSource;
            this.frintParcelType.Properties.DisplayMember = "xv_name";
            this.frintParcelType.Properties.NullText = "Wybierz typ paczki";
            this.frintParcelType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.frintParcelType.Properties.ValueMember = "xv_obid";
            this.frintParcelType.Size = new System.Drawing.Size(398, 20);
            this.frintParcelType.TabIndex = 3;
            this.frintParcelType.EditValueChanged += new System.EventHandler(this.frintParcelType_EditValueChanged);
            this.frintParcelType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintParcelType_EditValueChanging);
            // 
            // bsParcelTypeDataSource
            // 
            this.bsParcelTypeDataSource.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // frintCourierType
            // 
            this.frintCourierType.Location = new System.Drawing.Point(83, 30);
            this.frintCourierType.Name = "frintCourierType";
            this.frintCourierType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCourierType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCourierType.Properties.DataSource = this.bsCourierDictionaryValues;
            this.frintCourierType.Properties.DisplayMember = "xv_name";
            this.frintCourierType.Properties.NullText = "Wybierz przewoźnika";
            this.frintCourierType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.frintCourierType.Properties.ValueMember = "xv_obid";
            this.frintCourierType.Size = new System.Drawing.Size(172, 20);
            this.frintCourierType.TabIndex = 1;
            this.frintCourierType.EditValueChanged += new System.EventHandler(this.frintCourierType_EditValueChanged);
            this.frintCourierType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintCourierType_EditValueChanging);
            // 
            // bsCourierDictionaryValues
            // 
            this.bsCourierDictionaryValues.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 33);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(57, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Przewoźnik:";
            // 
            // frmShipmentTabs
            // 
            this.frmShipmentTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frmShipmentTabs.Location = new System.Drawing.Point(5, 85);
            this.frmShipmentTabs.Name = "frmShipmentTabs";
            this.frmShipmentTabs.SelectedTabPage = this.tabParcel;
            this.frmShipmentTabs.Size = new System.Drawing.Size(828, 340);
            this.frmShipmentTabs.TabIndex = 4;
            this.frmShipmentTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabParcel,
            this.tabNotes,
            this.tabCourier});
            // 
            // tabParcel
            // 
            this.tabParcel.Name = "tabParcel";
            this.tabParcel.Size = new System.Drawing.Size(826, 311);
            this.tabParcel.Text = "Paczki";
            // 
            // tabNotes
            // 
            this.tabNotes.Controls.Add(this.vruRemarks);
            this.tabNotes.Name = "tabNotes";
            this.tabNotes.Padding = new System.Windows.Forms.Padding(4);
            this.tabNotes.Size = new System.Drawing.Size(826, 311);
            this.tabNotes.Text = "Uwagi";
            // 
            // vruRemarks
            // 
            this.vruRemarks.Location = new System.Drawing.Point(4, 4);
            this.vruRemarks.Name = "vruRemarks";
            this.vruRemarks.Notes = "";
            this.vruRemarks.Size = new System.Drawing.Size(818, 165);
            this.vruRemarks.TabIndex = 1;
            // 
            // tabCourier
            // 
            this.tabCourier.Controls.Add(this.vruCourier);
            this.tabCourier.Name = "tabCourier";
            this.tabCourier.Padding = new System.Windows.Forms.Padding(4);
            this.tabCourier.Size = new System.Drawing.Size(826, 311);
            this.tabCourier.Text = "Kurier";
            // 
            // vruCourier
            // 
            this.vruCourier.CourierName = "";
            this.vruCourier.CourierNameLabel = "Nazwa kuriera:";
            this.vruCourier.CourierPhone = "";
            this.vruCourier.CourierRemarks = "";
            this.vruCourier.CourierRemarksLabel = "Uwagi dla kuriera:";
            this.vruCourier.CourierRemarksLabelVisibility = false;
            this.vruCourier.CourierRemarksVisibility = false;
            this.vruCourier.Location = new System.Drawing.Point(4, 4);
            this.vruCourier.Name = "vruCourier";
            this.vruCourier.Size = new System.Drawing.Size(818, 123);
            this.vruCourier.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(762, 657);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Anuluj";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(684, 657);
            this.btnSave.Margin = new System.Windows.Forms.Padding(7, 10, 3, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // Frm_Shipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 709);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gpcShipment);
            this.Controls.Add(this.gpcRecipient);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Shipment";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przesyłka";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Shipment_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Shipment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcRecipient)).EndInit();
            this.gpcRecipient.ResumeLayout(false);
            this.gpcRecipient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintAddressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtFlat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcShipment)).EndInit();
            this.gpcShipment.ResumeLayout(false);
            this.gpcShipment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCourierAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCourierAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintParcelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcelTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCourierType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCourierDictionaryValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmShipmentTabs)).EndInit();
            this.frmShipmentTabs.ResumeLayout(false);
            this.tabNotes.ResumeLayout(false);
            this.tabCourier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
