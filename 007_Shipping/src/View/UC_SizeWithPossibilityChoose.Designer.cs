namespace Shipping.View
{
    partial class UC_SizeWithPossibilityChoose
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblChooseParcelDimension;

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

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblChooseParcelDimension = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSize)).BeginInit();
            this.gpcSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(215, 93);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 93);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(215, 63);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 63);
            // 
            // frdecLength
            // 
            this.frdecLength.Location = new System.Drawing.Point(78, 60);
            this.frdecLength.Properties.DisplayFormat.FormatString = "f2";
            this.frdecLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.EditFormat.FormatString = "f2";
            this.frdecLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.Mask.EditMask = "f2";
            // 
            // frdecHeight
            // 
            this.frdecHeight.Location = new System.Drawing.Point(78, 90);
            this.frdecHeight.Properties.DisplayFormat.FormatString = "f2";
            this.frdecHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.EditFormat.FormatString = "f2";
            this.frdecHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.Mask.EditMask = "f2";
            // 
            // frdecWidth
            // 
            this.frdecWidth.Location = new System.Drawing.Point(273, 60);
            this.frdecWidth.Properties.DisplayFormat.FormatString = "f2";
            this.frdecWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.EditFormat.FormatString = "f2";
            this.frdecWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.Mask.EditMask = "f2";
            // 
            // frdecWeight
            // 
            this.frdecWeight.Location = new System.Drawing.Point(273, 90);
            this.frdecWeight.Properties.DisplayFormat.FormatString = "f3";
            this.frdecWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.EditFormat.FormatString = "f3";
            this.frdecWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.Mask.EditMask = "f3";
            // 
            // gpcSize
            // 
            this.gpcSize.Controls.Add(this.lblChooseParcelDimension);
            this.gpcSize.Size = new System.Drawing.Size(418, 120);
            this.gpcSize.Controls.SetChildIndex(this.frdecWeight, 0);
            this.gpcSize.Controls.SetChildIndex(this.frdecWidth, 0);
            this.gpcSize.Controls.SetChildIndex(this.frdecHeight, 0);
            this.gpcSize.Controls.SetChildIndex(this.frdecLength, 0);
            this.gpcSize.Controls.SetChildIndex(this.labelControl1, 0);
            this.gpcSize.Controls.SetChildIndex(this.labelControl2, 0);
            this.gpcSize.Controls.SetChildIndex(this.labelControl3, 0);
            this.gpcSize.Controls.SetChildIndex(this.labelControl4, 0);
            this.gpcSize.Controls.SetChildIndex(this.lblChooseParcelDimension, 0);
            // 
            // lblChooseParcelDimension
            // 
            this.lblChooseParcelDimension.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblChooseParcelDimension.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.LineColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.Location = new System.Drawing.Point(275, 33);
            this.lblChooseParcelDimension.Name = "lblChooseParcelDimension";
            this.lblChooseParcelDimension.Size = new System.Drawing.Size(109, 13);
            this.lblChooseParcelDimension.TabIndex = 12;
            this.lblChooseParcelDimension.Text = "Wybierz rozmiar paczki";
            this.lblChooseParcelDimension.Click += new System.EventHandler(this.lblChooseParcelDimension_Click);
            // 
            // UC_SizeWithPossibilityChoose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_SizeWithPossibilityChoose";
            this.Size = new System.Drawing.Size(418, 120);
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSize)).EndInit();
            this.gpcSize.ResumeLayout(false);
            this.gpcSize.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
