using elmeTia.FilesLibrary.Utilities.Resource;
namespace elmeTia.FilesLibrary.View
{
    /// <summary>
    /// Partial class of the UC_FileList
    /// </summary>
    partial class UC_FileList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_FileList));
            this.bsObjectFile = new System.Windows.Forms.BindingSource(this.components);
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.bsValue = new System.Windows.Forms.BindingSource(this.components);
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grcObjectFile = new DevExpress.XtraGrid.GridControl();
            this.grvObjectFile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colValueId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExportFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnFileOpen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsObjectFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcObjectFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvObjectFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // bsObjectFile
            // 
            this.bsObjectFile.DataSource = typeof(elmeTia.FilesLibrary.Entity.ClE_ObjectFile);
            this.bsObjectFile.Filter = "FileToRemove=0";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.ImageIndex = 1;
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(434, 54);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 0, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(38, 38);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.ToolTip = "Edytuj plik";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.ImageIndex = 2;
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnDelete.Location = new System.Drawing.Point(434, 100);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 0, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(38, 38);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.ToolTip = "Usuń plik";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // bsValue
            // 
            this.bsValue.DataSource = typeof(elmeTia.Dictionary.Dictionary.Entity.ClE_Value);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.ImageOptions.ImageIndex = 0;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnAdd.Location = new System.Drawing.Point(434, 8);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 0, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(38, 38);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.ToolTip = "Dodaj plik";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grcObjectFile
            // 
            this.grcObjectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcObjectFile.DataSource = this.bsObjectFile;
            this.grcObjectFile.Location = new System.Drawing.Point(4, 4);
            this.grcObjectFile.MainView = this.grvObjectFile;
            this.grcObjectFile.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.grcObjectFile.Name = "grcObjectFile";
            this.grcObjectFile.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grcObjectFile.Size = new System.Drawing.Size(424, 400);
            this.grcObjectFile.TabIndex = 11;
            this.grcObjectFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvObjectFile});
            this.grcObjectFile.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcObjectFile_MouseDoubleClick);
            // 
            // grvObjectFile
            // 
            this.grvObjectFile.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colValueId,
            this.colName,
            this.colDescription,
            this.colExtension,
            this.colDate,
            this.colSize,
            this.colActive});
            this.grvObjectFile.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grvObjectFile.GridControl = this.grcObjectFile;
            this.grvObjectFile.Name = "grvObjectFile";
            this.grvObjectFile.OptionsBehavior.Editable = false;
            this.grvObjectFile.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvObjectFile.OptionsView.ShowAutoFilterRow = true;
            this.grvObjectFile.OptionsView.ShowGroupPanel = false;
            this.grvObjectFile.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvObjectFile_CustomDrawCell);
            // 
            // colValueId
            // 
            this.colValueId.Caption = "Rodzaj";
            this.colValueId.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colValueId.FieldName = "ValueId";
            this.colValueId.Name = "colValueId";
            this.colValueId.Visible = true;
            this.colValueId.VisibleIndex = 0;
            this.colValueId.Width = 68;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", "Symbol", 25, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.DataSource = this.bsValue;
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 68;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Opis";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 88;
            // 
            // colExtension
            // 
            this.colExtension.Caption = "Typ";
            this.colExtension.FieldName = "Extension";
            this.colExtension.Name = "colExtension";
            this.colExtension.Visible = true;
            this.colExtension.VisibleIndex = 3;
            this.colExtension.Width = 68;
            // 
            // colDate
            // 
            this.colDate.Caption = "Data utw.";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 4;
            this.colDate.Width = 68;
            // 
            // colSize
            // 
            this.colSize.Caption = "Rozmiar [KB]";
            this.colSize.FieldName = "Size";
            this.colSize.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colSize.Name = "colSize";
            this.colSize.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 5;
            // 
            // colActive
            // 
            this.colActive.Caption = "Aktywny";
            this.colActive.FieldName = "Active";
            this.colActive.Name = "colActive";
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 6;
            this.colActive.Width = 50;
            // 
            // btnExportFile
            // 
            this.btnExportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportFile.ImageOptions.Image = global::elmeTia.FilesLibrary.Properties.Resources.export;
            this.btnExportFile.ImageOptions.ImageIndex = 3;
            this.btnExportFile.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnExportFile.Location = new System.Drawing.Point(434, 146);
            this.btnExportFile.Margin = new System.Windows.Forms.Padding(3, 4, 0, 4);
            this.btnExportFile.Name = "btnExportFile";
            this.btnExportFile.Size = new System.Drawing.Size(38, 38);
            this.btnExportFile.TabIndex = 9;
            this.btnExportFile.ToolTip = "Eksportuj plik";
            this.btnExportFile.Click += new System.EventHandler(this.btnExportFile_Click);
            // 
            // btnFileOpen
            // 
            this.btnFileOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFileOpen.ImageOptions.Image = global::elmeTia.FilesLibrary.Properties.Resources.file_24;
            this.btnFileOpen.ImageOptions.ImageIndex = 4;
            this.btnFileOpen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnFileOpen.Location = new System.Drawing.Point(434, 192);
            this.btnFileOpen.Margin = new System.Windows.Forms.Padding(3, 4, 0, 4);
            this.btnFileOpen.Name = "btnFileOpen";
            this.btnFileOpen.Size = new System.Drawing.Size(38, 38);
            this.btnFileOpen.TabIndex = 9;
            this.btnFileOpen.ToolTip = "Otwórz plik";
            this.btnFileOpen.Click += new System.EventHandler(this.btnFileOpen_Click);
            // 
            // UC_FileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grcObjectFile);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnFileOpen);
            this.Controls.Add(this.btnExportFile);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Name = "UC_FileList";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(476, 408);
            this.Load += new System.EventHandler(this.UC_FileList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsObjectFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcObjectFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvObjectFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsObjectFile;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.Windows.Forms.BindingSource bsValue;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl grcObjectFile;
        private DevExpress.XtraGrid.Views.Grid.GridView grvObjectFile;
        private DevExpress.XtraGrid.Columns.GridColumn colValueId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colExtension;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraEditors.SimpleButton btnExportFile;
        private DevExpress.XtraEditors.SimpleButton btnFileOpen;
    }
}
