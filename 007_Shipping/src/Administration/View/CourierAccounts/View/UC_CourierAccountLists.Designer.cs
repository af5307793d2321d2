namespace Shipping.Administration.View.CourierAccounts.View
{
    partial class UC_CourierAccountLists
    {
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;

        private void InitializeComponent()
        {
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grvGridView
            // 
            this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colIsDefault});
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = typeof(Shipping.DAL.Dtos.Output.Cl_CourierAccountListModel);
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa konta";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colIsDefault
            // 
            this.colIsDefault.Caption = "Domyślne";
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.Visible = true;
            this.colIsDefault.VisibleIndex = 1;
            // 
            // UC_CourierAccountLists
            // 
            this.FullGrid = true;
            this.Name = "UC_CourierAccountLists";
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
