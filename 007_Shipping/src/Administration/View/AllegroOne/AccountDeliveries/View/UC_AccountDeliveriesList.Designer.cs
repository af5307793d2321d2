namespace Shipping.Administration.View.AllegroOne.AccountDeliveries.View
{
    partial class UC_AccountDeliveriesList
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDescription;

        private void InitializeComponent()
        {
            this.colDeliveryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grvGridView
            // 
            this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeliveryName,
            this.colDeliveryDescription});
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = typeof(Shipping.Administration.View.AllegroOne.AccountDeliveries.Model.DeliveryModel);
            // 
            // colDeliveryName
            // 
            this.colDeliveryName.Caption = "Metoda dostawy";
            this.colDeliveryName.FieldName = "DeliveryName";
            this.colDeliveryName.Name = "colDeliveryName";
            this.colDeliveryName.Visible = true;
            this.colDeliveryName.VisibleIndex = 0;
            // 
            // colDeliveryDescription
            // 
            this.colDeliveryDescription.Caption = "Opis";
            this.colDeliveryDescription.FieldName = "DeliveryDescription";
            this.colDeliveryDescription.Name = "colDeliveryDescription";
            this.colDeliveryDescription.Visible = true;
            this.colDeliveryDescription.VisibleIndex = 1;
            // 
            // UC_AccountDeliveriesList
            // 
            this.ShowUpperToolbar = false;
            this.Name = "UC_AccountDeliveriesList";
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
