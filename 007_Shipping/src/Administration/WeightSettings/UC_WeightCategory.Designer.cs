namespace Shipping.Administration.WeightSettings
{
    partial class UC_WeightCategory
    {
        /// <summary>Wymagana zmienna projektanta.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Wyczyszczenie wszystkich używanych zasobów.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez projektanta

        private void InitializeComponent()
        {
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiMin = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.friMax = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.friMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiActive)).BeginInit();
            this.SuspendLayout();
            // 
            // grcGridControl
            // 
            this.grcGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.friMax,
            this.rpiMin,
            this.rpiActive});
            this.grcGridControl.Size = new System.Drawing.Size(476, 433);
            // 
            // grvGridView
            // 
            this.grvGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grvGridView.Appearance.GroupRow.Options.UseFont = true;
            this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategoryName,
            this.colMin,
            this.colMax,
            this.colActive});
            this.grvGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvGridView.OptionsBehavior.Editable = false;
            this.grvGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvGridView.OptionsCustomization.AllowGroup = false;
            this.grvGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvGridView.OptionsCustomization.AllowSort = false;
            this.grvGridView.OptionsDetail.EnableMasterViewMode = false;
            this.grvGridView.OptionsMenu.EnableColumnMenu = false;
            this.grvGridView.OptionsMenu.EnableFooterMenu = false;
            this.grvGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.grvGridView.OptionsView.ShowAutoFilterRow = true;
            this.grvGridView.OptionsView.ShowGroupPanel = false;
            this.grvGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvGridView_CustomDrawCell);
            this.grvGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvWeightCategories_ShowingEditor);
            this.grvGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.grvGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.InvalidRowExceptionEvent);
            this.grvGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateRow);
            // 
            // layoutControl
            // 
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2204, -11, 250, 350);
            this.layoutControl.Controls.SetChildIndex(this.btnAdd, 0);
            this.layoutControl.Controls.SetChildIndex(this.btnEdit, 0);
            this.layoutControl.Controls.SetChildIndex(this.btnRemove, 0);
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = typeof(ClE_WeightCategory);
            // 
            // frmToolboxTop
            // 
            this.frmToolboxTop.OptionsBar.AllowQuickCustomization = false;
            this.frmToolboxTop.OptionsBar.DrawDragBorder = false;
            this.frmToolboxTop.OptionsBar.UseWholeRow = true;
            // 
            // colCategoryName
            // 
            this.colCategoryName.Caption = "Kategoria";
            this.colCategoryName.FieldName = "CategoryName";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.OptionsColumn.AllowEdit = false;
            this.colCategoryName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCategoryName.Visible = true;
            this.colCategoryName.VisibleIndex = 0;
            // 
            // colMin
            // 
            this.colMin.ColumnEdit = this.rpiMin;
            this.colMin.FieldName = "Min";
            this.colMin.Name = "colMin";
            this.colMin.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 1;
            this.colMin.Width = 126;
            // 
            // rpiMin
            // 
            this.rpiMin.AutoHeight = false;
            this.rpiMin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiMin.Mask.EditMask = "###0.00";
            this.rpiMin.Name = "rpiMin";
            // 
            // colMax
            // 
            this.colMax.ColumnEdit = this.friMax;
            this.colMax.FieldName = "Max";
            this.colMax.Name = "colMax";
            this.colMax.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 2;
            this.colMax.Width = 89;
            // 
            // friMax
            // 
            this.friMax.AutoHeight = false;
            this.friMax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.friMax.Mask.EditMask = "###0.00";
            this.friMax.Name = "friMax";
            // 
            // colActive
            // 
            this.colActive.Caption = "Aktywny";
            this.colActive.ColumnEdit = this.rpiActive;
            this.colActive.FieldName = "Active";
            this.colActive.Name = "colActive";
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 3;
            this.colActive.Width = 50;
            // 
            // rpiActive
            // 
            this.rpiActive.AutoHeight = false;
            this.rpiActive.Caption = "Check";
            this.rpiActive.Name = "rpiActive";
            this.rpiActive.CheckedChanged += new System.EventHandler(this.frbitActive_CheckedChanged);
            // 
            // UC_WeightCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FullGrid = true;
            this.Name = "UC_WeightCategory";
            ((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.friMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiActive)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit friMax;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit rpiMin;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpiActive;
    }
}
