namespace Shipping.Administration.View.AllegroOne.Account.View
{
    partial class UC_AccountList
    {
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVerified;
        private DevExpress.XtraEditors.SimpleButton btnVerify;
        private DevExpress.XtraEditors.SimpleButton btnSynchronize;

        private void InitializeComponent()
        {
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVerified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnVerify = new DevExpress.XtraEditors.SimpleButton();
            this.btnSynchronize = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grvGridView
            // 
            this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colIsVerified});
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = typeof(Shipping.Administration.View.AllegroOne.Account.Model.AccountListModel);
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa konta";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colIsVerified
            // 
            this.colIsVerified.Caption = "Zweryfikowane";
            this.colIsVerified.FieldName = "IsVerified";
            this.colIsVerified.Name = "colIsVerified";
            this.colIsVerified.Visible = true;
            this.colIsVerified.VisibleIndex = 1;
            // 
            // btnVerify
            // 
            this.btnVerify.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Text = "Weryfikuj konto";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnSynchronize
            // 
            this.btnSynchronize.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSynchronize.Name = "btnSynchronize";
            this.btnSynchronize.Text = "Pobierz metody dostawy";
            this.btnSynchronize.Click += new System.EventHandler(this.btnSynchronize_Click);
            // 
            // UC_AccountList
            // 
            this.Controls.Add(this.btnVerify);
            this.Controls.Add(this.btnSynchronize);
            this.FullGrid = true;
            this.Name = "UC_AccountList";
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
