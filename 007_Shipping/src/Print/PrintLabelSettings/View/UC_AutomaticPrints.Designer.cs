namespace Shipping.Print.PrintLabelSettings.View
{
    partial class UC_AutomaticPrints
    {
        private DevExpress.XtraEditors.CheckEdit frbitAutomaticPrintLabel;
        private DevExpress.XtraEditors.CheckEdit frbitAutomaticPrintDispatchConfirmation;

        private void InitializeComponent()
        {
            this.frbitAutomaticPrintLabel = new DevExpress.XtraEditors.CheckEdit();
            this.frbitAutomaticPrintDispatchConfirmation = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // frbitAutomaticPrintLabel
            // 
            this.frbitAutomaticPrintLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.frbitAutomaticPrintLabel.Name = "frbitAutomaticPrintLabel";
            this.frbitAutomaticPrintLabel.Properties.Caption = "Automatyczne drukowanie pobranych etykiet";
            this.frbitAutomaticPrintLabel.TabIndex = 10;
            // 
            // frbitAutomaticPrintDispatchConfirmation
            // 
            this.frbitAutomaticPrintDispatchConfirmation.Dock = System.Windows.Forms.DockStyle.Top;
            this.frbitAutomaticPrintDispatchConfirmation.Name = "frbitAutomaticPrintDispatchConfirmation";
            this.frbitAutomaticPrintDispatchConfirmation.Properties.Caption = "Automatyczne drukowanie potwierdzenia nadania";
            this.frbitAutomaticPrintDispatchConfirmation.TabIndex = 11;
            // 
            // UC_AutomaticPrints
            // 
            this.Controls.Add(this.frbitAutomaticPrintDispatchConfirmation);
            this.Controls.Add(this.frbitAutomaticPrintLabel);
            this.Size = new System.Drawing.Size(400, 50);
            this.Name = "UC_AutomaticPrints";
            this.ResumeLayout(false);
        }
    }
}
