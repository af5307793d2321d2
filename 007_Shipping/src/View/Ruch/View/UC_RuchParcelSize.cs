/*
 * A DevExpress user control for entering a parcel's size, with a package-size lookup and editors
 * for length, width, height and weight. The constructor builds the presenter with this control as
 * its view and asks it to fill the size list for the given point type. It then enables or disables
 * the editors according to PointType. Choosing a size in the lookup fills the editors with that
 * size's preset dimensions. Callers push values in with SetValues and read them back with
 * GetValues, which copies the editors into the Weight, Length, Width, ParcelHeight and
 * SelectedPackageType properties.
 */
using System;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Utilities;
using Shipping.Application.Shared.Ruch.Parcel.Enumeration;
using Shipping.View.Ruch.Interface;
using Shipping.View.Ruch.Presenter;

namespace Shipping.View.Ruch.View
{
    public class UC_RuchParcelSize : DevExpress.XtraEditors.XtraUserControl , I_RuchParcelSize, I_Size
    {
        /// <summary>
        /// Source parcel; it is read only when the Lack size is chosen, to bring back its stored
        /// weight.
        /// </summary>
        private tb_cur_Parcel vrcParcel;
        /// <summary>
        /// Presenter that receives this control as its view and fills PackageTypeDataSource through
        /// PointTypesSet.
        /// </summary>
        private ClP_RuchParcelSize vrcPresenter;
        private ERuchParcelDimensionType vrcShipmentType;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gpcRuchParcelDimension;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoParcelDimension;
        private DevExpress.XtraEditors.LookUpEdit frintPackageType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit frdecLength;
        private DevExpress.XtraEditors.CalcEdit frdecHeight;
        private DevExpress.XtraEditors.CalcEdit frdecWidth;
        private DevExpress.XtraEditors.CalcEdit frdecWeight;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsPackageType;

        /// <summary>
        /// Order matters here. The designer controls must exist before the presenter fills the
        /// lookup's binding source. SetControls runs last so that it overrides the disabled state
        /// the designer gives the editors.
        /// </summary>
        public UC_RuchParcelSize(tb_cur_Parcel vrpParcel, string vrpPointType)
        {
            InitializeComponent();
            vrcParcel = vrpParcel;
            vrcPresenter = new ClP_RuchParcelSize(this);
            FillPackageTypeDataSource(vrpPointType);
            SetControls();
        }

        public string PointType { get; set; }

        public decimal? Weight { get; set; }

        public decimal? ParcelHeight { get; set; }

        public decimal? Width { get; set; }

        public decimal? Length { get; set; }

        /// <summary>
        /// Passes the point type to the presenter, then refreshes the lookup so it redraws with
        /// whatever list is now bound to bsPackageType.
        /// </summary>
        private void FillPackageTypeDataSource(string vrpPointType)
        {
            vrcPresenter.PointTypesSet(vrpPointType);
            frintPackageType.Refresh();
        }

        public System.Collections.Generic.IEnumerable<Cl_DictionaryObject> PackageTypeDataSource
        { 
            get { return (System.Collections.Generic.IEnumerable<Cl_DictionaryObject>) bsPackageType.DataSource; }
            set { bsPackageType.DataSource = value; }
        }

        /// <summary>
        /// Writes to the editors only, and a null argument shows as 0. The public properties stay
        /// unchanged until GetValues is called.
        /// </summary>
        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {
            frdecHeight.EditValue = vrpHeight ?? 0;
            frdecLength.EditValue = vrpLength ?? 0;
            frdecWeight.EditValue = vrpWeight ?? 0;
            frdecWidth.EditValue = vrpWidth ?? 0;
        }

        /// <summary>
        /// A null EditValue converts to 0, so after this call none of the four measurements is
        /// null. The last line writes the lookup value back through the SelectedPackageType setter.
        /// </summary>
        public void GetValues()
        {
            Weight = Convert.ToDecimal(frdecWeight.EditValue);
            Length = Convert.ToDecimal(frdecLength.EditValue);
            Width = Convert.ToDecimal(frdecWidth.EditValue);
            ParcelHeight = Convert.ToDecimal(frdecHeight.EditValue);
            SelectedPackageType = (int?)frintPackageType.EditValue; 
        }   

        /// <summary>
        /// Reads and writes the lookup directly. Because ValueMember is Id, the value is the Id of
        /// the chosen Cl_DictionaryObject, and null means no size is picked.
        /// </summary>
        public int? SelectedPackageType 
        {
            get { return frintPackageType.EditValue != null ? (int?)frintPackageType.EditValue : null; }
            set { frintPackageType.EditValue = value; }
        }

        private void frintPackageType_EditValueChanged(object sender, EventArgs e)
        {
            // Values are the maximum dimensions for each size, in centimetres as the info icon
            // states. Only the locker sizes also set weight; Standard and Mini keep whatever weight
            // is already entered.
            switch ((ERuchParcelDimensionType)Convert.ToInt32(frintPackageType.EditValue))
            {
                case ERuchParcelDimensionType.Lack:
                    frdecLength.EditValue = 0;
                    frdecWidth.EditValue = 0;
                    frdecHeight.EditValue = 0;
                    // Lack clears all three dimensions and falls back to the parcel's own weight,
                    // or 0 if it has none.
                    frdecWeight.EditValue = vrcParcel.par_weight ?? 0;
                    break;
                case ERuchParcelDimensionType.Standard:
                    frdecLength.EditValue = 20;
                    frdecWidth.EditValue = 30;
                    frdecHeight.EditValue = 50;
                    break;
                case ERuchParcelDimensionType.MINI:
                    frdecLength.EditValue = 20;
                    frdecWidth.EditValue = 20;
                    frdecHeight.EditValue = 30;
                    break;
                // Locker sizes share width 38, height 60 and weight 25 and differ only in length.
                // For example, choosing M gives 19 x 38 x 60 with a weight of 25.
                case ERuchParcelDimensionType.S:
                    frdecLength.EditValue = 8;
                    frdecWidth.EditValue = 38;
                    frdecHeight.EditValue = 60;
                    frdecWeight.EditValue = 25;
                    break;
                case ERuchParcelDimensionType.M:
                    frdecLength.EditValue = 19;
                    frdecWidth.EditValue = 38;
                    frdecHeight.EditValue = 60;
                    frdecWeight.EditValue = 25;
                    break;
                case ERuchParcelDimensionType.L:
                    frdecLength.EditValue = 41;
                    frdecWidth.EditValue = 38;
                    frdecHeight.EditValue = 60;
                    frdecWeight.EditValue = 25;
                    break;
            }
        }

        public ERuchParcelDimensionType ShipmentType
        {
            get { return vrcShipmentType; }
            set { vrcShipmentType = value; }
        }

        /// <summary>
        /// APM and PKN lock all four editors, so their values come only from the size presets or
        /// SetValues. Any other PointType, null included, leaves the editors open to typing.
        /// </summary>
        private void SetControls()
        {
           if (PointType == "APM" || PointType == "PKN")
            {
                frdecLength.Enabled = frdecWidth.Enabled = frdecHeight.Enabled = frdecWeight.Enabled = false;
            }
            else
            {
                frdecLength.Enabled = frdecWidth.Enabled = frdecHeight.Enabled = frdecWeight.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bsPackageType starts with the Cl_DictionaryObject type as its schema until
        /// PackageTypeDataSource assigns items. Weight uses three decimals and the other editors
        /// use two. All four editors start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcRuchParcelDimension = new DevExpress.XtraEditors.GroupControl();
            this.frinfoParcelDimension = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frintPackageType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsPackageType = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frdecLength = new DevExpress.XtraEditors.CalcEdit();
            this.frdecHeight = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWidth = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWeight = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRuchParcelDimension)).BeginInit();
            this.gpcRuchParcelDimension.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcRuchParcelDimension
            // 
            this.gpcRuchParcelDimension.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gpcRuchParcelDimension.Controls.Add(this.frinfoParcelDimension);
            this.gpcRuchParcelDimension.Controls.Add(this.frintPackageType);
            this.gpcRuchParcelDimension.Controls.Add(this.labelControl4);
            this.gpcRuchParcelDimension.Controls.Add(this.labelControl3);
            this.gpcRuchParcelDimension.Controls.Add(this.labelControl2);
            this.gpcRuchParcelDimension.Controls.Add(this.labelControl5);
            this.gpcRuchParcelDimension.Controls.Add(this.frdecLength);
            this.gpcRuchParcelDimension.Controls.Add(this.frdecHeight);
            this.gpcRuchParcelDimension.Controls.Add(this.frdecWidth);
            this.gpcRuchParcelDimension.Controls.Add(this.frdecWeight);
            this.gpcRuchParcelDimension.Controls.Add(this.labelControl1);
            this.gpcRuchParcelDimension.Location = new System.Drawing.Point(0, 0);
            this.gpcRuchParcelDimension.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcRuchParcelDimension.Name = "gpcRuchParcelDimension";
            this.gpcRuchParcelDimension.Size = new System.Drawing.Size(472, 120);
            this.gpcRuchParcelDimension.TabIndex = 2;
            this.gpcRuchParcelDimension.Text = "Wymiary paczki";
            // 
            // frinfoParcelDimension
            // 
            this.frinfoParcelDimension.BackColor = System.Drawing.Color.Transparent;
            this.frinfoParcelDimension.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoParcelDimension.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoParcelDimension.InfoText = "Przedstawione wymiary są wymiarami maksymalnymi dla wybranego rozmiaru paczki.\r\nWymiary podawane są w centymetrach.\r\n\r\n";
            this.frinfoParcelDimension.InfoTitle = "Wymiary paczki";
            this.frinfoParcelDimension.Location = new System.Drawing.Point(109, 3);
            this.frinfoParcelDimension.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoParcelDimension.Name = "frinfoParcelDimension";
            this.frinfoParcelDimension.Size = new System.Drawing.Size(16, 16);
            this.frinfoParcelDimension.TabIndex = 16;
            // 
            // frintPackageType
            // 
            this.frintPackageType.Location = new System.Drawing.Point(89, 30);
            this.frintPackageType.Name = "frintPackageType";
            this.frintPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPackageType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Rozmiar", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintPackageType.Properties.DataSource = this.bsPackageType;
            this.frintPackageType.Properties.DisplayMember = "Name";
            this.frintPackageType.Properties.NullText = "Wybierz rozmiar paczki";
            this.frintPackageType.Properties.ValueMember = "Id";
            this.frintPackageType.Size = new System.Drawing.Size(357, 20);
            this.frintPackageType.TabIndex = 1;
            this.frintPackageType.EditValueChanged += new System.EventHandler(this.frintPackageType_EditValueChanged);
            // 
            // bsPackageType
            // 
            this.bsPackageType.DataSource = typeof(Cl_DictionaryObject);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(277, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Waga:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Wysokość:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(277, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Szerokość:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Długość:";
            // 
            // frdecLength
            // 
            this.frdecLength.Enabled = false;
            this.frdecLength.Location = new System.Drawing.Point(89, 60);
            this.frdecLength.Name = "frdecLength";
            this.frdecLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecLength.Properties.DisplayFormat.FormatString = "N2";
            this.frdecLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.EditFormat.FormatString = "N2";
            this.frdecLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.MaskSettings.Set("mask", "N2");
            this.frdecLength.Properties.MaxLength = 8;
            this.frdecLength.Properties.Precision = 2;
            this.frdecLength.Size = new System.Drawing.Size(111, 20);
            this.frdecLength.TabIndex = 3;
            this.frdecLength.ToolTip = "Długość paczki w centymetrach";
            // 
            // frdecHeight
            // 
            this.frdecHeight.Enabled = false;
            this.frdecHeight.Location = new System.Drawing.Point(89, 90);
            this.frdecHeight.Name = "frdecHeight";
            this.frdecHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecHeight.Properties.DisplayFormat.FormatString = "N2";
            this.frdecHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.EditFormat.FormatString = "N2";
            this.frdecHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.MaskSettings.Set("mask", "N2");
            this.frdecHeight.Properties.MaxLength = 8;
            this.frdecHeight.Properties.Precision = 2;
            this.frdecHeight.Size = new System.Drawing.Size(111, 20);
            this.frdecHeight.TabIndex = 7;
            this.frdecHeight.ToolTip = "Wysokość paczki w centymetrach";
            // 
            // frdecWidth
            // 
            this.frdecWidth.Enabled = false;
            this.frdecWidth.Location = new System.Drawing.Point(335, 60);
            this.frdecWidth.Name = "frdecWidth";
            this.frdecWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWidth.Properties.DisplayFormat.FormatString = "N2";
            this.frdecWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.EditFormat.FormatString = "N2";
            this.frdecWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.MaskSettings.Set("mask", "N2");
            this.frdecWidth.Properties.MaxLength = 8;
            this.frdecWidth.Properties.Precision = 2;
            this.frdecWidth.Size = new System.Drawing.Size(111, 20);
            this.frdecWidth.TabIndex = 5;
            this.frdecWidth.ToolTip = "Szerokość paczki w centymetrach";
            // 
            // frdecWeight
            // 
            this.frdecWeight.Enabled = false;
            this.frdecWeight.Location = new System.Drawing.Point(335, 90);
            this.frdecWeight.Name = "frdecWeight";
            this.frdecWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWeight.Properties.DisplayFormat.FormatString = "N3";
            this.frdecWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.EditFormat.FormatString = "N3";
            this.frdecWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.MaskSettings.Set("mask", "N3");
            this.frdecWeight.Properties.MaxLength = 9;
            this.frdecWeight.Properties.Precision = 3;
            this.frdecWeight.Size = new System.Drawing.Size(111, 20);
            this.frdecWeight.TabIndex = 9;
            this.frdecWeight.ToolTip = "Waga paczki w kilogramach";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Rozmiar:";
            // 
            // UC_RuchParcelSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcRuchParcelDimension);
            this.Name = "UC_RuchParcelSize";
            this.Size = new System.Drawing.Size(472, 120);
            ((System.ComponentModel.ISupportInitialize)(this.gpcRuchParcelDimension)).EndInit();
            this.gpcRuchParcelDimension.ResumeLayout(false);
            this.gpcRuchParcelDimension.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
