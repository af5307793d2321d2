using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.View.PPL.Pocztex2021.View
{
    internal class UC_Pocztex2021ParcelSize : XtraUserControl, Shipping.Interface.I_Size, Shipping.Interface.I_Validation, Shipping.View.PPL.Pocztex2021.Interface.I_Pocztex2021ParcelSize
    {
        private elmeTia.Controls.BaseForms.Utilities.ErrorProvider.I_ErrorProvider<Control> vrcErrorProvider;
        private Shipping.Context.tb_cur_Parcel vrcParcel;
        private ShippingCommon.Utilities.E_PPLParcel vrcShipmentType;
        private DevExpress.XtraEditors.GroupControl gpcSize;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit frdecWeight;
        private RadioGroup frbyteSize;
        private System.ComponentModel.IContainer components = null;

        public UC_Pocztex2021ParcelSize(Shipping.Context.tb_cur_Parcel vrpParcel, ShippingCommon.Utilities.E_PPLParcel vrpShipmentType)
        {
            InitializeComponent();

            vrcParcel = vrpParcel;
            vrcShipmentType = vrpShipmentType;
            CreateValidation();
            if (vrcParcel.par_packagetype == null)
            {
                vrcParcel.par_packagetype = SelectedPackageSize = 1;
            }
        }

        public int SelectedPackageSize 
        { 
            get => Convert.ToInt32(frbyteSize.EditValue);
            set 
            { 
                frbyteSize.EditValue = value;
                frbyteSize.SelectedIndex = value - 1;
            }
        }

        public bool IsValid()
        {
            vrcErrorProvider.ClearErrors();
            vrcErrorProvider.CheckErrors();
            return !vrcErrorProvider.GetAllControlsWithErrors().Any();
        }

        private void CreateValidation()
        {
            vrcErrorProvider = new elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Cl_ErrorProvider()
                .AddValidation(frdecWeight, () =>
                {
                    return MaxWeightValidation();
                }, "Dla paczek o rozmiarze S,M,L,XL, maksymalna waga wynosi 20kg. Dla rozmiaru 2XL jest to 50kg.", elmeTia.Controls.BaseForms.Utilities.ErrorProvider.E_ErrorType.Warning, false);
        }

        private bool MaxWeightValidation()
        {
            if (Convert.ToInt32(frbyteSize.EditValue) == 2 && Convert.ToDecimal(frdecWeight.EditValue) > 20)
            {
                return true;
            }
            if (Convert.ToInt32(frbyteSize.EditValue) == 3 && Convert.ToDecimal(frdecWeight.EditValue) > 20)
            {
                return true;
            }
            if (Convert.ToInt32(frbyteSize.EditValue) == 4 && Convert.ToDecimal(frdecWeight.EditValue) > 20)
            {
                return true;
            }
            return Convert.ToInt32(frbyteSize.EditValue) == 5 && Convert.ToDecimal(frdecWeight.EditValue) > 50;
        }

        #region Interface Implementation

        public decimal? ParcelHeight { get; set; }

        public decimal? Length { get; set; }

        public decimal? Weight
        {
            get { return Convert.ToDecimal(frdecWeight.EditValue); }
            set { frdecWeight.EditValue = Convert.ToDecimal(value); }
        }

        public decimal? Width { get; set; }

        public void GetValues()
        {
            vrcParcel.par_weight = Weight;

            if (vrcParcel.par_packagetype != null)
            {
                vrcParcel.par_packagetype = vrcParcel.par_packagetype ?? vrcParcel.par_packagetype;
            }
        }

        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {
            Weight = vrpWeight ?? 0;
            if (SelectedPackageSize > 0)
            {
                frbyteSize.EditValue = SelectedPackageSize;
            }
        }
        #endregion

        private void frbyteSize_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frdecWeight_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.gpcSize = new DevExpress.XtraEditors.GroupControl();
            this.frbyteSize = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frdecWeight = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSize)).BeginInit();
            this.gpcSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbyteSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcSize
            // 
            this.gpcSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.gpcSize.Controls.Add(this.frbyteSize);
            this.gpcSize.Controls.Add(this.labelControl1);
            this.gpcSize.Controls.Add(this.labelControl4);
            this.gpcSize.Controls.Add(this.frdecWeight);
            this.gpcSize.Location = new System.Drawing.Point(0, 0);
            this.gpcSize.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcSize.Name = "gpcSize";
            this.gpcSize.Size = new System.Drawing.Size(418, 90);
            this.gpcSize.TabIndex = 0;
            this.gpcSize.Text = "Wymiary";
            // 
            // frbyteSize
            // 
            this.frbyteSize.EditValue = ((byte)(3));
            this.frbyteSize.Location = new System.Drawing.Point(69, 27);
            this.frbyteSize.Name = "frbyteSize";
            this.frbyteSize.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frbyteSize.Properties.Appearance.Options.UseBackColor = true;
            this.frbyteSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frbyteSize.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "S"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "M"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(3)), "L"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(4)), "XL"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(5)), "XXL")});
            this.frbyteSize.Size = new System.Drawing.Size(360, 27);
            this.frbyteSize.TabIndex = 1;
            this.frbyteSize.SelectedIndexChanged += new System.EventHandler(this.frbyteSize_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Gabaryt:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 63);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Waga:";
            // 
            // frdecWeight
            // 
            this.frdecWeight.Location = new System.Drawing.Point(69, 60);
            this.frdecWeight.Name = "frdecWeight";
            this.frdecWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWeight.Properties.DisplayFormat.FormatString = "N3";
            this.frdecWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.EditFormat.FormatString = "N3";
            this.frdecWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.Mask.EditMask = "N3";
            this.frdecWeight.Properties.MaxLength = 9;
            this.frdecWeight.Properties.Precision = 3;
            this.frdecWeight.Size = new System.Drawing.Size(111, 20);
            this.frdecWeight.TabIndex = 3;
            this.frdecWeight.ToolTip = "Waga paczki w kilogramach";
            this.frdecWeight.EditValueChanged += new System.EventHandler(this.frdecWeight_EditValueChanged);
            // 
            // UC_Pocztex2021ParcelSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcSize);
            this.Name = "UC_Pocztex2021ParcelSize";
            this.Size = new System.Drawing.Size(418, 90);
            ((System.ComponentModel.ISupportInitialize)(this.gpcSize)).EndInit();
            this.gpcSize.ResumeLayout(false);
            this.gpcSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbyteSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
