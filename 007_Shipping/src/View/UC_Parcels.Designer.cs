namespace Shipping.View
{
    using Shipping.Interface;
    using System.ComponentModel;
    partial class UC_Parcels : I_Parcels
    {

        private IContainer components = null;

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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.grvContent = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frdecParcelContentQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colpc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcParcels = new DevExpress.XtraGrid.GridControl();
            this.bsParcels = new System.Windows.Forms.BindingSource(this.components);
            this.grvParcels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpar_content = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_lp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gpcItems = new DevExpress.XtraEditors.GroupControl();
            this.grcItems = new DevExpress.XtraGrid.GridControl();
            this.bsDocumentPositions = new System.Windows.Forms.BindingSource(this.components);
            this.grvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colob_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw__Towar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpcParcels = new DevExpress.XtraEditors.GroupControl();
            this.lcnParcelButtons = new DevExpress.XtraLayout.LayoutControl();
            this.btnCalculateCoD = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalcWeight = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteParcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditParcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddParcel = new DevExpress.XtraEditors.SimpleButton();
            this.lcgParcelButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCalcWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCalcCoD = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPackages = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciParcels = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCalcValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCalculateValue = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grvContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecParcelContentQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcParcels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvParcels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcItems)).BeginInit();
            this.gpcItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocumentPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcParcels)).BeginInit();
            this.gpcParcels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcnParcelButtons)).BeginInit();
            this.lcnParcelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcgParcelButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalcWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalcCoD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciParcels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalcValue)).BeginInit();
            this.SuspendLayout();
            // 
            // grvContent
            // 
            this.grvContent.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSymbol,
            this.colQuantity,
            this.colpc_id});
            this.grvContent.GridControl = this.grcParcels;
            this.grvContent.Name = "grvContent";
            this.grvContent.OptionsCustomization.AllowColumnMoving = false;
            this.grvContent.OptionsCustomization.AllowGroup = false;
            this.grvContent.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvContent.OptionsDetail.ShowDetailTabs = false;
            this.grvContent.OptionsMenu.EnableColumnMenu = false;
            this.grvContent.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvContent.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvContent.OptionsView.ShowGroupPanel = false;
            this.grvContent.ShownEditor += new System.EventHandler(this.grvContent_ShownEditor);
            // 
            // colSymbol
            // 
            this.colSymbol.Caption = "Symbol";
            this.colSymbol.FieldName = "ContentItem.Product.tw_Symbol";
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.OptionsColumn.AllowEdit = false;
            this.colSymbol.OptionsColumn.ReadOnly = true;
            this.colSymbol.Visible = true;
            this.colSymbol.VisibleIndex = 0;
            this.colSymbol.Width = 184;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Ilość";
            this.colQuantity.ColumnEdit = this.frdecParcelContentQuantity;
            this.colQuantity.FieldName = "pc_quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 1;
            this.colQuantity.Width = 150;
            // 
            // frdecParcelContentQuantity
            // 
            this.frdecParcelContentQuantity.AutoHeight = false;
            this.frdecParcelContentQuantity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecParcelContentQuantity.DisplayFormat.FormatString = "f3";
            this.frdecParcelContentQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecParcelContentQuantity.EditFormat.FormatString = "f3";
            this.frdecParcelContentQuantity.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecParcelContentQuantity.Mask.EditMask = "f3";
            this.frdecParcelContentQuantity.Mask.UseMaskAsDisplayFormat = true;
            this.frdecParcelContentQuantity.MaxLength = 12;
            this.frdecParcelContentQuantity.Name = "frdecParcelContentQuantity";
            this.frdecParcelContentQuantity.Precision = 3;
            this.frdecParcelContentQuantity.ValueChanged += new System.EventHandler(this.frdecParcelContentQuantity_EditValueChanged);
            this.frdecParcelContentQuantity.EditValueChanged += new System.EventHandler(this.frdecParcelContentQuantity_EditValueChanged);
            this.frdecParcelContentQuantity.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecParcelContentQuantity_EditValueChanging);
            this.frdecParcelContentQuantity.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.frdecParcelContentQuantity_MouseWheel);
            // 
            // colpc_id
            // 
            this.colpc_id.FieldName = "pc_id";
            this.colpc_id.Name = "colpc_id";
            this.colpc_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // grcParcels
            // 
            this.grcParcels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcParcels.DataSource = this.bsParcels;
            gridLevelNode1.LevelTemplate = this.grvContent;
            gridLevelNode1.RelationName = "Contents";
            this.grcParcels.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grcParcels.Location = new System.Drawing.Point(5, 26);
            this.grcParcels.MainView = this.grvParcels;
            this.grcParcels.Name = "grcParcels";
            this.grcParcels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.frdecParcelContentQuantity});
            this.grcParcels.Size = new System.Drawing.Size(309, 291);
            this.grcParcels.TabIndex = 0;
            this.grcParcels.ToolTipController = this.frmToolTip;
            this.grcParcels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvParcels,
            this.grvContent});
            this.grcParcels.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.grcParcels_FocusedViewChanged);
            this.grcParcels.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grcParcels_MouseDoubleClick);
            this.grcParcels.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grcParcels_MouseMove);
            // 
            // bsParcels
            // 
            this.bsParcels.DataSource = typeof(Shipping.Context.tb_cur_Parcel);
            // 
            // grvParcels
            // 
            this.grvParcels.ChildGridLevelName = "Content";
            this.grvParcels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpar_content,
            this.col_lp});
            this.grvParcels.GridControl = this.grcParcels;
            this.grvParcels.Name = "grvParcels";
            this.grvParcels.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvParcels.OptionsBehavior.Editable = false;
            this.grvParcels.OptionsCustomization.AllowColumnMoving = false;
            this.grvParcels.OptionsCustomization.AllowGroup = false;
            this.grvParcels.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvParcels.OptionsDetail.AllowZoomDetail = false;
            this.grvParcels.OptionsDetail.ShowDetailTabs = false;
            this.grvParcels.OptionsMenu.EnableColumnMenu = false;
            this.grvParcels.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvParcels.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvParcels.OptionsView.ShowGroupPanel = false;
            this.grvParcels.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvParcels_CustomUnboundColumnData);
            // 
            // colpar_content
            // 
            this.colpar_content.Caption = "Zawartość";
            this.colpar_content.FieldName = "par_content";
            this.colpar_content.Name = "colpar_content";
            this.colpar_content.Visible = true;
            this.colpar_content.VisibleIndex = 1;
            this.colpar_content.Width = 289;
            // 
            // col_lp
            // 
            this.col_lp.Caption = "L.p.";
            this.col_lp.FieldName = "lp";
            this.col_lp.Name = "col_lp";
            this.col_lp.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.col_lp.Visible = true;
            this.col_lp.VisibleIndex = 0;
            this.col_lp.Width = 45;
            // 
            // frmToolTip
            // 
            this.frmToolTip.AllowHtmlText = true;
            this.frmToolTip.AutoPopDelay = 50000;
            this.frmToolTip.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.frmToolTip.InitialDelay = 50;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gpcItems);
            this.layoutControl1.Controls.Add(this.gpcParcels);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1646, 121, 250, 350);
            this.layoutControl1.Padding = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Root = this.lcgPackages;
            this.layoutControl1.Size = new System.Drawing.Size(762, 330);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new System.Drawing.Point(337, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(56, 322);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.btnRemove);
            this.panelControl2.Controls.Add(this.btnAddAll);
            this.panelControl2.Controls.Add(this.btnAdd);
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(56, 322);
            this.panelControl2.TabIndex = 3;
            // 
            // btnRemove
            // 
            this.btnRemove.ImageOptions.Image = global::Shipping.Properties.Resources.play_24_back;
            this.btnRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRemove.Location = new System.Drawing.Point(13, 105);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(30, 30);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.ToolTip = "Usuń pozycję z paczki";
            this.btnRemove.ToolTipController = this.frmToolTip;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.ImageOptions.Image = global::Shipping.Properties.Resources.next_24;
            this.btnAddAll.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddAll.Location = new System.Drawing.Point(13, 11);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(30, 30);
            this.btnAddAll.TabIndex = 0;
            this.btnAddAll.ToolTip = "Dodaj wszystkie pozycje do paczki";
            this.btnAddAll.ToolTipController = this.frmToolTip;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = global::Shipping.Properties.Resources.play_24;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(13, 69);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 30);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.ToolTip = "Dodaj pozycję do paczki";
            this.btnAdd.ToolTipController = this.frmToolTip;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gpcItems
            // 
            this.gpcItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcItems.Controls.Add(this.grcItems);
            this.gpcItems.Location = new System.Drawing.Point(4, 4);
            this.gpcItems.MinimumSize = new System.Drawing.Size(220, 0);
            this.gpcItems.Name = "gpcItems";
            this.gpcItems.Size = new System.Drawing.Size(325, 322);
            this.gpcItems.TabIndex = 0;
            this.gpcItems.Text = "Pozycje";
            // 
            // grcItems
            // 
            this.grcItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcItems.DataSource = this.bsDocumentPositions;
            this.grcItems.Location = new System.Drawing.Point(5, 26);
            this.grcItems.MainView = this.grvItems;
            this.grcItems.Name = "grcItems";
            this.grcItems.Size = new System.Drawing.Size(315, 291);
            this.grcItems.TabIndex = 0;
            this.grcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvItems});
            this.grcItems.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grcItems_MouseMove);
            // 
            // bsDocumentPositions
            // 
            this.bsDocumentPositions.DataSource = typeof(Shipping.Context.DocumentItem);
            // 
            // grvItems
            // 
            this.grvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colob_Ilosc,
            this.coltw__Towar});
            this.grvItems.GridControl = this.grcItems;
            this.grvItems.Name = "grvItems";
            this.grvItems.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvItems.OptionsBehavior.Editable = false;
            this.grvItems.OptionsCustomization.AllowColumnMoving = false;
            this.grvItems.OptionsCustomization.AllowGroup = false;
            this.grvItems.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvItems.OptionsMenu.EnableColumnMenu = false;
            this.grvItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvItems.OptionsView.ShowGroupPanel = false;
            // 
            // colob_Ilosc
            // 
            this.colob_Ilosc.Caption = "Dostępne";
            this.colob_Ilosc.DisplayFormat.FormatString = "f3";
            this.colob_Ilosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colob_Ilosc.FieldName = "AvaliableQuantity";
            this.colob_Ilosc.Name = "colob_Ilosc";
            this.colob_Ilosc.Visible = true;
            this.colob_Ilosc.VisibleIndex = 1;
            this.colob_Ilosc.Width = 62;
            // 
            // coltw__Towar
            // 
            this.coltw__Towar.Caption = "Nazwa";
            this.coltw__Towar.FieldName = "Product.tw_Nazwa";
            this.coltw__Towar.Name = "coltw__Towar";
            this.coltw__Towar.Visible = true;
            this.coltw__Towar.VisibleIndex = 0;
            this.coltw__Towar.Width = 133;
            // 
            // gpcParcels
            // 
            this.gpcParcels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcParcels.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpcParcels.Controls.Add(this.lcnParcelButtons);
            this.gpcParcels.Controls.Add(this.grcParcels);
            this.gpcParcels.Location = new System.Drawing.Point(401, 4);
            this.gpcParcels.Margin = new System.Windows.Forms.Padding(0);
            this.gpcParcels.MinimumSize = new System.Drawing.Size(202, 2);
            this.gpcParcels.Name = "gpcParcels";
            this.gpcParcels.Size = new System.Drawing.Size(357, 322);
            this.gpcParcels.TabIndex = 2;
            this.gpcParcels.Text = "Paczki";
            // 
            // lcnParcelButtons
            // 
            this.lcnParcelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lcnParcelButtons.Controls.Add(this.btnCalculateCoD);
            this.lcnParcelButtons.Controls.Add(this.btnCalculateValue);
            this.lcnParcelButtons.Controls.Add(this.btnCalcWeight);
            this.lcnParcelButtons.Controls.Add(this.btnDeleteParcel);
            this.lcnParcelButtons.Controls.Add(this.btnEditParcel);
            this.lcnParcelButtons.Controls.Add(this.btnAddParcel);
            this.lcnParcelButtons.Location = new System.Drawing.Point(318, 26);
            this.lcnParcelButtons.Name = "lcnParcelButtons";
            this.lcnParcelButtons.Root = this.lcgParcelButtons;
            this.lcnParcelButtons.Size = new System.Drawing.Size(34, 242);
            this.lcnParcelButtons.TabIndex = 1;
            this.lcnParcelButtons.TabStop = false;
            this.lcnParcelButtons.Text = "layoutControl1";
            // 
            // btnCalculateCoD
            // 
            this.btnCalculateCoD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalculateCoD.ImageOptions.Image = global::Shipping.Properties.Resources.paypal_24;
            this.btnCalculateCoD.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCalculateCoD.Location = new System.Drawing.Point(2, 194);
            this.btnCalculateCoD.Name = "btnCalculateCoD";
            this.btnCalculateCoD.StyleController = this.lcnParcelButtons;
            this.btnCalculateCoD.Size = new System.Drawing.Size(30, 30);
            this.btnCalculateCoD.TabIndex = 6;
            this.btnCalculateCoD.Text = "Usuń";
            this.btnCalculateCoD.ToolTip = "Umożliwia przepisanie wartości pobrania z dokumentu o formie płatności zgodnej z " +
    "wybraną w Administracji dla danego kuriera";
            this.btnCalculateCoD.Click += new System.EventHandler(this.btnCalculateCoD_Click);
            // 
            // btnCalcWeight
            // 
            this.btnCalcWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalcWeight.ImageOptions.Image = global::Shipping.Properties.Resources.weight_kilogram_24;
            this.btnCalcWeight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCalcWeight.Location = new System.Drawing.Point(2, 118);
            this.btnCalcWeight.Margin = new System.Windows.Forms.Padding(4);
            this.btnCalcWeight.Name = "btnCalcWeight";
            this.btnCalcWeight.StyleController = this.lcnParcelButtons;
            this.btnCalcWeight.Size = new System.Drawing.Size(30, 30);
            this.btnCalcWeight.TabIndex = 5;
            this.btnCalcWeight.Text = "Usuń";
            this.btnCalcWeight.ToolTip = "Przelicz wagę paczki";
            this.btnCalcWeight.Click += new System.EventHandler(this.btnCalcWeight_Click);
            // 
            // btnDeleteParcel
            // 
            this.btnDeleteParcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteParcel.ImageOptions.Image = global::Shipping.Properties.Resources.delete_24;
            this.btnDeleteParcel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDeleteParcel.Location = new System.Drawing.Point(2, 80);
            this.btnDeleteParcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteParcel.Name = "btnDeleteParcel";
            this.btnDeleteParcel.StyleController = this.lcnParcelButtons;
            this.btnDeleteParcel.Size = new System.Drawing.Size(30, 30);
            this.btnDeleteParcel.TabIndex = 4;
            this.btnDeleteParcel.Text = "Usuń";
            this.btnDeleteParcel.ToolTip = "Usuń paczkę";
            this.btnDeleteParcel.Click += new System.EventHandler(this.btnDeleteParcel_Click);
            // 
            // btnEditParcel
            // 
            this.btnEditParcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditParcel.ImageOptions.Image = global::Shipping.Properties.Resources.edit_24;
            this.btnEditParcel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEditParcel.Location = new System.Drawing.Point(2, 42);
            this.btnEditParcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditParcel.Name = "btnEditParcel";
            this.btnEditParcel.StyleController = this.lcnParcelButtons;
            this.btnEditParcel.Size = new System.Drawing.Size(30, 30);
            this.btnEditParcel.TabIndex = 3;
            this.btnEditParcel.Text = "Edytuj";
            this.btnEditParcel.ToolTip = "Edytuj paczkę";
            this.btnEditParcel.Click += new System.EventHandler(this.btnEditParcel_Click);
            // 
            // btnAddParcel
            // 
            this.btnAddParcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddParcel.ImageOptions.Image = global::Shipping.Properties.Resources.add_24;
            this.btnAddParcel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddParcel.Location = new System.Drawing.Point(2, 4);
            this.btnAddParcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddParcel.Name = "btnAddParcel";
            this.btnAddParcel.StyleController = this.lcnParcelButtons;
            this.btnAddParcel.Size = new System.Drawing.Size(30, 30);
            this.btnAddParcel.TabIndex = 2;
            this.btnAddParcel.Text = "Dodaj";
            this.btnAddParcel.ToolTip = "Dodaj paczkę";
            this.btnAddParcel.Click += new System.EventHandler(this.btnAddParcel_Click);
            // 
            // lcgParcelButtons
            // 
            this.lcgParcelButtons.CustomizationFormText = "layoutControlGroup1";
            this.lcgParcelButtons.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.lcgParcelButtons.GroupBordersVisible = false;
            this.lcgParcelButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAdd,
            this.lciEdit,
            this.lciEmptySpace,
            this.lciDelete,
            this.lciCalcWeight,
            this.lciCalcValue,
            this.lciCalcCoD});
            this.lcgParcelButtons.Name = "lcgParcelButtons";
            this.lcgParcelButtons.Size = new System.Drawing.Size(34, 242);
            this.lcgParcelButtons.TextVisible = false;
            // 
            // lciAdd
            // 
            this.lciAdd.Control = this.btnAddParcel;
            this.lciAdd.CustomizationFormText = "lciAdd";
            this.lciAdd.Location = new System.Drawing.Point(0, 0);
            this.lciAdd.MaxSize = new System.Drawing.Size(34, 38);
            this.lciAdd.MinSize = new System.Drawing.Size(34, 38);
            this.lciAdd.Name = "lciAdd";
            this.lciAdd.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lciAdd.Size = new System.Drawing.Size(34, 38);
            this.lciAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAdd.TextSize = new System.Drawing.Size(0, 0);
            this.lciAdd.TextVisible = false;
            // 
            // lciEdit
            // 
            this.lciEdit.Control = this.btnEditParcel;
            this.lciEdit.CustomizationFormText = "lciEdit";
            this.lciEdit.Location = new System.Drawing.Point(0, 38);
            this.lciEdit.MaxSize = new System.Drawing.Size(34, 38);
            this.lciEdit.MinSize = new System.Drawing.Size(34, 38);
            this.lciEdit.Name = "lciEdit";
            this.lciEdit.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lciEdit.Size = new System.Drawing.Size(34, 38);
            this.lciEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEdit.TextSize = new System.Drawing.Size(0, 0);
            this.lciEdit.TextVisible = false;
            // 
            // lciEmptySpace
            // 
            this.lciEmptySpace.AllowHotTrack = false;
            this.lciEmptySpace.CustomizationFormText = "lciEmptySpace";
            this.lciEmptySpace.Location = new System.Drawing.Point(0, 228);
            this.lciEmptySpace.Name = "lciEmptySpace";
            this.lciEmptySpace.Size = new System.Drawing.Size(34, 14);
            this.lciEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciDelete
            // 
            this.lciDelete.Control = this.btnDeleteParcel;
            this.lciDelete.CustomizationFormText = "lciDelete";
            this.lciDelete.Location = new System.Drawing.Point(0, 76);
            this.lciDelete.MaxSize = new System.Drawing.Size(34, 38);
            this.lciDelete.MinSize = new System.Drawing.Size(34, 38);
            this.lciDelete.Name = "lciDelete";
            this.lciDelete.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lciDelete.Size = new System.Drawing.Size(34, 38);
            this.lciDelete.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDelete.TextSize = new System.Drawing.Size(0, 0);
            this.lciDelete.TextVisible = false;
            // 
            // lciCalcWeight
            // 
            this.lciCalcWeight.Control = this.btnCalcWeight;
            this.lciCalcWeight.CustomizationFormText = "lciCalcWeight";
            this.lciCalcWeight.Location = new System.Drawing.Point(0, 114);
            this.lciCalcWeight.MaxSize = new System.Drawing.Size(34, 38);
            this.lciCalcWeight.MinSize = new System.Drawing.Size(34, 38);
            this.lciCalcWeight.Name = "lciCalcWeight";
            this.lciCalcWeight.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lciCalcWeight.Size = new System.Drawing.Size(34, 38);
            this.lciCalcWeight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCalcWeight.TextSize = new System.Drawing.Size(0, 0);
            this.lciCalcWeight.TextVisible = false;
            // 
            // lciCalcCoD
            // 
            this.lciCalcCoD.Control = this.btnCalculateCoD;
            this.lciCalcCoD.CustomizationFormText = "lciCalcCoD";
            this.lciCalcCoD.Location = new System.Drawing.Point(0, 190);
            this.lciCalcCoD.MaxSize = new System.Drawing.Size(34, 38);
            this.lciCalcCoD.MinSize = new System.Drawing.Size(34, 38);
            this.lciCalcCoD.Name = "lciCalcCoD";
            this.lciCalcCoD.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lciCalcCoD.Size = new System.Drawing.Size(34, 38);
            this.lciCalcCoD.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCalcCoD.TextSize = new System.Drawing.Size(0, 0);
            this.lciCalcCoD.TextVisible = false;
            // 
            // lcgPackages
            // 
            this.lcgPackages.CustomizationFormText = "layoutControlGroup1";
            this.lcgPackages.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgPackages.GroupBordersVisible = false;
            this.lcgPackages.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciParcels,
            this.lciItems,
            this.lciButtons});
            this.lcgPackages.Name = "Root";
            this.lcgPackages.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.Allow;
            this.lcgPackages.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.Allow;
            this.lcgPackages.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgPackages.Size = new System.Drawing.Size(762, 330);
            this.lcgPackages.TextVisible = false;
            // 
            // lciParcels
            // 
            this.lciParcels.Control = this.gpcParcels;
            this.lciParcels.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciParcels.CustomizationFormText = "lciPackages";
            this.lciParcels.Location = new System.Drawing.Point(397, 0);
            this.lciParcels.Name = "lciParcels";
            this.lciParcels.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lciParcels.Size = new System.Drawing.Size(365, 330);
            this.lciParcels.TextSize = new System.Drawing.Size(0, 0);
            this.lciParcels.TextVisible = false;
            // 
            // lciItems
            // 
            this.lciItems.Control = this.gpcItems;
            this.lciItems.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciItems.CustomizationFormText = "lciItems";
            this.lciItems.Location = new System.Drawing.Point(0, 0);
            this.lciItems.Name = "lciItems";
            this.lciItems.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lciItems.Size = new System.Drawing.Size(333, 330);
            this.lciItems.TextSize = new System.Drawing.Size(0, 0);
            this.lciItems.TextVisible = false;
            // 
            // lciButtons
            // 
            this.lciButtons.Control = this.panelControl1;
            this.lciButtons.CustomizationFormText = "lciButtons";
            this.lciButtons.Location = new System.Drawing.Point(333, 0);
            this.lciButtons.MaxSize = new System.Drawing.Size(64, 0);
            this.lciButtons.MinSize = new System.Drawing.Size(64, 24);
            this.lciButtons.Name = "lciButtons";
            this.lciButtons.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lciButtons.Size = new System.Drawing.Size(64, 330);
            this.lciButtons.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciButtons.TextSize = new System.Drawing.Size(0, 0);
            this.lciButtons.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Size = new System.Drawing.Size(34, 226);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciCalcValue
            // 
            this.lciCalcValue.Control = this.btnCalculateValue;
            this.lciCalcValue.CustomizationFormText = "lciCalcValue";
            this.lciCalcValue.Location = new System.Drawing.Point(0, 152);
            this.lciCalcValue.MaxSize = new System.Drawing.Size(34, 38);
            this.lciCalcValue.MinSize = new System.Drawing.Size(34, 38);
            this.lciCalcValue.Name = "lciCalcValue";
            this.lciCalcValue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.lciCalcValue.Size = new System.Drawing.Size(34, 38);
            this.lciCalcValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCalcValue.TextSize = new System.Drawing.Size(0, 0);
            this.lciCalcValue.TextVisible = false;
            // 
            // btnCalculateValue
            // 
            this.btnCalculateValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalculateValue.ImageOptions.Image = global::Shipping.Properties.Resources.money_bag_dollar_24;
            this.btnCalculateValue.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCalculateValue.Location = new System.Drawing.Point(2, 156);
            this.btnCalculateValue.Name = "btnCalculateValue";
            this.btnCalculateValue.StyleController = this.lcnParcelButtons;
            this.btnCalculateValue.Size = new System.Drawing.Size(30, 30);
            this.btnCalculateValue.TabIndex = 6;
            this.btnCalculateValue.Text = "Usuń";
            this.btnCalculateValue.ToolTip = "Przelicz wartość przesyłki";
            this.btnCalculateValue.Click += new System.EventHandler(this.btnCalculateValue_Click);
            // 
            // UC_Parcels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.MinimumSize = new System.Drawing.Size(552, 200);
            this.Name = "UC_Parcels";
            this.Size = new System.Drawing.Size(762, 330);
            this.Load += new System.EventHandler(this.UC_Parcels_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grvContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecParcelContentQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcParcels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvParcels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcItems)).EndInit();
            this.gpcItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocumentPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcParcels)).EndInit();
            this.gpcParcels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcnParcelButtons)).EndInit();
            this.lcnParcelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcgParcelButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalcWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalcCoD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciParcels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalcValue)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPackages;
        private DevExpress.XtraEditors.GroupControl gpcItems;
        private DevExpress.XtraEditors.GroupControl gpcParcels;
        private DevExpress.XtraLayout.LayoutControlItem lciParcels;
        private DevExpress.XtraGrid.GridControl grcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView grvItems;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraLayout.LayoutControlItem lciButtons;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAddAll;
        private DevExpress.Utils.ToolTipController frmToolTip;
        private DevExpress.XtraLayout.LayoutControlItem lciItems;
        private System.Windows.Forms.BindingSource bsDocumentPositions;
        private DevExpress.XtraGrid.Columns.GridColumn colob_Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn coltw__Towar;
        private DevExpress.XtraGrid.GridControl grcParcels;
        private DevExpress.XtraGrid.Views.Grid.GridView grvParcels;
        private DevExpress.XtraGrid.Views.Grid.GridView grvContent;
        private DevExpress.XtraGrid.Columns.GridColumn colpar_content;
        private DevExpress.XtraGrid.Columns.GridColumn col_lp;
        private System.Windows.Forms.BindingSource bsParcels;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbol;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit frdecParcelContentQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colpc_id;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl lcnParcelButtons;
        private DevExpress.XtraEditors.SimpleButton btnCalculateCoD;
        private DevExpress.XtraEditors.SimpleButton btnCalcWeight;
        private DevExpress.XtraEditors.SimpleButton btnDeleteParcel;
        private DevExpress.XtraEditors.SimpleButton btnEditParcel;
        private DevExpress.XtraEditors.SimpleButton btnAddParcel;
        private DevExpress.XtraLayout.LayoutControlGroup lcgParcelButtons;
        private DevExpress.XtraLayout.LayoutControlItem lciAdd;
        private DevExpress.XtraLayout.LayoutControlItem lciEdit;
        private DevExpress.XtraLayout.EmptySpaceItem lciEmptySpace;
        private DevExpress.XtraLayout.LayoutControlItem lciDelete;
        private DevExpress.XtraLayout.LayoutControlItem lciCalcWeight;
        private DevExpress.XtraLayout.LayoutControlItem lciCalcCoD;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCalculateValue;
        private DevExpress.XtraLayout.LayoutControlItem lciCalcValue;
    }
}
