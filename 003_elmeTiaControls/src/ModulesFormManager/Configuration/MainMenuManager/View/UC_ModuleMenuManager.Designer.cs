namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.View
{
    partial class UC_ModuleMenuManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.colAvailable = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDefault = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.frbitDefault = new DevExpress.XtraEditors.CheckEdit();
            this.frbitAvaliable = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtDesc = new elmeTia.Controls.BaseTextEdit.View.Cl_DescriptionMemoEdit();
            this.frtxtName = new elmeTia.Controls.BaseTextEdit.View.Cl_NameTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frmTreeView = new DevExpress.XtraTreeList.TreeList();
            this.colModuleId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAvaliable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // colAvailable
            // 
            this.colAvailable.Caption = "treeListColumn2";
            this.colAvailable.FieldName = "AvailableForUser";
            this.colAvailable.Name = "colAvailable";
            this.colAvailable.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDefault
            // 
            this.colDefault.Caption = "Domyślna";
            this.colDefault.FieldName = "Default";
            this.colDefault.Name = "colDefault";
            this.colDefault.OptionsColumn.ShowInCustomizationForm = false;
            this.colDefault.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.frmTreeView);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(4, 1, 4, 4);
            this.groupControl1.Size = new System.Drawing.Size(824, 423);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Elementy menu";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.frbitDefault);
            this.groupControl2.Controls.Add(this.frbitAvaliable);
            this.groupControl2.Controls.Add(this.frtxtDesc);
            this.groupControl2.Controls.Add(this.frtxtName);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Location = new System.Drawing.Point(466, 28);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(352, 389);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Dane ";
            // 
            // frbitDefault
            // 
            this.frbitDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.frbitDefault.Location = new System.Drawing.Point(20, 329);
            this.frbitDefault.Name = "frbitDefault";
            this.frbitDefault.Properties.Caption = "Domyślny";
            this.frbitDefault.Size = new System.Drawing.Size(75, 20);
            this.frbitDefault.TabIndex = 2;
            this.frbitDefault.CheckedChanged += new System.EventHandler(this.frbitDefault_CheckedChanged);
            this.frbitDefault.EditValueChanged += new System.EventHandler(this.ControlChanged);
            this.frbitDefault.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.DisableTrueToFalseCheck);
            // 
            // frbitAvaliable
            // 
            this.frbitAvaliable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.frbitAvaliable.Location = new System.Drawing.Point(20, 359);
            this.frbitAvaliable.Name = "frbitAvaliable";
            this.frbitAvaliable.Properties.Caption = "Dostępny dla użytkownika";
            this.frbitAvaliable.Size = new System.Drawing.Size(154, 20);
            this.frbitAvaliable.TabIndex = 3;
            this.frbitAvaliable.EditValueChanged += new System.EventHandler(this.ControlChanged);
            this.frbitAvaliable.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frbitAvaliable_EditValueChanging);
            // 
            // frtxtDesc
            // 
            this.frtxtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtDesc.Location = new System.Drawing.Point(62, 60);
            this.frtxtDesc.Name = "frtxtDesc";
            this.frtxtDesc.Properties.MaxLength = 255;
            this.frtxtDesc.Size = new System.Drawing.Size(278, 259);
            this.frtxtDesc.TabIndex = 1;
            this.frtxtDesc.EditValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // frtxtName
            // 
            this.frtxtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtName.Location = new System.Drawing.Point(62, 30);
            this.frtxtName.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.frtxtName.Name = "frtxtName";
            this.frtxtName.Properties.MaxLength = 100;
            this.frtxtName.Size = new System.Drawing.Size(278, 20);
            this.frtxtName.TabIndex = 0;
            this.frtxtName.EditValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Opis:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Nazwa:";
            // 
            // frmTreeView
            // 
            this.frmTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.frmTreeView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colModuleId,
            this.colType,
            this.colName,
            this.colDescription,
            this.treeListColumn1,
            this.colAvailable,
            this.colDefault});
            this.frmTreeView.DataSource = this.treeListBindingSource;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colAvailable;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Tag = false;
            styleFormatCondition1.Value1 = false;
            styleFormatCondition1.Value2 = false;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colDefault;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Tag = "True";
            styleFormatCondition2.Value1 = "True";
            styleFormatCondition2.Value2 = "True";
            this.frmTreeView.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.frmTreeView.KeyFieldName = "Id";
            this.frmTreeView.Location = new System.Drawing.Point(6, 28);
            this.frmTreeView.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.frmTreeView.Name = "frmTreeView";
            this.frmTreeView.OptionsBehavior.Editable = false;
            this.frmTreeView.OptionsCustomization.AllowChangeColumnParent = true;
            this.frmTreeView.OptionsCustomization.AllowColumnMoving = false;
            this.frmTreeView.OptionsCustomization.AllowQuickHideColumns = false;
            this.frmTreeView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.frmTreeView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.frmTreeView.OptionsLayout.AddNewColumns = false;
            this.frmTreeView.OptionsMenu.EnableColumnMenu = false;
            this.frmTreeView.OptionsMenu.EnableFooterMenu = false;
            this.frmTreeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.frmTreeView.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.NeverAnimate;
            this.frmTreeView.ParentFieldName = "ParentId";
            this.frmTreeView.Size = new System.Drawing.Size(454, 389);
            this.frmTreeView.TabIndex = 0;
            this.frmTreeView.TreeLevelWidth = 12;
            this.frmTreeView.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.frmTreeView_FocusedNodeChanged);
            this.frmTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmTreeView_DragDrop);
            this.frmTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.frmTreeList_DragOver);
            // 
            // colModuleId
            // 
            this.colModuleId.FieldName = "ModuleId";
            this.colModuleId.Name = "colModuleId";
            this.colModuleId.Width = 158;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Width = 158;
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowSort = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 177;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Opis";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowSort = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 94;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Order";
            this.treeListColumn1.FieldName = "Order";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn1.Width = 91;
            // 
            // treeListBindingSource
            // 
            this.treeListBindingSource.DataSource = typeof(elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems.Cl_ProgramMenuTreeList);
            // 
            // UC_ModuleMenuManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UC_ModuleMenuManager";
            this.Size = new System.Drawing.Size(824, 423);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAvaliable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmTreeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit frbitDefault;
        private DevExpress.XtraEditors.CheckEdit frbitAvaliable;
        private elmeTia.Controls.BaseTextEdit.View.Cl_DescriptionMemoEdit frtxtDesc;
        private elmeTia.Controls.BaseTextEdit.View.Cl_NameTextEdit frtxtName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTreeList.TreeList frmTreeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colModuleId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription;
        private System.Windows.Forms.BindingSource treeListBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAvailable;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDefault;
    }
}
