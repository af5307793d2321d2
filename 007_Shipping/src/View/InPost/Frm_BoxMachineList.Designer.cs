using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraEditors;

namespace Shipping.View.InPost
{
	partial class Frm_BoxMachineList
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.gpcSearchOptions = new DevExpress.XtraEditors.GroupControl();
			this.frinfoBoxMachineDistance = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
			this.frintDistanceFromRelativePoint = new DevExpress.XtraEditors.SpinEdit();
			this.lblDistanceUoM = new DevExpress.XtraEditors.LabelControl();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.frintPaymentType = new DevExpress.XtraEditors.LookUpEdit();
			this.bsCod = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.frintBoxMachineType = new DevExpress.XtraEditors.LookUpEdit();
			this.bsBoxMachineType = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.lblDistanceFromRelativePoint = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.frintBoxMachineSearchOption = new DevExpress.XtraEditors.RadioGroup();
			this.gpcBoxMachine = new DevExpress.XtraEditors.GroupControl();
			this.grcBoxMachines = new DevExpress.XtraGrid.GridControl();
			this.bsBoxMachines = new System.Windows.Forms.BindingSource(this.components);
			this.grvBoxMachines = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProvince = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStreet = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBuildingNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDistance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gpcSearchOptions)).BeginInit();
			this.gpcSearchOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintDistanceFromRelativePoint.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintPaymentType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintBoxMachineType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBoxMachineType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintBoxMachineSearchOption.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcBoxMachine)).BeginInit();
			this.gpcBoxMachine.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grcBoxMachines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBoxMachines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvBoxMachines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
			this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.btnSave.Appearance.Options.UseBackColor = true;
			this.btnSave.Location = new System.Drawing.Point(401, 606);
			this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.btnSave.Text = "Wybierz";
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
			this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.btnCancel.Appearance.Options.UseBackColor = true;
			this.btnCancel.Location = new System.Drawing.Point(482, 606);
			this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			// 
			// gpcSearchOptions
			// 
			this.gpcSearchOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gpcSearchOptions.Controls.Add(this.frinfoBoxMachineDistance);
			this.gpcSearchOptions.Controls.Add(this.frintDistanceFromRelativePoint);
			this.gpcSearchOptions.Controls.Add(this.lblDistanceUoM);
			this.gpcSearchOptions.Controls.Add(this.btnSearch);
			this.gpcSearchOptions.Controls.Add(this.frintPaymentType);
			this.gpcSearchOptions.Controls.Add(this.labelControl4);
			this.gpcSearchOptions.Controls.Add(this.frintBoxMachineType);
			this.gpcSearchOptions.Controls.Add(this.labelControl3);
			this.gpcSearchOptions.Controls.Add(this.lblDistanceFromRelativePoint);
			this.gpcSearchOptions.Controls.Add(this.labelControl1);
			this.gpcSearchOptions.Controls.Add(this.frintBoxMachineSearchOption);
			this.gpcSearchOptions.Location = new System.Drawing.Point(4, 4);
			this.gpcSearchOptions.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.gpcSearchOptions.Name = "gpcSearchOptions";
			this.gpcSearchOptions.Size = new System.Drawing.Size(553, 150);
			this.gpcSearchOptions.TabIndex = 0;
			this.gpcSearchOptions.Text = "Opcje wyszukiwania";
			// 
			// frinfoBoxMachineDistance
			// 
			this.frinfoBoxMachineDistance.BackColor = System.Drawing.Color.Transparent;
			this.frinfoBoxMachineDistance.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.frinfoBoxMachineDistance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.frinfoBoxMachineDistance.InfoText = "Spośród określonej odległości najbliższych paczkomatów zostaną wyświetlone paczkom" +
    "aty posiadające wybraną formę płatności.\r\n";
			this.frinfoBoxMachineDistance.InfoTitle = "";
			this.frinfoBoxMachineDistance.Location = new System.Drawing.Point(381, 122);
			this.frinfoBoxMachineDistance.Margin = new System.Windows.Forms.Padding(4);
			this.frinfoBoxMachineDistance.Name = "frinfoBoxMachineDistance";
			this.frinfoBoxMachineDistance.Size = new System.Drawing.Size(16, 16);
			this.frinfoBoxMachineDistance.TabIndex = 12;
			// 
			// frintDistanceFromRelativePoint
			// 
			this.frintDistanceFromRelativePoint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.frintDistanceFromRelativePoint.Location = new System.Drawing.Point(288, 120);
			this.frintDistanceFromRelativePoint.Name = "frintDistanceFromRelativePoint";
			this.frintDistanceFromRelativePoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintDistanceFromRelativePoint.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.frintDistanceFromRelativePoint.Size = new System.Drawing.Size(67, 20);
			this.frintDistanceFromRelativePoint.TabIndex = 11;
			// 
			// lblDistanceUoM
			// 
			this.lblDistanceUoM.Location = new System.Drawing.Point(361, 123);
			this.lblDistanceUoM.Name = "lblDistanceUoM";
			this.lblDistanceUoM.Size = new System.Drawing.Size(13, 13);
			this.lblDistanceUoM.TabIndex = 10;
			this.lblDistanceUoM.Text = "km";
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSearch.Location = new System.Drawing.Point(416, 118);
			this.btnSearch.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 8;
			this.btnSearch.Text = "Wyszukaj";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// frintPaymentType
			// 
			this.frintPaymentType.Location = new System.Drawing.Point(106, 90);
			this.frintPaymentType.Name = "frintPaymentType";
			this.frintPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintPaymentType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Forma płatności", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintPaymentType.Properties.DataSource = this.bsCod;
			this.frintPaymentType.Properties.DisplayMember = "Name";
			this.frintPaymentType.Properties.NullText = "Wybierz formę płatności";
			this.frintPaymentType.Properties.ValueMember = "Id";
			this.frintPaymentType.Size = new System.Drawing.Size(148, 20);
			this.frintPaymentType.TabIndex = 7;
			// 
			// bsCod
			// 
			this.bsCod.DataSource = typeof(global::Shipping.Utilities.Cl_DictionaryObject);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(20, 93);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(80, 13);
			this.labelControl4.TabIndex = 6;
			this.labelControl4.Text = "Forma płatności:";
			// 
			// frintBoxMachineType
			// 
			this.frintBoxMachineType.Location = new System.Drawing.Point(106, 60);
			this.frintBoxMachineType.Name = "frintBoxMachineType";
			this.frintBoxMachineType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintBoxMachineType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Rodzaj", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintBoxMachineType.Properties.DataSource = this.bsBoxMachineType;
			this.frintBoxMachineType.Properties.DisplayMember = "Name";
			this.frintBoxMachineType.Properties.NullText = "Wybierz rodzaj";
			this.frintBoxMachineType.Properties.ValueMember = "Id";
			this.frintBoxMachineType.Size = new System.Drawing.Size(148, 20);
			this.frintBoxMachineType.TabIndex = 5;
			// 
			// bsBoxMachineType
			// 
			this.bsBoxMachineType.DataSource = typeof(global::Shipping.Utilities.Cl_DictionaryObject);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(20, 63);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(37, 13);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "Rodzaj:";
			// 
			// lblDistanceFromRelativePoint
			// 
			this.lblDistanceFromRelativePoint.Location = new System.Drawing.Point(20, 123);
			this.lblDistanceFromRelativePoint.Name = "lblDistanceFromRelativePoint";
			this.lblDistanceFromRelativePoint.Size = new System.Drawing.Size(262, 13);
			this.lblDistanceFromRelativePoint.TabIndex = 2;
			this.lblDistanceFromRelativePoint.Text = "Odległość od podanego adresu dostarczenia przesyłki:";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(20, 30);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(61, 13);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Paczkomaty:";
			// 
			// frintBoxMachineSearchOption
			// 
			this.frintBoxMachineSearchOption.EditValue = 1;
			this.frintBoxMachineSearchOption.Location = new System.Drawing.Point(103, 24);
			this.frintBoxMachineSearchOption.Name = "frintBoxMachineSearchOption";
			this.frintBoxMachineSearchOption.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.frintBoxMachineSearchOption.Properties.Appearance.Options.UseBackColor = true;
			this.frintBoxMachineSearchOption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.frintBoxMachineSearchOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "wszystkie paczkomaty"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "najbliższe paczkomaty")});
			this.frintBoxMachineSearchOption.Size = new System.Drawing.Size(379, 28);
			this.frintBoxMachineSearchOption.TabIndex = 0;
			this.frintBoxMachineSearchOption.SelectedIndexChanged += new System.EventHandler(this.frintBoxMachineSearchOption_SelectedIndexChanged);
			// 
			// gpcBoxMachine
			// 
			this.gpcBoxMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gpcBoxMachine.Controls.Add(this.grcBoxMachines);
			this.gpcBoxMachine.Location = new System.Drawing.Point(4, 160);
			this.gpcBoxMachine.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.gpcBoxMachine.Name = "gpcBoxMachine";
			this.gpcBoxMachine.Size = new System.Drawing.Size(553, 436);
			this.gpcBoxMachine.TabIndex = 1;
			this.gpcBoxMachine.Text = "Paczkomaty";
			// 
			// grcBoxMachines
			// 
			this.grcBoxMachines.DataSource = this.bsBoxMachines;
			this.grcBoxMachines.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcBoxMachines.Location = new System.Drawing.Point(2, 23);
			this.grcBoxMachines.MainView = this.grvBoxMachines;
			this.grcBoxMachines.Name = "grcBoxMachines";
			this.grcBoxMachines.Size = new System.Drawing.Size(549, 411);
			this.grcBoxMachines.TabIndex = 0;
			this.grcBoxMachines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBoxMachines});
			this.grcBoxMachines.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcBoxMachines_MouseDoubleClick);
			// 
			// bsBoxMachines
			// 
			this.bsBoxMachines.DataSource = typeof(Shipping.Utilities.InPost.Entity.ClE_InPostBoxMachine);
			// 
			// grvBoxMachines
			// 
			this.grvBoxMachines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colName,
            this.colType,
            this.colPostCode,
            this.colProvince,
            this.colStreet,
            this.colBuildingNumber,
            this.colCity,
            this.colDistance,
            this.colPaymentType});
			this.grvBoxMachines.GridControl = this.grcBoxMachines;
			this.grvBoxMachines.Name = "grvBoxMachines";
			this.grvBoxMachines.OptionsView.ShowAutoFilterRow = true;
			this.grvBoxMachines.OptionsView.ShowGroupPanel = false;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Paczkomat";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.AllowEdit = false;
			this.colDescription.OptionsColumn.AllowFocus = false;
			this.colDescription.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 0;
			this.colDescription.Width = 246;
			// 
			// colName
			// 
			this.colName.Caption = "Nazwa";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowEdit = false;
			this.colName.OptionsColumn.AllowFocus = false;
			this.colName.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// colType
			// 
			this.colType.Caption = "Typ";
			this.colType.FieldName = "Type.DeliveryPointType";
			this.colType.Name = "colType";
			this.colType.OptionsColumn.AllowEdit = false;
			this.colType.OptionsColumn.AllowFocus = false;
			this.colType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.colType.Visible = true;
			this.colType.VisibleIndex = 1;
			this.colType.Width = 105;
			// 
			// colPostCode
			// 
			this.colPostCode.FieldName = "PostCode";
			this.colPostCode.Name = "colPostCode";
			this.colPostCode.OptionsColumn.AllowEdit = false;
			this.colPostCode.OptionsColumn.AllowFocus = false;
			// 
			// colProvince
			// 
			this.colProvince.FieldName = "Province";
			this.colProvince.Name = "colProvince";
			this.colProvince.OptionsColumn.AllowEdit = false;
			this.colProvince.OptionsColumn.AllowFocus = false;
			// 
			// colStreet
			// 
			this.colStreet.FieldName = "Street";
			this.colStreet.Name = "colStreet";
			this.colStreet.OptionsColumn.AllowFocus = false;
			this.colStreet.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// colBuildingNumber
			// 
			this.colBuildingNumber.FieldName = "BuildingNumber";
			this.colBuildingNumber.Name = "colBuildingNumber";
			this.colBuildingNumber.OptionsColumn.AllowEdit = false;
			this.colBuildingNumber.OptionsColumn.AllowFocus = false;
			// 
			// colCity
			// 
			this.colCity.FieldName = "City";
			this.colCity.Name = "colCity";
			this.colCity.OptionsColumn.AllowEdit = false;
			this.colCity.OptionsColumn.AllowFocus = false;
			this.colCity.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// colDistance
			// 
			this.colDistance.Caption = "Odległość w metrach";
			this.colDistance.FieldName = "Distance";
			this.colDistance.Name = "colDistance";
			this.colDistance.OptionsColumn.AllowEdit = false;
			this.colDistance.OptionsColumn.AllowFocus = false;
			this.colDistance.Width = 86;
			// 
			// colPaymentType
			// 
			this.colPaymentType.Caption = "Typ płatności";
			this.colPaymentType.FieldName = "PaymentType.PaymentType";
			this.colPaymentType.Name = "colPaymentType";
			this.colPaymentType.OptionsColumn.AllowEdit = false;
			this.colPaymentType.OptionsColumn.AllowFocus = false;
			this.colPaymentType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.colPaymentType.Visible = true;
			this.colPaymentType.VisibleIndex = 2;
			this.colPaymentType.Width = 180;
			// 
			// epvError
			// 
			this.epvError.ContainerControl = this;
			// 
			// Frm_BoxMachineList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(561, 636);
			this.Controls.Add(this.gpcBoxMachine);
			this.Controls.Add(this.gpcSearchOptions);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = true;
			this.Name = "Frm_BoxMachineList";
			this.Padding = new System.Windows.Forms.Padding(4);
			this.Text = "Paczkomaty";
			this.Load += new System.EventHandler(this.Frm_BoxMachineList_Load);
			this.Controls.SetChildIndex(this.gpcSearchOptions, 0);
			this.Controls.SetChildIndex(this.gpcBoxMachine, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			((System.ComponentModel.ISupportInitialize)(this.gpcSearchOptions)).EndInit();
			this.gpcSearchOptions.ResumeLayout(false);
			this.gpcSearchOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintDistanceFromRelativePoint.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frintPaymentType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frintBoxMachineType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBoxMachineType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frintBoxMachineSearchOption.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcBoxMachine)).EndInit();
			this.gpcBoxMachine.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grcBoxMachines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBoxMachines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvBoxMachines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
			this.ResumeLayout(false);

		}

		#region Controls

		private SimpleButton btnSearch;
		private LookUpEdit frintPaymentType;
		private LabelControl labelControl4;
		private LookUpEdit frintBoxMachineType;
		private LabelControl labelControl3;
		private LabelControl lblDistanceFromRelativePoint;
		private LabelControl labelControl1;
		private RadioGroup frintBoxMachineSearchOption;
		private DevExpress.XtraEditors.GroupControl gpcSearchOptions;
		private DevExpress.XtraEditors.GroupControl gpcBoxMachine;
		private DevExpress.XtraGrid.GridControl grcBoxMachines;
		private System.Windows.Forms.BindingSource bsBoxMachines;
		private DevExpress.XtraGrid.Views.Grid.GridView grvBoxMachines;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colType;
		private DevExpress.XtraGrid.Columns.GridColumn colPostCode;
		private DevExpress.XtraGrid.Columns.GridColumn colProvince;
		private DevExpress.XtraGrid.Columns.GridColumn colStreet;
		private DevExpress.XtraGrid.Columns.GridColumn colBuildingNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colCity;
		private System.Windows.Forms.BindingSource bsCod;
		private System.Windows.Forms.BindingSource bsBoxMachineType;
		private DevExpress.XtraGrid.Columns.GridColumn colDistance;
		private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
		private DevExpress.XtraEditors.LabelControl lblDistanceUoM;
		private DevExpress.XtraEditors.SpinEdit frintDistanceFromRelativePoint;
		private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoBoxMachineDistance;

		#endregion
	}
}
