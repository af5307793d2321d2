namespace Shipping.Print.PrintDocumentSettings.View
{
    partial class UC_DefaultDocumentPrinter
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpcDefaultDocumentPrinter = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPrinterWorkstation = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitPrintWorkstationEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtPrinter = new DevExpress.XtraEditors.LookUpEdit();
            this.frintChoosePrinter = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDefaultDocumentPrinter)).BeginInit();
            this.gpcDefaultDocumentPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcDefaultDocumentPrinter
            // 
            this.gpcDefaultDocumentPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDefaultDocumentPrinter.Controls.Add(this.frtxtPrinterWorkstation);
            this.gpcDefaultDocumentPrinter.Controls.Add(this.frbitPrintWorkstationEnabled);
            this.gpcDefaultDocumentPrinter.Controls.Add(this.frtxtPrinter);
            this.gpcDefaultDocumentPrinter.Controls.Add(this.frintChoosePrinter);
            this.gpcDefaultDocumentPrinter.Location = new System.Drawing.Point(0, 0);
            this.gpcDefaultDocumentPrinter.Margin = new System.Windows.Forms.Padding(0);
            this.gpcDefaultDocumentPrinter.Name = "gpcDefaultDocumentPrinter";
            this.gpcDefaultDocumentPrinter.Size = new System.Drawing.Size(433, 120);
            this.gpcDefaultDocumentPrinter.TabIndex = 0;
            this.gpcDefaultDocumentPrinter.Text = "Domyślna drukarka dokumentów";
            // 
            // frtxtPrinterWorkstation
            // 
            this.frtxtPrinterWorkstation.Enabled = false;
            this.frtxtPrinterWorkstation.Location = new System.Drawing.Point(190, 90);
            this.frtxtPrinterWorkstation.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstation.Name = "frtxtPrinterWorkstation";
            this.frtxtPrinterWorkstation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstation.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstation.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstation.TabIndex = 3;
            this.frtxtPrinterWorkstation.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabled
            // 
            this.frbitPrintWorkstationEnabled.Location = new System.Drawing.Point(17, 91);
            this.frbitPrintWorkstationEnabled.Name = "frbitPrintWorkstationEnabled";
            this.frbitPrintWorkstationEnabled.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabled.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabled.TabIndex = 2;
            this.frbitPrintWorkstationEnabled.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabled_CheckedChanged);
            // 
            // frtxtPrinter
            // 
            this.frtxtPrinter.Enabled = false;
            this.frtxtPrinter.Location = new System.Drawing.Point(143, 60);
            this.frtxtPrinter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinter.Name = "frtxtPrinter";
            this.frtxtPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinter.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinter.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinter.TabIndex = 1;
            this.frtxtPrinter.ToolTip = "Drukarka";
            // 
            // frintChoosePrinter
            // 
            this.frintChoosePrinter.EditValue = 0;
            this.frintChoosePrinter.Location = new System.Drawing.Point(14, 20);
            this.frintChoosePrinter.Name = "frintChoosePrinter";
            this.frintChoosePrinter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinter.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinter.Properties.Columns = 1;
            this.frintChoosePrinter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinter.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinter.TabIndex = 0;
            this.frintChoosePrinter.EditValueChanged += new System.EventHandler(this.frintChoosePrinter_EditValueChanged);
            // 
            // UC_DefaultDocumentPrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.gpcDefaultDocumentPrinter);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UC_DefaultDocumentPrinter";
            this.Size = new System.Drawing.Size(433, 120);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDefaultDocumentPrinter)).EndInit();
            this.gpcDefaultDocumentPrinter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinter.Properties)).EndInit();
            this.ResumeLayout(false);
}

        #endregion
        protected DevExpress.XtraEditors.GroupControl gpcDefaultDocumentPrinter;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinterWorkstation;
        protected DevExpress.XtraEditors.CheckEdit frbitPrintWorkstationEnabled;
        protected DevExpress.XtraEditors.LookUpEdit frtxtPrinter;
        protected DevExpress.XtraEditors.RadioGroup frintChoosePrinter;
    }
}
