namespace Shipping.View.PPL
{
    partial class UC_BusinessParcelSize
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
            this.gpcSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.frbyteSize.EditValue = ((byte)(2));
            this.frbyteSize.Location = new System.Drawing.Point(69, 27);
            this.frbyteSize.Name = "frbyteSize";
            this.frbyteSize.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frbyteSize.Properties.Appearance.Options.UseBackColor = true;
            this.frbyteSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frbyteSize.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "XS"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "S"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "M"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(3)), "L"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(4)), "XL"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(5)), "XXL")});
            this.frbyteSize.Size = new System.Drawing.Size(344, 27);
            this.frbyteSize.TabIndex = 1;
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
            // 
            // UC_BusinessParcelSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcSize);
            this.Name = "UC_BusinessParcelSize";
            this.Size = new System.Drawing.Size(418, 90);
            ((System.ComponentModel.ISupportInitialize)(this.gpcSize)).EndInit();
            this.gpcSize.ResumeLayout(false);
            this.gpcSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbyteSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gpcSize;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit frdecWeight;
        private DevExpress.XtraEditors.RadioGroup frbyteSize;
    }
}
