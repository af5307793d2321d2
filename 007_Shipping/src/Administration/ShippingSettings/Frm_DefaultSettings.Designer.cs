namespace Shipping.Administration.ShippingSettings
{
	partial class Frm_DefaultSettings
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.frmShipmentSettings = new DevExpress.XtraTab.XtraTabControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.frintParcelType = new DevExpress.XtraEditors.LookUpEdit();
			this.bsParcelTypes = new System.Windows.Forms.BindingSource(this.components);
			this.frtxtTemplateName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.frmPanelTemplateName = new DevExpress.XtraEditors.PanelControl();
			this.frintCourierType = new DevExpress.XtraEditors.LookUpEdit();
			this.bsCourierType = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.frmBarManager = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.ttbEditParcel = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.frintCourierAccount = new DevExpress.XtraEditors.LookUpEdit();
			this.bsCourierAccounts = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.frmShipmentSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintParcelType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsParcelTypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtTemplateName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmPanelTemplateName)).BeginInit();
			this.frmPanelTemplateName.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintCourierType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCourierType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintCourierAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCourierAccounts)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(676, 515);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 6;
			this.btnSave.Text = "Zapisz";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(757, 515);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Anuluj";
			// 
			// frmShipmentSettings
			// 
			this.frmShipmentSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.frmShipmentSettings.Location = new System.Drawing.Point(7, 82);
			this.frmShipmentSettings.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
			this.frmShipmentSettings.Name = "frmShipmentSettings";
			this.frmShipmentSettings.Size = new System.Drawing.Size(835, 423);
			this.frmShipmentSettings.TabIndex = 5;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(14, 61);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(67, 13);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Typ przesyłki:";
			// 
			// frintParcelType
			// 
			this.frintParcelType.Location = new System.Drawing.Point(87, 58);
			this.frintParcelType.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
			this.frintParcelType.Name = "frintParcelType";
			this.frintParcelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintParcelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 400, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_desc", "Opis", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintParcelType.Properties.DataSource = this.bsParcelTypes;
			this.frintParcelType.Properties.DisplayMember = "xv_name";
			this.frintParcelType.Properties.NullText = "Wybierz typ paczki";
			this.frintParcelType.Properties.PopupFormMinSize = new System.Drawing.Size(400, 0);
			this.frintParcelType.Properties.ValueMember = "xv_obid";
			this.frintParcelType.Size = new System.Drawing.Size(207, 20);
			this.frintParcelType.TabIndex = 3;
			this.frintParcelType.ToolTip = "Wybierz typ paczki.";
			this.frintParcelType.EditValueChanged += new System.EventHandler(this.frintParcelType_EditValueChanged);
			this.frintParcelType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintParcelType_EditValueChanging);
			// 
			// bsParcelTypes
			// 
			this.bsParcelTypes.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// frtxtTemplateName
			// 
			this.frtxtTemplateName.Location = new System.Drawing.Point(98, 6);
			this.frtxtTemplateName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtTemplateName.Name = "frtxtTemplateName";
			this.frtxtTemplateName.Properties.MaxLength = 50;
			this.frtxtTemplateName.Size = new System.Drawing.Size(123, 20);
			this.frtxtTemplateName.TabIndex = 1;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(8, 9);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(84, 13);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "Nazwa szablonu: ";
			// 
			// frmPanelTemplateName
			// 
			this.frmPanelTemplateName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.frmPanelTemplateName.Controls.Add(this.labelControl2);
			this.frmPanelTemplateName.Controls.Add(this.frtxtTemplateName);
			this.frmPanelTemplateName.Location = new System.Drawing.Point(604, 26);
			this.frmPanelTemplateName.Name = "frmPanelTemplateName";
			this.frmPanelTemplateName.Size = new System.Drawing.Size(228, 28);
			this.frmPanelTemplateName.TabIndex = 4;
			this.frmPanelTemplateName.Visible = false;
			// 
			// frintCourierType
			// 
			this.frintCourierType.Enabled = false;
			this.frintCourierType.Location = new System.Drawing.Point(87, 32);
			this.frintCourierType.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
			this.frintCourierType.Name = "frintCourierType";
			this.frintCourierType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintCourierType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_desc", "Opis", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintCourierType.Properties.DataSource = this.bsCourierType;
			this.frintCourierType.Properties.DisplayMember = "xv_name";
			this.frintCourierType.Properties.NullText = "Wybierz przewoźnika";
			this.frintCourierType.Properties.ValueMember = "xv_obid";
			this.frintCourierType.Size = new System.Drawing.Size(207, 20);
			this.frintCourierType.TabIndex = 1;
			this.frintCourierType.EditValueChanged += new System.EventHandler(this.frintCourierType_EditValueChanged);
			this.frintCourierType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintCourierType_EditValueChanging);
			// 
			// bsCourierType
			// 
			this.bsCourierType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(14, 35);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(57, 13);
			this.labelControl11.TabIndex = 0;
			this.labelControl11.Text = "Przewoźnik:";
			// 
			// epvError
			// 
			this.epvError.ContainerControl = this;
			// 
			// frmBarManager
			// 
			this.frmBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
			this.frmBarManager.DockControls.Add(this.barDockControlTop);
			this.frmBarManager.DockControls.Add(this.barDockControlBottom);
			this.frmBarManager.DockControls.Add(this.barDockControlLeft);
			this.frmBarManager.DockControls.Add(this.barDockControlRight);
			this.frmBarManager.Form = this;
			this.frmBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.ttbEditParcel});
			this.frmBarManager.MainMenu = this.bar2;
			this.frmBarManager.MaxItemId = 3;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DisableCustomization = true;
			this.bar2.OptionsBar.DrawBorder = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Paczka";
			this.barSubItem1.Id = 1;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbEditParcel)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// ttbEditParcel
			// 
			this.ttbEditParcel.Caption = "Edytuj";
			this.ttbEditParcel.Id = 2;
			this.ttbEditParcel.ImageOptions.ImageIndex = 0;
			this.ttbEditParcel.Name = "ttbEditParcel";
			this.ttbEditParcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbEditParcel_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.frmBarManager;
			this.barDockControlTop.Size = new System.Drawing.Size(844, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 545);
			this.barDockControlBottom.Manager = this.frmBarManager;
			this.barDockControlBottom.Size = new System.Drawing.Size(844, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.frmBarManager;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 521);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(844, 24);
			this.barDockControlRight.Manager = this.frmBarManager;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 521);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(315, 35);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(32, 13);
			this.labelControl3.TabIndex = 12;
			this.labelControl3.Text = "Konto:";
			// 
			// frintCourierAccount
			// 
			this.frintCourierAccount.Location = new System.Drawing.Point(353, 32);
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
			this.frintCourierAccount.Size = new System.Drawing.Size(170, 20);
			this.frintCourierAccount.TabIndex = 13;
			this.frintCourierAccount.ToolTip = "Wybierz konto";
			this.frintCourierAccount.EditValueChanged += new System.EventHandler(this.frintCourierAccount_EditValueChanged);
			// 
			// bsCourierAccounts
			// 
			this.bsCourierAccounts.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// Frm_DefaultSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(844, 545);
			this.Controls.Add(this.frintCourierAccount);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.frintCourierType);
			this.Controls.Add(this.labelControl11);
			this.Controls.Add(this.frmPanelTemplateName);
			this.Controls.Add(this.frintParcelType);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.frmShipmentSettings);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_DefaultSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Domyślne wartości";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_DefaultSettings_FormClosing);
			this.Load += new System.EventHandler(this.Frm_DefaultSettings_Load);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_DefaultSettings_MouseMove);
			((System.ComponentModel.ISupportInitialize)(this.frmShipmentSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frintParcelType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsParcelTypes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtTemplateName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmPanelTemplateName)).EndInit();
			this.frmPanelTemplateName.ResumeLayout(false);
			this.frmPanelTemplateName.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintCourierType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCourierType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frintCourierAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCourierAccounts)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraTab.XtraTabControl frmShipmentSettings;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LookUpEdit frintParcelType;
		private System.Windows.Forms.BindingSource bsParcelTypes;
		private DevExpress.XtraEditors.TextEdit frtxtTemplateName;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.PanelControl frmPanelTemplateName;
		private DevExpress.XtraEditors.LookUpEdit frintCourierType;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private System.Windows.Forms.BindingSource bsCourierType;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarManager frmBarManager;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem ttbEditParcel;
		private DevExpress.XtraEditors.LookUpEdit frintCourierAccount;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.Windows.Forms.BindingSource bsCourierAccounts;
	}
}
