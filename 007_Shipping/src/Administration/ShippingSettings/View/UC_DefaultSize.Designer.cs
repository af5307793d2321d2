namespace Shipping.Administration.ShippingSettings.View
{
    partial class UC_DefaultSize
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.frbitDefaultParcelSize = new DevExpress.XtraEditors.CheckEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtParcelDescription = new DevExpress.XtraEditors.TextEdit();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSize)).BeginInit();
            this.gpcSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDefaultParcelSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(227, 83);
            this.labelControl4.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 83);
            this.labelControl3.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(227, 53);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.labelControl2.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 53);
            this.labelControl1.TabIndex = 2;
            // 
            // frdecLength
            // 
            this.frdecLength.Location = new System.Drawing.Point(78, 50);
            this.frdecLength.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.frdecLength.Properties.DisplayFormat.FormatString = "f2";
            this.frdecLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.EditFormat.FormatString = "f2";
            this.frdecLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.Mask.EditMask = "f2";
            this.frdecLength.TabIndex = 3;
            // 
            // frdecHeight
            // 
            this.frdecHeight.Location = new System.Drawing.Point(78, 80);
            this.frdecHeight.Properties.DisplayFormat.FormatString = "f2";
            this.frdecHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.EditFormat.FormatString = "f2";
            this.frdecHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.Mask.EditMask = "f2";
            this.frdecHeight.TabIndex = 7;
            // 
            // frdecWidth
            // 
            this.frdecWidth.Location = new System.Drawing.Point(285, 50);
            this.frdecWidth.Properties.DisplayFormat.FormatString = "f2";
            this.frdecWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.EditFormat.FormatString = "f2";
            this.frdecWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.Mask.EditMask = "f2";
            this.frdecWidth.TabIndex = 5;
            // 
            // frdecWeight
            // 
            this.frdecWeight.Location = new System.Drawing.Point(285, 80);
            this.frdecWeight.Properties.DisplayFormat.FormatString = "f3";
            this.frdecWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.EditFormat.FormatString = "f3";
            this.frdecWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.Mask.EditMask = "f3";
            this.frdecWeight.TabIndex = 9;
            // 
            // gpcSize
            // 
            this.gpcSize.Controls.Add(this.txtParcelDescription);
            this.gpcSize.Controls.Add(this.lblDescription);
            this.gpcSize.Controls.Add(this.frbitDefaultParcelSize);
            this.gpcSize.ShowCaption = false;
            this.gpcSize.Size = new System.Drawing.Size(418, 140);
            this.gpcSize.Text = "";
            this.gpcSize.Controls.SetChildIndex(this.frdecWeight, 0);
            this.gpcSize.Controls.SetChildIndex(this.frdecWidth, 0);
            this.gpcSize.Controls.SetChildIndex(this.frdecHeight, 0);
            this.gpcSize.Controls.SetChildIndex(this.frdecLength, 0);
            this.gpcSize.Controls.SetChildIndex(this.labelControl1, 0);
            this.gpcSize.Controls.SetChildIndex(this.labelControl2, 0);
            this.gpcSize.Controls.SetChildIndex(this.labelControl3, 0);
            this.gpcSize.Controls.SetChildIndex(this.labelControl4, 0);
            this.gpcSize.Controls.SetChildIndex(this.frbitDefaultParcelSize, 0);
            this.gpcSize.Controls.SetChildIndex(this.lblDescription, 0);
            this.gpcSize.Controls.SetChildIndex(this.txtParcelDescription, 0);
            // 
            // frbitDefaultParcelSize
            // 
            this.frbitDefaultParcelSize.Location = new System.Drawing.Point(17, 110);
            this.frbitDefaultParcelSize.Name = "frbitDefaultParcelSize";
            this.frbitDefaultParcelSize.Properties.Caption = "Domyślny rozmiar paczek";
            this.frbitDefaultParcelSize.Size = new System.Drawing.Size(172, 19);
            this.frbitDefaultParcelSize.TabIndex = 10;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(20, 23);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(28, 13);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Opis: ";
            // 
            // txtParcelDescription
            // 
            this.txtParcelDescription.Location = new System.Drawing.Point(78, 20);
            this.txtParcelDescription.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtParcelDescription.Name = "txtParcelDescription";
            this.txtParcelDescription.Properties.MaxLength = 250;
            this.txtParcelDescription.Size = new System.Drawing.Size(320, 20);
            this.txtParcelDescription.TabIndex = 1;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_DefaultSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_DefaultSize";
            this.Size = new System.Drawing.Size(418, 140);
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSize)).EndInit();
            this.gpcSize.ResumeLayout(false);
            this.gpcSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDefaultParcelSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit frbitDefaultParcelSize;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtParcelDescription;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
    }
}
