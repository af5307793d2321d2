namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.View
{
    partial class UC_CompanySelector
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grcDatabases = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.clDatabaseViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvDatabases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnChoose = new elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent();
            this.btnExit = new elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent();
            this.btnBack = new elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent();
            ((System.ComponentModel.ISupportInitialize)(this.grcDatabases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clDatabaseViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDatabases)).BeginInit();
            this.SuspendLayout();
            // 
            // grcDatabases
            // 
            this.grcDatabases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grcDatabases.Cursor = System.Windows.Forms.Cursors.Default;
            this.grcDatabases.DataSource = this.clDatabaseViewModelBindingSource;
            this.grcDatabases.IsControlDisposed = false;
            this.grcDatabases.IsRestored = false;
            this.grcDatabases.IsViewControl = false;
            this.grcDatabases.Location = new System.Drawing.Point(0, 0);
            this.grcDatabases.MainView = this.grvDatabases;
            this.grcDatabases.Margin = new System.Windows.Forms.Padding(0);
            this.grcDatabases.Name = "grcDatabases";
            this.grcDatabases.SaveAs = false;
            this.grcDatabases.Size = new System.Drawing.Size(410, 149);
            this.grcDatabases.TabIndex = 0;
            this.grcDatabases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDatabases});
            this.grcDatabases.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frtxt_KeyDown);
            // 
            // clDatabaseViewModelBindingSource
            // 
            this.clDatabaseViewModelBindingSource.DataSource = typeof(elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Utilities.Cl_DatabaseViewModel);
            // 
            // grvDatabases
            // 
            this.grvDatabases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colSystemType});
            this.grvDatabases.GridControl = this.grcDatabases;
            this.grvDatabases.Name = "grvDatabases";
            this.grvDatabases.OptionsBehavior.Editable = false;
            this.grvDatabases.OptionsNavigation.UseTabKey = false;
            this.grvDatabases.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvDatabases.OptionsView.ShowGroupPanel = false;
            this.grvDatabases.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSystemType, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colName
            // 
            this.colName.Caption = "Podmiot";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 263;
            // 
            // colSystemType
            // 
            this.colSystemType.Caption = "System";
            this.colSystemType.FieldName = "SystemName";
            this.colSystemType.Name = "colSystemType";
            this.colSystemType.Visible = true;
            this.colSystemType.VisibleIndex = 1;
            this.colSystemType.Width = 89;
            // 
            // btnChoose
            // 
            this.btnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChoose.BackColor = System.Drawing.Color.FromArgb(52, 142, 255);
            this.btnChoose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnChoose.GroupText = "wybierz";
            this.btnChoose.Icon = global::elmeTia.Controls.Properties.Resources.icon_wybierz;
            this.btnChoose.Location = new System.Drawing.Point(299, 159);
            this.btnChoose.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(111, 33);
            this.btnChoose.TabIndex = 1;
            this.btnChoose.TileClick += new elmeTia.Controls.Touch.View.TileClickEventHandle(this.btnChoose_TileClick);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(59, 114, 171);
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnExit.GroupText = "wyjdź";
            this.btnExit.Icon = global::elmeTia.Controls.Properties.Resources.icon_wyjscie;
            this.btnExit.Location = new System.Drawing.Point(0, 159);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 33);
            this.btnExit.TabIndex = 3;
            this.btnExit.TileClick += new elmeTia.Controls.Touch.View.TileClickEventHandle(this.btnExit_TileClick);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(125, 128, 136);
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnBack.GroupText = "powrót";
            this.btnBack.Icon = global::elmeTia.Controls.Properties.Resources.icon_powrot;
            this.btnBack.Location = new System.Drawing.Point(186, 159);
            this.btnBack.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(107, 33);
            this.btnBack.TabIndex = 2;
            this.btnBack.TileClick += new elmeTia.Controls.Touch.View.TileClickEventHandle(this.btnBack_TileClick);
            // 
            // UC_CompanySelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.grcDatabases);
            this.Name = "UC_CompanySelector";
            this.Size = new System.Drawing.Size(410, 192);
            this.Load += new System.EventHandler(this.UC_CompanySelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grcDatabases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clDatabaseViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDatabases)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private elmeTia.Controls.ViewControl.View.Cl_ViewGrid grcDatabases;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDatabases;
        private System.Windows.Forms.BindingSource clDatabaseViewModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSystemType;
        private elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent btnChoose;
        protected elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent btnExit;
        protected elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent btnBack;

    }
}
