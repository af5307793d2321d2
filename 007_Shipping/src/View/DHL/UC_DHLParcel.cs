/*
 * A DevExpress user control for editing one DHL parcel's packaging type, nonstandard flag,
 * dimensions and weight, seeded from the tb_cur_Parcel given to its constructor. The constructor
 * builds the editors and registers the validation rules. OnLoad then narrows the package-type list
 * by the parcel's par_type, copies the stored package type and nonstandard flag into the editors,
 * and enables or greys out the dimension-picker link. Changing the package type locks or unlocks
 * the other editors. IsValid runs the registered rules against the current editor values, read
 * through the public properties.
 */
using DevExpress.XtraEditors;
using Shipping.API.Validation;
using Shipping.Context;
using Shipping.View.DHL.Interface;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using Shipping.Properties;
using Convert = System.Convert;
using Shipping.Controls.View;
using Shipping.Administration.ShippingSettings;
using Shipping.Interface;

namespace Shipping.View.DHL
{
    using Resources = Shipping.Properties.Resources;
    internal class UC_DHLParcel : XtraUserControl, I_DHLParcel, I_Size, I_Validation
    {
        /// <summary>
        /// Set only by the parameterized constructor. OnLoad, SetData and ParcelType all
        /// dereference it, so the control must be created with a parcel before it is loaded.
        /// </summary>
        private readonly tb_cur_Parcel vrcParcel;

        /// <summary>
        /// Built once in CreateValidation and reused by every IsValid call.
        /// </summary>
        private I_ErrorProvider<Control> vrcErrorProvider;
        private Cl_ShipmentValidator vrcShipmentValidator;

        private IContainer components = null;
        private GroupControl gpcSize;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private CalcEdit frdecLength;
        private CalcEdit frdecHeight;
        private CalcEdit frdecWidth;
        private CalcEdit frdecWeight;
        private CheckEdit frbitNonstandard;
        private LabelControl labelControl5;
        private LabelControl lblChooseParcelDimension;
        private Cl_DHLPackageTypeLookUpEdit frintParcelType;

        public UC_DHLParcel()
        {
            // Created before CreateValidation because the length rule's message is evaluated
            // through this validator while the rules are being registered.
            vrcShipmentValidator = new Cl_ShipmentValidator();

            InitializeComponent();
            // Must run after InitializeComponent, since the rules bind to the editor instances it
            // creates.
            CreateValidation();
        }
        public UC_DHLParcel(tb_cur_Parcel vrpParcel) : this() => vrcParcel = vrpParcel;

        public bool IsValid()
        {
            // Errors from the previous check are cleared first, so only rules failing on the
            // current values are shown. The method returns true when CheckErrors reports none.
            vrcErrorProvider.ClearErrors();
            bool vrwIsValid = !vrcErrorProvider.CheckErrors();
            if (vrwIsValid is false) return false;
            return vrwIsValid;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The package-type list is restricted by the parcel's par_type before SetData assigns
            // a package type from the parcel or the settings.
            frintParcelType.SetAvailablePackageTypes((E_DHLParcel)vrcParcel.par_type);
            SetData();
            SetChooseParcelDimensionLabel();
        }
        /// <summary>
        /// Every rule except the length message is evaluated when the check runs, so each lambda
        /// reads the live editor values. The length message, by contrast, is computed once here
        /// from the Length present at construction. Several rules target frdecWeight, and the
        /// combined-size rule is attached to the package-type editor rather than to a dimension
        /// editor.
        /// </summary>
        private void CreateValidation() => vrcErrorProvider = new Cl_ErrorProvider()
            .AddValidation(frintParcelType, E_Validation.EditValueNull, Resources.PackageTypeNotSelected)
            .AddValidation(frdecWeight, () => vrcShipmentValidator.DHLMaxStandardWeightValidation(PackageType, Weight).IsError,
                                        string.Format("Dla przesyłki do {0}kg. waga nie może przekraczać {0}kg.", 31.5m))
            .AddValidation(frdecWeight, () => vrcShipmentValidator.DHLMaxWeightValidation(Weight).IsError,
                                        string.Format("Waga nie może przekraczać {0}kg.", 1000m))
            .AddValidation(frdecWeight, E_Validation.EditValueLessThanZero, $"Waga nie może być mniejsza niż {decimal.Zero}kg.")
            .AddValidation(frdecHeight, () => vrcShipmentValidator.DHLMaxHeightValidation(ParcelHeight).IsError,
                                                    string.Format("Wysokość nie może przekraczać {0}cm.", 210m))
            .AddValidation(frdecHeight, E_Validation.EditValueLessThanZero, $"Wysokość nie może być mniejsza niż {decimal.Zero}cm.")
            .AddValidation(frintParcelType, () => vrcShipmentValidator.DHLStandardValidation(PackageType, Nonstandard, Width, Length, ParcelHeight).IsError,
                                                        string.Format("Łączne wymiary paczki nie mogą przekraczać {0}cm.", 300m))
            .AddValidation(frdecLength, E_Validation.EditValueLessThanZero, $"Długość nie może być mniejsza niż {decimal.Zero}cm.")
            .AddValidation(frdecLength, () => vrcShipmentValidator.DHLMaxLengthValidation(Length).IsError, vrcShipmentValidator.DHLMaxLengthValidation(Length).MessageError)
            .AddValidation(frdecWidth, E_Validation.EditValueLessThanZero, $"Szerokość nie może być mniejsza niż {decimal.Zero}cm.")
            .AddValidation(frbitNonstandard, () => vrcShipmentValidator.DHLNonStandardValidationForStandardEx(PackageType, Nonstandard, Width, Length, ParcelHeight).IsError,
                                                        string.Format("Wymiary paczki standardowej nie mogą przekraczać {0}x{1}x{2}cm.", 140m, 60m, 60m))
            .AddValidation(frdecWeight, () => vrcShipmentValidator.DHLMaxNonPaletteWeigtValidation(Length, Weight).IsError,
                                        string.Format("Dla paczek o długości od {0}cm. do {1}cm. waga nie może przekraczać {2}kg.", 200m, 400m, 70m))
            .AddValidation(frdecWeight, () => vrcShipmentValidator.DHLLogsValidation(PackageType, Weight).IsError,
                                        string.Format("Maksymalna waga przesyłki dłużycowej to {0}kg.", 50m))
            .AddValidation(frdecWeight, () => vrcShipmentValidator.DHLMinOver31WeightValidation(PackageType, Weight).IsError, "Dla wskazanego typu paczki waga nie może być mniejsza niż 31.5kg.")
            .AddValidation(frdecWeight, () => vrcShipmentValidator.DHL12AndDHL09MaxWeightValidation(ParcelType.Value, PackageType, Weight).IsError, "Dla typów przesyłki DHL09 i DHL12 waga nie może być większa niż 31.5kg.");

        /// <summary>
        /// A package type stored on the parcel wins. Otherwise the configured default package type
        /// is used, but only when par_type equals the configured DHL_ParcelType; in any other case
        /// the lookup stays empty. A null par_nonstandard loads as unchecked.
        /// </summary>
        private void SetData()
        {
            if (vrcParcel.par_packagetype.HasValue)
            {
                PackageType = vrcParcel.par_packagetype;
            }
            else if (Convert.ToInt32(Cl_Common.ShippingParameters.DHL_ParcelType) == vrcParcel.par_type)
            {
                PackageType = Cl_Common.ShippingParameters.DHL_DefaultPackageType;
            }

            Nonstandard = vrcParcel.par_nonstandard.GetValueOrDefault();
        }
        private void SetChooseParcelDimensionLabel()
        {
            // The designer leaves the link disabled. It becomes clickable only when default parcel
            // sizes are enabled in the shipping parameters; otherwise it is also drawn grey.
            if (Cl_Common.ShippingParameters.UseDefaultParcelSize is false)
            {
                lblChooseParcelDimension.Enabled = false;
                lblChooseParcelDimension.ForeColor = Color.Gray;
                lblChooseParcelDimension.LineColor = Color.Gray;
                return;
            }

            lblChooseParcelDimension.Enabled = true;
        }
        /// <summary>
        /// Wired to the lookup's EditValueChanged. Package types 4 and 5 force the nonstandard box
        /// off and lock it. Type 5 also disables the four measurement editors and zeroes them.
        /// Switching from 5 to, say, 3 re-enables the editors but leaves them at 0.
        /// </summary>
        private void frintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PackageType == 4 || PackageType == 5)
            {
                frbitNonstandard.Checked = false;
                frbitNonstandard.Enabled = false;
            }
            else
            {
                frbitNonstandard.Enabled = true;
            }

            if (PackageType == 5)
            {
                frdecLength.Enabled = frdecHeight.Enabled = frdecWeight.Enabled = frdecWidth.Enabled = false;

                frdecLength.EditValue = frdecHeight.EditValue = frdecWeight.EditValue = frdecWidth.EditValue = 0;
            }
            else
            {
                frdecLength.Enabled = frdecHeight.Enabled = frdecWeight.Enabled = frdecWidth.Enabled = true;
            }
        }

        /// <summary>
        /// Convert.ToDecimal turns a null EditValue into 0, so this and the other measurement
        /// getters never return null. An empty editor therefore reads as 0 and passes the
        /// less-than-zero rules. Assigning null likewise stores 0.
        /// </summary>
        public decimal? Weight 
        { 
            get => Convert.ToDecimal(frdecWeight.EditValue);
            set => frdecWeight.EditValue = Convert.ToDecimal(value);
        }
        public decimal? ParcelHeight
        {
            get => Convert.ToDecimal(frdecHeight.EditValue);
            set => frdecHeight.EditValue = Convert.ToDecimal(value);
        }
        public decimal? Width
        {
            get => Convert.ToDecimal(frdecWidth.EditValue);
            set => frdecWidth.EditValue = Convert.ToDecimal(value);
        }
        public decimal? Length
        {
            get => Convert.ToDecimal(frdecLength.EditValue);
            set => frdecLength.EditValue = Convert.ToDecimal(value);
        }
        /// <summary>
        /// Parameters arrive as weight, length, width, height. Each assignment goes through its
        /// property, so null arguments become 0.
        /// </summary>
        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {
            Width = vrpWidth;
            Length = vrpLength;
            ParcelHeight = vrpHeight;
            Weight = vrpWeight;
        }
        public void GetValues() { }
        public bool Nonstandard 
        { 
            get => frbitNonstandard.Checked;
            set => frbitNonstandard.Checked = value; 
        }
        public int? PackageType
        {
            // Returns null while no package type is selected, so the package-type rule can report
            // it.
            get => (int?)frintParcelType.EditValue;
            set => frintParcelType.SetValue(value);
        }
        /// <summary>
        /// Never null, because par_type is cast to int. The DHL09/DHL12 weight rule relies on this
        /// when it calls ParcelType.Value.
        /// </summary>
        public int? ParcelType => (int)vrcParcel.par_type;

        private void lblChooseParcelDimension_Click(object sender, EventArgs e)
        {
            Cl_ListWithParcelDimensionOpener vrcList = new Cl_ListWithParcelDimensionOpener();
            // A null result leaves the current values untouched; otherwise all four editors are
            // overwritten with the chosen dimension set.
            ClE_DimensionParcel vrcParcelDimension = vrcList.GetParcelDimension();
            if (vrcParcelDimension != null)
            {
                SetValues(vrcParcelDimension.cdp_Weight, vrcParcelDimension.cdp_Length, vrcParcelDimension.cdp_Width, vrcParcelDimension.cdp_Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-held components before the base control disposes its child
            // editors.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The package-type lookup's EditValueChanged is hooked to
        /// frintType_SelectedIndexChanged here. Weight is edited with three decimals, while the
        /// dimensions use two.
        /// </summary>
        private void InitializeComponent()
        {
            gpcSize = new GroupControl();
            frintParcelType = new Cl_DHLPackageTypeLookUpEdit();
            lblChooseParcelDimension = new LabelControl();
            frbitNonstandard = new CheckEdit();
            labelControl4 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl5 = new LabelControl();
            labelControl1 = new LabelControl();
            frdecLength = new CalcEdit();
            frdecHeight = new CalcEdit();
            frdecWidth = new CalcEdit();
            frdecWeight = new CalcEdit();
            ((ISupportInitialize)gpcSize).BeginInit();
            gpcSize.SuspendLayout();
            ((ISupportInitialize)frintParcelType.Properties).BeginInit();
            ((ISupportInitialize)frbitNonstandard.Properties).BeginInit();
            ((ISupportInitialize)frdecLength.Properties).BeginInit();
            ((ISupportInitialize)frdecHeight.Properties).BeginInit();
            ((ISupportInitialize)frdecWidth.Properties).BeginInit();
            ((ISupportInitialize)frdecWeight.Properties).BeginInit();
            SuspendLayout();
            // 
            // gpcSize
            // 
            gpcSize.Controls.Add(frintParcelType);
            gpcSize.Controls.Add(lblChooseParcelDimension);
            gpcSize.Controls.Add(frbitNonstandard);
            gpcSize.Controls.Add(labelControl4);
            gpcSize.Controls.Add(labelControl3);
            gpcSize.Controls.Add(labelControl2);
            gpcSize.Controls.Add(labelControl5);
            gpcSize.Controls.Add(labelControl1);
            gpcSize.Controls.Add(frdecLength);
            gpcSize.Controls.Add(frdecHeight);
            gpcSize.Controls.Add(frdecWidth);
            gpcSize.Controls.Add(frdecWeight);
            gpcSize.Location = new Point(0, 0);
            gpcSize.Margin = new Padding(0, 3, 0, 3);
            gpcSize.Name = "gpcSize";
            gpcSize.Size = new Size(418, 150);
            gpcSize.TabIndex = 0;
            gpcSize.Text = "Wymiary";
            // 
            // frintParcelType
            // 
            frintParcelType.Location = new Point(89, 31);
            frintParcelType.Name = "frintParcelType";
            frintParcelType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            frintParcelType.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("TypeName", "Opakowanie", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            frintParcelType.Properties.DisplayMember = "TypeName";
            frintParcelType.Properties.NullText = "Wybierz opakowanie";
            frintParcelType.Properties.ValueMember = "TypeValue";
            frintParcelType.Size = new Size(100, 20);
            frintParcelType.TabIndex = 14;
            frintParcelType.ToolTip = "Opakowanie";
            frintParcelType.EditValueChanged += new EventHandler(frintType_SelectedIndexChanged);
            // 
            // lblChooseParcelDimension
            // 
            lblChooseParcelDimension.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Underline);
            lblChooseParcelDimension.Appearance.ForeColor = Color.Blue;
            lblChooseParcelDimension.Enabled = false;
            lblChooseParcelDimension.LineColor = Color.Blue;
            lblChooseParcelDimension.Location = new Point(275, 63);
            lblChooseParcelDimension.Name = "lblChooseParcelDimension";
            lblChooseParcelDimension.Size = new Size(109, 13);
            lblChooseParcelDimension.TabIndex = 13;
            lblChooseParcelDimension.Text = "Wybierz rozmiar paczki";
            lblChooseParcelDimension.Click += new EventHandler(lblChooseParcelDimension_Click);
            // 
            // frbitNonstandard
            // 
            frbitNonstandard.Location = new Point(213, 31);
            frbitNonstandard.Name = "frbitNonstandard";
            frbitNonstandard.Properties.Caption = "Element niestandardowy";
            frbitNonstandard.Size = new Size(171, 19);
            frbitNonstandard.TabIndex = 2;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(215, 123);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(32, 13);
            labelControl4.TabIndex = 9;
            labelControl4.Text = "Waga:";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(20, 123);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(52, 13);
            labelControl3.TabIndex = 7;
            labelControl3.Text = "Wysokość:";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(215, 93);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(52, 13);
            labelControl2.TabIndex = 5;
            labelControl2.Text = "Szerokość:";
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(20, 33);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(63, 13);
            labelControl5.TabIndex = 0;
            labelControl5.Text = "Opakowanie:";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(20, 93);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(42, 13);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Długość:";
            // 
            // frdecLength
            // 
            frdecLength.Location = new Point(89, 90);
            frdecLength.Name = "frdecLength";
            frdecLength.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            frdecLength.Properties.DisplayFormat.FormatString = "N2";
            frdecLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecLength.Properties.EditFormat.FormatString = "N2";
            frdecLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecLength.Properties.Mask.EditMask = "N2";
            frdecLength.Properties.MaxLength = 8;
            frdecLength.Properties.Precision = 2;
            frdecLength.Size = new Size(100, 20);
            frdecLength.TabIndex = 4;
            frdecLength.ToolTip = "Długość paczki w centymetrach";
            // 
            // frdecHeight
            // 
            frdecHeight.Location = new Point(89, 120);
            frdecHeight.Name = "frdecHeight";
            frdecHeight.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            frdecHeight.Properties.DisplayFormat.FormatString = "N2";
            frdecHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecHeight.Properties.EditFormat.FormatString = "N2";
            frdecHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecHeight.Properties.Mask.EditMask = "N2";
            frdecHeight.Properties.MaxLength = 8;
            frdecHeight.Properties.Precision = 2;
            frdecHeight.Size = new Size(100, 20);
            frdecHeight.TabIndex = 8;
            frdecHeight.ToolTip = "Wysokość paczki w centymetrach (wraz z paletą)";
            // 
            // frdecWidth
            // 
            frdecWidth.Location = new Point(273, 90);
            frdecWidth.Name = "frdecWidth";
            frdecWidth.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            frdecWidth.Properties.DisplayFormat.FormatString = "N2";
            frdecWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecWidth.Properties.EditFormat.FormatString = "N2";
            frdecWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecWidth.Properties.Mask.EditMask = "N2";
            frdecWidth.Properties.MaxLength = 8;
            frdecWidth.Properties.Precision = 2;
            frdecWidth.Size = new Size(111, 20);
            frdecWidth.TabIndex = 6;
            frdecWidth.ToolTip = "Szerokość paczki w centymetrach";
            // 
            // frdecWeight
            // 
            frdecWeight.Location = new Point(273, 120);
            frdecWeight.Name = "frdecWeight";
            frdecWeight.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            frdecWeight.Properties.DisplayFormat.FormatString = "N3";
            frdecWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecWeight.Properties.EditFormat.FormatString = "f3";
            frdecWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecWeight.Properties.Mask.EditMask = "N3";
            frdecWeight.Properties.MaxLength = 9;
            frdecWeight.Properties.Precision = 3;
            frdecWeight.Size = new Size(111, 20);
            frdecWeight.TabIndex = 10;
            frdecWeight.ToolTip = "Waga paczki w kilogramach";
            // 
            // UC_DHLParcel
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gpcSize);
            Name = "UC_DHLParcel";
            Size = new Size(418, 150);
            ((ISupportInitialize)gpcSize).EndInit();
            gpcSize.ResumeLayout(false);
            gpcSize.PerformLayout();
            ((ISupportInitialize)frintParcelType.Properties).EndInit();
            ((ISupportInitialize)frbitNonstandard.Properties).EndInit();
            ((ISupportInitialize)frdecLength.Properties).EndInit();
            ((ISupportInitialize)frdecHeight.Properties).EndInit();
            ((ISupportInitialize)frdecWidth.Properties).EndInit();
            ((ISupportInitialize)frdecWeight.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
