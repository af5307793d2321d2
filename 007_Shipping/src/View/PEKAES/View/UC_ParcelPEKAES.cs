/*
 * A WinForms user control for entering a parcel's package type, length, width, height, weight and
 * a returnable flag. Its properties read and write the editors directly. Picking certain package
 * types in the lookup fills length and width with fixed values and locks those two editors, while
 * any other type unlocks them. SetValues writes incoming measurements only into enabled editors,
 * so locked dimensions keep their preset values. A presenter, built in the constructor with this
 * control as its view, handles clicks on the dimension-picker link, which OnLoad enables or
 * disables from a shipping parameter.
 */
using DevExpress.XtraEditors;
using elmeTia.Utilities.Reflection;
using ShippingCommon;
using ShippingCommon.Utilities;
using Shipping.Utilities.PEKAES.Controls.View;
using Shipping.View.PEKAES.Interface;
using Shipping.View.PEKAES.Presenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Shipping.Interface;
using System.Drawing;
using System.Windows.Forms;

namespace Shipping.View.PEKAES.View
{
    class UC_ParcelPEKAES : XtraUserControl, I_ParcelPEKAES, I_Size
    {
        #region Fields
        /// <summary>
        /// Backing store for ShipmentTypePEKAES; it stays null until that setter runs.
        /// </summary>
        private int? vrcShipmentType;
        
        private ClP_ParcelPEKAES vrcPresenter;
        /// <summary>
        /// A null argument becomes 0, and a disabled editor is skipped. For example, after type 2
        /// is chosen, the call SetValues(5, 50, 30, 20) leaves length 120 and width 80 in place and
        /// writes only weight 5 and height 20. The package-type handler only ever disables length
        /// and width.
        /// </summary>
        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {
            if (frdecPackageWeightPEKAES.Enabled)
            {
                Weight = vrpWeight ?? Convert.ToDecimal(0);

            }

            if (frdecPackageLengthPEKAES.Enabled)
            {
                Length = vrpLength ?? Convert.ToDecimal(0);

            }

            if (frdecPackageHeightPEKAES.Enabled)
            {
                ParcelHeight = vrpHeight ?? Convert.ToDecimal(0);

            }

            if (frdecPackageWidthPEKAES.Enabled)
            {
                Width = vrpWidth ?? Convert.ToDecimal(0);
            }
        }
        #endregion
        #region Constructors

        public UC_ParcelPEKAES()
        {
            InitializeComponent();
            // The presenter gets this control as its view and is kept for the link-click handler.
            vrcPresenter = CreatePresenter();
        }

        public void GetValues()
        {
        }

        #endregion

        #region Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The link starts disabled in the designer and becomes clickable only when
                // UseDefaultParcelSize is true.
                lblChooseParcelDimension.Enabled = Cl_Common.ShippingParameters.UseDefaultParcelSize;
                
            }
            
                catch (Exception vrpException)
            {
                // An exception from the base load or from reading the parameter is logged and not
                // rethrown, so the control still appears.
                Cl_Common.Log.HandleException(vrpException);
            }
        }
        #endregion

        #region Methods
        private ClP_ParcelPEKAES CreatePresenter()
        {
            return new ClP_ParcelPEKAES(this);
        }

        #endregion

        /// <summary>
        /// Codes 2, 3, 4, 5, 6, 11, 12 and 13 each set a fixed length and width and lock both
        /// editors. Any other code unlocks them but keeps the last values. Switching from 3 to 1,
        /// for example, leaves 120 x 100 in editors the user can now change.
        /// </summary>
        private void frintPackageTypePEKAES_EditValueChanged(object sender, EventArgs e)
        {
            if (PackageTypePEKAES == 2) //RM5P
            {
                Length = 120;
                Width = 80;
                frdecPackageLengthPEKAES.Enabled = false;
                frdecPackageWidthPEKAES.Enabled = false;
            }
            else if (PackageTypePEKAES == 3) //RM3P
            {
                Length = 120;
                Width = 100;
                frdecPackageLengthPEKAES.Enabled = false;
                frdecPackageWidthPEKAES.Enabled = false;
            }
            else if (PackageTypePEKAES == 4) //RM2P
            {
                Length = 80;
                Width = 60;
                frdecPackageLengthPEKAES.Enabled = false;
                frdecPackageWidthPEKAES.Enabled = false;
            }
            else if (PackageTypePEKAES == 5) //RS1P
            {
                Length = 120;
                Width = 120;
                frdecPackageLengthPEKAES.Enabled = false;
                frdecPackageWidthPEKAES.Enabled = false;
            }
            else if (PackageTypePEKAES == 11) //US1P
            {
                Length = 60;
                Width = 40;
                frdecPackageLengthPEKAES.Enabled = false;
                frdecPackageWidthPEKAES.Enabled = false;
            }
            else if (PackageTypePEKAES == 12) //UM1P
            {
                Length = 100;
                Width = 100;
                frdecPackageLengthPEKAES.Enabled = false;
                frdecPackageWidthPEKAES.Enabled = false;
            }
            else if (PackageTypePEKAES == 13) //UM2P
            {
                Length = 130;
                Width = 100;
                frdecPackageLengthPEKAES.Enabled = false;
                frdecPackageWidthPEKAES.Enabled = false;
            }
            else if (PackageTypePEKAES == 6) //Box
            {
                Length = 130;
                Width = 70;
                frdecPackageLengthPEKAES.Enabled = false;
                frdecPackageWidthPEKAES.Enabled = false;
            }
            else 
            {
                frdecPackageLengthPEKAES.Enabled = frdecPackageWidthPEKAES.Enabled = true;
            }
        }
        #region Properties
        /// <summary>
        /// Convert.ToDecimal turns a null EditValue into 0, so these getters return 0 rather than
        /// null for an empty editor.
        /// </summary>
        public decimal? Length
        {
            get { return Convert.ToDecimal(frdecPackageLengthPEKAES.EditValue); }
            set { frdecPackageLengthPEKAES.EditValue = value; }
        }
        public decimal? ParcelHeight
        {
            get { return Convert.ToDecimal(frdecPackageHeightPEKAES.EditValue); }
            set { frdecPackageHeightPEKAES.EditValue = value; }
        }
        public decimal? Weight
        {
            get { return Convert.ToDecimal(frdecPackageWeightPEKAES.EditValue); }
            set { frdecPackageWeightPEKAES.EditValue = value; }
        }
        public decimal? Width 
        {
            get { return Convert.ToDecimal(frdecPackageWidthPEKAES.EditValue); }
            set { frdecPackageWidthPEKAES.EditValue = value; }
        }
        /// <summary>
        /// A cleared lookup has a null EditValue, which reads as 0 and falls into the unlock branch
        /// of the package-type handler.
        /// </summary>
        public int PackageTypePEKAES
        {
            get { return Convert.ToInt32(frintPackageTypePEKAES.EditValue); }
            set { frintPackageTypePEKAES.EditValue = value; }
        }
        public bool ReturnablePackage
        {
            get { return frbitReturnPackage.Checked; }
            set { frbitReturnPackage.Checked = value; }
        }
        /// <summary>
        /// The value passed to the setter must not be null. It is stored first and then cast to
        /// E_PEKAESShipmentType for the lookup.
        /// </summary>
        public int? ShipmentTypePEKAES
        {
            get
            {
                return vrcShipmentType;
            }
            set
            {
                vrcShipmentType = value;

                frintPackageTypePEKAES.ShipmentType = (E_PEKAESShipmentType)value;
            }
        }
        /// <summary>
        /// The lookup shows each item's TypeName and stores its TypeValue, which PackageTypePEKAES
        /// reads back as an int.
        /// </summary>
        public ICollection<Cl_DictionaryType> DataSource
        {
            get
            {
                return frintPackageTypePEKAES.DataSource;
            }

            set
            {
                frintPackageTypePEKAES.DataSource = value;
            }
        }

        /// <summary>
        /// The dimension choice is left to the presenter.
        /// </summary>
        private void lblChooseParcelDimension_Click(object sender, EventArgs e)
        {
            vrcPresenter.GetParcelDimension();


        }

        #endregion

        #region Component Designer
        /// <summary>
        /// The designer container is released only on an explicit dispose, and then the base class
        /// cleans up.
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
        /// Wires the lookup's EditValueChanged to the package-type handler and the link's Click to
        /// the presenter call. Each of the four numeric editors uses an N2 mask, precision 2 and at
        /// most 8 characters.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcPackageParametersPEKAES = new DevExpress.XtraEditors.GroupControl();
            this.lblChooseParcelDimension = new DevExpress.XtraEditors.LabelControl();
            this.frbitReturnPackage = new DevExpress.XtraEditors.CheckEdit();
            this.frintPackageTypePEKAES = new Shipping.Utilities.PEKAES.Controls.View.Cl_PackageTypePEKAESLookUpEdit();
            this.frdecPackageHeightPEKAES = new DevExpress.XtraEditors.CalcEdit();
            this.frdecPackageWeightPEKAES = new DevExpress.XtraEditors.CalcEdit();
            this.frdecPackageWidthPEKAES = new DevExpress.XtraEditors.CalcEdit();
            this.frdecPackageLengthPEKAES = new DevExpress.XtraEditors.CalcEdit();
            this.lblPackageWeightPEKAES = new DevExpress.XtraEditors.LabelControl();
            this.lblPackageWidthPEKAES = new DevExpress.XtraEditors.LabelControl();
            this.lblPackageHightPEKAES = new DevExpress.XtraEditors.LabelControl();
            this.lblPackageLengthPEKAES = new DevExpress.XtraEditors.LabelControl();
            this.lblPackagePEKAES = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPackageParametersPEKAES)).BeginInit();
            this.gpcPackageParametersPEKAES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageTypePEKAES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecPackageHeightPEKAES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecPackageWeightPEKAES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecPackageWidthPEKAES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecPackageLengthPEKAES.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcPackageParametersPEKAES
            // 
            this.gpcPackageParametersPEKAES.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcPackageParametersPEKAES.Controls.Add(this.lblChooseParcelDimension);
            this.gpcPackageParametersPEKAES.Controls.Add(this.frbitReturnPackage);
            this.gpcPackageParametersPEKAES.Controls.Add(this.frintPackageTypePEKAES);
            this.gpcPackageParametersPEKAES.Controls.Add(this.frdecPackageHeightPEKAES);
            this.gpcPackageParametersPEKAES.Controls.Add(this.frdecPackageWeightPEKAES);
            this.gpcPackageParametersPEKAES.Controls.Add(this.frdecPackageWidthPEKAES);
            this.gpcPackageParametersPEKAES.Controls.Add(this.frdecPackageLengthPEKAES);
            this.gpcPackageParametersPEKAES.Controls.Add(this.lblPackageWeightPEKAES);
            this.gpcPackageParametersPEKAES.Controls.Add(this.lblPackageWidthPEKAES);
            this.gpcPackageParametersPEKAES.Controls.Add(this.lblPackageHightPEKAES);
            this.gpcPackageParametersPEKAES.Controls.Add(this.lblPackageLengthPEKAES);
            this.gpcPackageParametersPEKAES.Controls.Add(this.lblPackagePEKAES);
            this.gpcPackageParametersPEKAES.Location = new System.Drawing.Point(0, 0);
            this.gpcPackageParametersPEKAES.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcPackageParametersPEKAES.Name = "gpcPackageParametersPEKAES";
            this.gpcPackageParametersPEKAES.Size = new System.Drawing.Size(422, 150);
            this.gpcPackageParametersPEKAES.TabIndex = 1;
            this.gpcPackageParametersPEKAES.Text = "Wymiary i rodzaje opakowania";
            // 
            // lblChooseParcelDimension
            // 
            this.lblChooseParcelDimension.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblChooseParcelDimension.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.Enabled = false;
            this.lblChooseParcelDimension.LineColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.Location = new System.Drawing.Point(278, 63);
            this.lblChooseParcelDimension.Name = "lblChooseParcelDimension";
            this.lblChooseParcelDimension.Size = new System.Drawing.Size(109, 13);
            this.lblChooseParcelDimension.TabIndex = 3;
            this.lblChooseParcelDimension.Text = "Wybierz rozmiar paczki";
            this.lblChooseParcelDimension.Click += new System.EventHandler(this.lblChooseParcelDimension_Click);
            // 
            // frbitReturnPackage
            // 
            this.frbitReturnPackage.Location = new System.Drawing.Point(17, 61);
            this.frbitReturnPackage.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.frbitReturnPackage.Name = "frbitReturnPackage";
            this.frbitReturnPackage.Properties.Caption = "Opakowanie zwrotne";
            this.frbitReturnPackage.Size = new System.Drawing.Size(141, 19);
            this.frbitReturnPackage.TabIndex = 2;
            // 
            // frintPackageTypePEKAES
            // 
            this.frintPackageTypePEKAES.Location = new System.Drawing.Point(89, 30);
            this.frintPackageTypePEKAES.Name = "frintPackageTypePEKAES";
            this.frintPackageTypePEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.frintPackageTypePEKAES.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Opakowanie", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintPackageTypePEKAES.Properties.DisplayMember = "TypeName";
            this.frintPackageTypePEKAES.Properties.NullText = "Wybierz rodzaj opakowania";
            this.frintPackageTypePEKAES.Properties.ValueMember = "TypeValue";
            this.frintPackageTypePEKAES.Size = new System.Drawing.Size(298, 20);
            this.frintPackageTypePEKAES.TabIndex = 1;
            this.frintPackageTypePEKAES.ToolTip = "Opakowanie";
            this.frintPackageTypePEKAES.EditValueChanged += new System.EventHandler(this.frintPackageTypePEKAES_EditValueChanged);
            // 
            // frdecPackageHeightPEKAES
            // 
            this.frdecPackageHeightPEKAES.Location = new System.Drawing.Point(78, 120);
            this.frdecPackageHeightPEKAES.Name = "frdecPackageHeightPEKAES";
            this.frdecPackageHeightPEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecPackageHeightPEKAES.Properties.DisplayFormat.FormatString = "N2";
            this.frdecPackageHeightPEKAES.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecPackageHeightPEKAES.Properties.EditFormat.FormatString = "N2";
            this.frdecPackageHeightPEKAES.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecPackageHeightPEKAES.Properties.Mask.EditMask = "N2";
            this.frdecPackageHeightPEKAES.Properties.MaxLength = 8;
            this.frdecPackageHeightPEKAES.Properties.Precision = 2;
            this.frdecPackageHeightPEKAES.Size = new System.Drawing.Size(109, 20);
            this.frdecPackageHeightPEKAES.TabIndex = 9;
            // 
            // frdecPackageWeightPEKAES
            // 
            this.frdecPackageWeightPEKAES.Location = new System.Drawing.Point(275, 120);
            this.frdecPackageWeightPEKAES.Name = "frdecPackageWeightPEKAES";
            this.frdecPackageWeightPEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecPackageWeightPEKAES.Properties.DisplayFormat.FormatString = "N2";
            this.frdecPackageWeightPEKAES.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecPackageWeightPEKAES.Properties.EditFormat.FormatString = "N2";
            this.frdecPackageWeightPEKAES.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecPackageWeightPEKAES.Properties.Mask.EditMask = "N2";
            this.frdecPackageWeightPEKAES.Properties.MaxLength = 8;
            this.frdecPackageWeightPEKAES.Properties.Precision = 2;
            this.frdecPackageWeightPEKAES.Size = new System.Drawing.Size(112, 20);
            this.frdecPackageWeightPEKAES.TabIndex = 11;
            // 
            // frdecPackageWidthPEKAES
            // 
            this.frdecPackageWidthPEKAES.Location = new System.Drawing.Point(275, 90);
            this.frdecPackageWidthPEKAES.Name = "frdecPackageWidthPEKAES";
            this.frdecPackageWidthPEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecPackageWidthPEKAES.Properties.DisplayFormat.FormatString = "N2";
            this.frdecPackageWidthPEKAES.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecPackageWidthPEKAES.Properties.EditFormat.FormatString = "N2";
            this.frdecPackageWidthPEKAES.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecPackageWidthPEKAES.Properties.Mask.EditMask = "N2";
            this.frdecPackageWidthPEKAES.Properties.MaxLength = 8;
            this.frdecPackageWidthPEKAES.Properties.Precision = 2;
            this.frdecPackageWidthPEKAES.Size = new System.Drawing.Size(112, 20);
            this.frdecPackageWidthPEKAES.TabIndex = 7;
            // 
            // frdecPackageLengthPEKAES
            // 
            this.frdecPackageLengthPEKAES.Location = new System.Drawing.Point(78, 90);
            this.frdecPackageLengthPEKAES.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.frdecPackageLengthPEKAES.Name = "frdecPackageLengthPEKAES";
            this.frdecPackageLengthPEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecPackageLengthPEKAES.Properties.DisplayFormat.FormatString = "N2";
            this.frdecPackageLengthPEKAES.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecPackageLengthPEKAES.Properties.EditFormat.FormatString = "N2";
            this.frdecPackageLengthPEKAES.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecPackageLengthPEKAES.Properties.Mask.EditMask = "N2";
            this.frdecPackageLengthPEKAES.Properties.MaxLength = 8;
            this.frdecPackageLengthPEKAES.Properties.Precision = 2;
            this.frdecPackageLengthPEKAES.Size = new System.Drawing.Size(109, 20);
            this.frdecPackageLengthPEKAES.TabIndex = 5;
            // 
            // lblPackageWeightPEKAES
            // 
            this.lblPackageWeightPEKAES.Location = new System.Drawing.Point(217, 123);
            this.lblPackageWeightPEKAES.Name = "lblPackageWeightPEKAES";
            this.lblPackageWeightPEKAES.Size = new System.Drawing.Size(32, 13);
            this.lblPackageWeightPEKAES.TabIndex = 10;
            this.lblPackageWeightPEKAES.Text = "Waga:";
            // 
            // lblPackageWidthPEKAES
            // 
            this.lblPackageWidthPEKAES.Location = new System.Drawing.Point(217, 93);
            this.lblPackageWidthPEKAES.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblPackageWidthPEKAES.Name = "lblPackageWidthPEKAES";
            this.lblPackageWidthPEKAES.Size = new System.Drawing.Size(52, 13);
            this.lblPackageWidthPEKAES.TabIndex = 6;
            this.lblPackageWidthPEKAES.Text = "Szerokość:";
            // 
            // lblPackageHightPEKAES
            // 
            this.lblPackageHightPEKAES.Location = new System.Drawing.Point(20, 123);
            this.lblPackageHightPEKAES.Name = "lblPackageHightPEKAES";
            this.lblPackageHightPEKAES.Size = new System.Drawing.Size(52, 13);
            this.lblPackageHightPEKAES.TabIndex = 8;
            this.lblPackageHightPEKAES.Text = "Wysokość:";
            // 
            // lblPackageLengthPEKAES
            // 
            this.lblPackageLengthPEKAES.Location = new System.Drawing.Point(20, 93);
            this.lblPackageLengthPEKAES.Name = "lblPackageLengthPEKAES";
            this.lblPackageLengthPEKAES.Size = new System.Drawing.Size(42, 13);
            this.lblPackageLengthPEKAES.TabIndex = 4;
            this.lblPackageLengthPEKAES.Text = "Długość:";
            // 
            // lblPackagePEKAES
            // 
            this.lblPackagePEKAES.Location = new System.Drawing.Point(20, 33);
            this.lblPackagePEKAES.Name = "lblPackagePEKAES";
            this.lblPackagePEKAES.Size = new System.Drawing.Size(63, 13);
            this.lblPackagePEKAES.TabIndex = 0;
            this.lblPackagePEKAES.Text = "Opakowanie:";
            // 
            // UC_ParcelPEKAES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcPackageParametersPEKAES);
            this.Name = "UC_ParcelPEKAES";
            this.Size = new System.Drawing.Size(422, 150);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPackageParametersPEKAES)).EndInit();
            this.gpcPackageParametersPEKAES.ResumeLayout(false);
            this.gpcPackageParametersPEKAES.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageTypePEKAES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecPackageHeightPEKAES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecPackageWeightPEKAES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecPackageWidthPEKAES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecPackageLengthPEKAES.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components = null;
        private GroupControl gpcPackageParametersPEKAES;
        private CalcEdit frdecPackageHeightPEKAES;
        private CalcEdit frdecPackageWeightPEKAES;
        private CalcEdit frdecPackageWidthPEKAES;
        private CalcEdit frdecPackageLengthPEKAES;
        private LabelControl lblPackageWeightPEKAES;
        private LabelControl lblPackageWidthPEKAES;
        private LabelControl lblPackageHightPEKAES;
        private LabelControl lblPackageLengthPEKAES;
        private LabelControl lblPackagePEKAES;
        private Cl_PackageTypePEKAESLookUpEdit frintPackageTypePEKAES;
        private CheckEdit frbitReturnPackage;
        private LabelControl lblChooseParcelDimension;
        #endregion
    }
}
