namespace Shipping.Administration.ShippingSettings.View
{
    partial class UC_ParcelDefaultSizesList
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;

        private void InitializeComponent()
        {
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grvGridView
            // 
            this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colIsDefault});
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = typeof(Shipping.Context.ClE_DimensionParcel);
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Opis";
            this.colDescription.FieldName = "cdp_Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // colIsDefault
            // 
            this.colIsDefault.Caption = "Domyślny";
            this.colIsDefault.FieldName = "cdp_IsDefault";
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.Visible = true;
            this.colIsDefault.VisibleIndex = 1;
            // 
            // UC_ParcelDefaultSizesList
            // 
            this.Name = "UC_ParcelDefaultSizesList";
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
