namespace Shipping.Administration.ShippingSettings.View
{
    partial class UC_TemplateList
    {
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierType;
        private DevExpress.XtraGrid.Columns.GridColumn colParcelType;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierAccountName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCourierType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repParcelType;

        private void InitializeComponent()
        {
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParcelType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCourierType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repParcelType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grvGridView
            // 
            this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCourierType,
            this.colParcelType,
            this.colCourierAccountName});
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = typeof(Shipping.DAL.Dtos.Output.ShipmentTemplateModelDto);
            // 
            // repCourierType
            // 
            this.repCourierType.DisplayMember = "xv_name";
            this.repCourierType.ValueMember = "xv_obid";
            // 
            // repParcelType
            // 
            this.repParcelType.DisplayMember = "xv_name";
            this.repParcelType.ValueMember = "xv_obid";
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa szablonu";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colCourierType
            // 
            this.colCourierType.Caption = "Kurier";
            this.colCourierType.ColumnEdit = this.repCourierType;
            this.colCourierType.FieldName = "CourierType";
            this.colCourierType.Name = "colCourierType";
            this.colCourierType.Visible = true;
            this.colCourierType.VisibleIndex = 1;
            // 
            // colParcelType
            // 
            this.colParcelType.Caption = "Rodzaj przesyłki";
            this.colParcelType.ColumnEdit = this.repParcelType;
            this.colParcelType.FieldName = "ParcelType";
            this.colParcelType.Name = "colParcelType";
            this.colParcelType.Visible = true;
            this.colParcelType.VisibleIndex = 2;
            // 
            // colCourierAccountName
            // 
            this.colCourierAccountName.Caption = "Konto kuriera";
            this.colCourierAccountName.FieldName = "CourierAccountName";
            this.colCourierAccountName.Name = "colCourierAccountName";
            this.colCourierAccountName.Visible = true;
            this.colCourierAccountName.VisibleIndex = 3;
            // 
            // UC_TemplateList
            // 
            this.Name = "UC_TemplateList";
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
