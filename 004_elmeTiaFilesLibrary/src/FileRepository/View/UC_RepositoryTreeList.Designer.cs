namespace elmeTia.FilesLibrary.FileRepository.View
{
    partial class UC_RepositoryTreeList
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_RepositoryTreeList));
            this.trlItemList = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bsMainBindingSource = new System.Windows.Forms.BindingSource();
            this.lcButtons = new DevExpress.XtraLayout.LayoutControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lcgButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.frmPopup = new DevExpress.XtraBars.PopupMenu();
            this.mciAdd = new DevExpress.XtraBars.BarButtonItem();
            this.mciEdit = new DevExpress.XtraBars.BarButtonItem();
            this.mciDelete = new DevExpress.XtraBars.BarButtonItem();
            this.frmBarManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.trlItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcButtons)).BeginInit();
            this.lcButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcgButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // trlItemList
            // 
            this.trlItemList.AllowDrop = true;
            this.trlItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trlItemList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.trlItemList.DataSource = this.bsMainBindingSource;
            this.trlItemList.KeyFieldName = "Id";
            this.trlItemList.Location = new System.Drawing.Point(4, 4);
            this.trlItemList.Margin = new System.Windows.Forms.Padding(4, 4, 2, 4);
            this.trlItemList.Name = "trlItemList";
            this.trlItemList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlItemList.ParentFieldName = "ParentId";
            this.trlItemList.Size = new System.Drawing.Size(400, 400);
            this.trlItemList.TabIndex = 0;
            this.trlItemList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlItemList_MouseDown);
            this.trlItemList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trlItemList_MouseUp);
            // 
            // colName
            // 
            this.colName.Caption = "Repozytorium";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 33;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // bsMainBindingSource
            // 
            this.bsMainBindingSource.DataSource = typeof(elmeTia.FilesLibrary.FileRepository.Entity.ClE_Repository);
            // 
            // lcButtons
            // 
            this.lcButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lcButtons.Controls.Add(this.btnDelete);
            this.lcButtons.Controls.Add(this.btnEdit);
            this.lcButtons.Controls.Add(this.btnAdd);
            this.lcButtons.Location = new System.Drawing.Point(408, 4);
            this.lcButtons.Name = "lcButtons";
            this.lcButtons.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2204, -11, 250, 350);
            this.lcButtons.Root = this.lcgButtons;
            this.lcButtons.Size = new System.Drawing.Size(42, 400);
            this.lcButtons.TabIndex = 1;
            this.lcButtons.TabStop = false;
            this.lcButtons.Text = "layoutControl1";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(2, 96);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(38, 38);
            this.btnDelete.StyleController = this.lcButtons;
            this.btnDelete.TabIndex = 6;
            this.btnDelete.ToolTip = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(2, 50);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(38, 38);
            this.btnEdit.StyleController = this.lcButtons;
            this.btnEdit.TabIndex = 5;
            this.btnEdit.ToolTip = "Edytuj";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(2, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(38, 38);
            this.btnAdd.StyleController = this.lcButtons;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.ToolTip = "Dodaj";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lcgButtons
            // 
            this.lcgButtons.CustomizationFormText = "Root";
            this.lcgButtons.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.lcgButtons.GroupBordersVisible = false;
            this.lcgButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAdd,
            this.emptySpaceItem1,
            this.lciEdit,
            this.lciDelete});
            this.lcgButtons.Location = new System.Drawing.Point(0, 0);
            this.lcgButtons.Name = "lcgButtons";
            this.lcgButtons.Size = new System.Drawing.Size(42, 400);
            this.lcgButtons.Text = "Root";
            this.lcgButtons.TextVisible = false;
            // 
            // lciAdd
            // 
            this.lciAdd.Control = this.btnAdd;
            this.lciAdd.CustomizationFormText = "lciAdd";
            this.lciAdd.Location = new System.Drawing.Point(0, 0);
            this.lciAdd.MaxSize = new System.Drawing.Size(42, 46);
            this.lciAdd.MinSize = new System.Drawing.Size(42, 46);
            this.lciAdd.Name = "lciAdd";
            this.lciAdd.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lciAdd.Size = new System.Drawing.Size(42, 46);
            this.lciAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAdd.TextSize = new System.Drawing.Size(0, 0);
            this.lciAdd.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 138);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(42, 262);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciEdit
            // 
            this.lciEdit.Control = this.btnEdit;
            this.lciEdit.CustomizationFormText = "lciEdit";
            this.lciEdit.Location = new System.Drawing.Point(0, 46);
            this.lciEdit.MaxSize = new System.Drawing.Size(42, 46);
            this.lciEdit.MinSize = new System.Drawing.Size(42, 46);
            this.lciEdit.Name = "lciEdit";
            this.lciEdit.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lciEdit.Size = new System.Drawing.Size(42, 46);
            this.lciEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEdit.TextSize = new System.Drawing.Size(0, 0);
            this.lciEdit.TextVisible = false;
            // 
            // lciDelete
            // 
            this.lciDelete.Control = this.btnDelete;
            this.lciDelete.CustomizationFormText = "lciDelete";
            this.lciDelete.Location = new System.Drawing.Point(0, 92);
            this.lciDelete.MaxSize = new System.Drawing.Size(42, 46);
            this.lciDelete.MinSize = new System.Drawing.Size(42, 46);
            this.lciDelete.Name = "lciDelete";
            this.lciDelete.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lciDelete.Size = new System.Drawing.Size(42, 46);
            this.lciDelete.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDelete.TextSize = new System.Drawing.Size(0, 0);
            this.lciDelete.TextVisible = false;
            // 
            // frmPopup
            // 
            this.frmPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mciAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.mciEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.mciDelete)});
            this.frmPopup.Manager = this.frmBarManager;
            this.frmPopup.Name = "frmPopup";
            // 
            // mciAdd
            // 
            this.mciAdd.Caption = "Dodaj";
            this.mciAdd.Id = 0;
            this.mciAdd.ImageIndex = 0;
            this.mciAdd.Name = "mciAdd";
            this.mciAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciAdd_ItemClick);
            // 
            // mciEdit
            // 
            this.mciEdit.Caption = "Edytuj";
            this.mciEdit.Id = 1;
            this.mciEdit.ImageIndex = 2;
            this.mciEdit.Name = "mciEdit";
            this.mciEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciEdit_ItemClick);
            // 
            // mciDelete
            // 
            this.mciDelete.Caption = "Usuń";
            this.mciDelete.Id = 2;
            this.mciDelete.ImageIndex = 1;
            this.mciDelete.Name = "mciDelete";
            this.mciDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mciDelete_ItemClick);
            // 
            // frmBarManager
            // 
            this.frmBarManager.DockControls.Add(this.barDockControlTop);
            this.frmBarManager.DockControls.Add(this.barDockControlBottom);
            this.frmBarManager.DockControls.Add(this.barDockControlLeft);
            this.frmBarManager.DockControls.Add(this.barDockControlRight);
            this.frmBarManager.Form = this;
            this.frmBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mciAdd,
            this.mciEdit,
            this.mciDelete});
            this.frmBarManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(4, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(444, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(4, 404);
            this.barDockControlBottom.Size = new System.Drawing.Size(444, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(4, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 400);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(448, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 400);
            // 
            // UC_RepositoryTreeList
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcButtons);
            this.Controls.Add(this.trlItemList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UC_RepositoryTreeList";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(452, 408);
            ((System.ComponentModel.ISupportInitialize)(this.trlItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcButtons)).EndInit();
            this.lcButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcgButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraLayout.LayoutControl lcButtons;
        protected DevExpress.XtraLayout.LayoutControlGroup lcgButtons;
        private DevExpress.XtraLayout.LayoutControlItem lciAdd;
        protected DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciEdit;
        private DevExpress.XtraLayout.LayoutControlItem lciDelete;
        protected DevExpress.XtraEditors.SimpleButton btnAdd;
        protected DevExpress.XtraEditors.SimpleButton btnEdit;
        protected DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.Windows.Forms.BindingSource bsMainBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraBars.PopupMenu frmPopup;
        private DevExpress.XtraBars.BarButtonItem mciAdd;
        private DevExpress.XtraBars.BarButtonItem mciEdit;
        private DevExpress.XtraBars.BarButtonItem mciDelete;
        private DevExpress.XtraBars.BarManager frmBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected DevExpress.XtraTreeList.TreeList trlItemList;
    }
}
