using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.ViewControl.View;
using System.Collections.Generic;



namespace elmeTia.Controls.BaseForms.View;
using Image = System.Drawing.Image;


partial class UC_BaseList
{
    private System.ComponentModel.IContainer components;
    protected internal Cl_ViewGrid grcGridControl;
    protected internal DevExpress.XtraGrid.Views.Grid.GridView grvGridView;
    protected Cl_FormButton btnEdit;
    protected Cl_FormButton btnRemove;
    protected Cl_FormButton btnAdd;
    protected DevExpress.XtraLayout.LayoutControl layoutControl;
    protected DevExpress.XtraLayout.LayoutControlItem layAdd;
    protected DevExpress.XtraLayout.LayoutControlItem layEdit;
    protected DevExpress.XtraLayout.LayoutControlItem layRemove;
    protected DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    public System.Windows.Forms.BindingSource MainBindingSource;
    protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    protected DevExpress.XtraBars.BarManager frmBarManager;
    protected DevExpress.XtraBars.Bar frmToolboxTop;
    private DevExpress.XtraBars.BarButtonItem tbtAdd;
    private DevExpress.XtraBars.BarButtonItem tbtEdit;
    private DevExpress.XtraBars.BarButtonItem tbtRemove;

    /// <summary>
    ///  Clean up any resources being used.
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
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_BaseList));
            MainBindingSource = new System.Windows.Forms.BindingSource(components);
            grcGridControl = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            grvGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnEdit = new Cl_FormButton();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            btnRemove = new Cl_FormButton();
            btnAdd = new Cl_FormButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layAdd = new DevExpress.XtraLayout.LayoutControlItem();
            layEdit = new DevExpress.XtraLayout.LayoutControlItem();
            layRemove = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            bar1 = new DevExpress.XtraBars.Bar();
            frmBarManager = new DevExpress.XtraBars.BarManager(components);
            frmToolboxTop = new DevExpress.XtraBars.Bar();
            tbtAdd = new DevExpress.XtraBars.BarButtonItem();
            tbtEdit = new DevExpress.XtraBars.BarButtonItem();
            tbtRemove = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)MainBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grcGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grvGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layRemove).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frmBarManager).BeginInit();
            SuspendLayout();
            // 
            // grcGridControl
            // 
            grcGridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grcGridControl.DataSource = MainBindingSource;
            grcGridControl.IsControlDisposed = false;
            grcGridControl.IsRestored = false;
            grcGridControl.Location = new Point(4, 4);
            grcGridControl.MainView = grvGridView;
            grcGridControl.Margin = new Padding(4, 4, 2, 4);
            grcGridControl.Name = "grcGridControl";
            grcGridControl.SaveAs = false;
            grcGridControl.Size = new Size(432, 433);
            grcGridControl.TabIndex = 0;
            grcGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvGridView });
            grcGridControl.MouseDoubleClick += grcGridControl_MouseDoubleClick;
            // 
            // grvGridView
            // 
            grvGridView.Appearance.GroupRow.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            grvGridView.Appearance.GroupRow.Options.UseFont = true;
            grvGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            grvGridView.GridControl = grcGridControl;
            grvGridView.Name = "grvGridView";
            grvGridView.OptionsBehavior.AllowIncrementalSearch = true;
            grvGridView.OptionsBehavior.AutoExpandAllGroups = true;
            grvGridView.OptionsBehavior.Editable = false;
            grvGridView.OptionsBehavior.FocusLeaveOnTab = true;
            grvGridView.OptionsCustomization.AllowGroup = false;
            grvGridView.OptionsCustomization.AllowQuickHideColumns = false;
            grvGridView.OptionsMenu.EnableColumnMenu = false;
            grvGridView.OptionsMenu.EnableFooterMenu = false;
            grvGridView.OptionsMenu.EnableGroupPanelMenu = false;
            grvGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            grvGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            grvGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grvGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            grvGridView.OptionsSelection.UseIndicatorForSelection = false;
            grvGridView.OptionsView.ShowAutoFilterRow = true;
            grvGridView.OptionsView.ShowGroupPanel = false;
            grvGridView.FocusedRowObjectChanged += grvGridView_FocusedRowObjectChanged;
            // 
            // btnEdit
            // 
            btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnEdit.Appearance.BackColor = Color.White;
            btnEdit.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            btnEdit.Appearance.Options.UseBackColor = true;
            btnEdit.Appearance.Options.UseBorderColor = true;
            btnEdit.Cursor = Cursors.Default;
            btnEdit.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            btnEdit.ImageOptions.Image = (Image)resources.GetObject("btnEdit.ImageOptions.Image");
            btnEdit.ImageOptions.ImageIndex = 2;
            btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnEdit.Location = new Point(2, 50);
            btnEdit.Margin = new Padding(4);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(38, 38);
            btnEdit.StyleController = layoutControl;
            btnEdit.TabIndex = 2;
            btnEdit.ToolTip = "Edytuj";
            btnEdit.Click += btnEdit_Click;
            // 
            // layoutControl
            // 
            layoutControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            layoutControl.Controls.Add(btnRemove);
            layoutControl.Controls.Add(btnEdit);
            layoutControl.Controls.Add(btnAdd);
            layoutControl.Location = new Point(440, 4);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(2204, -11, 250, 350);
            layoutControl.Root = layoutControlGroup1;
            layoutControl.Size = new Size(42, 433);
            layoutControl.TabIndex = 55;
            layoutControl.TabStop = false;
            layoutControl.Text = "layoutControl1";
            // 
            // btnRemove
            // 
            btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRemove.Appearance.BackColor = Color.White;
            btnRemove.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            btnRemove.Appearance.Options.UseBackColor = true;
            btnRemove.Appearance.Options.UseBorderColor = true;
            btnRemove.Cursor = Cursors.Default;
            btnRemove.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            btnRemove.ImageOptions.Image = (Image)resources.GetObject("btnRemove.ImageOptions.Image");
            btnRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnRemove.Location = new Point(2, 96);
            btnRemove.Margin = new Padding(4);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(38, 38);
            btnRemove.StyleController = layoutControl;
            btnRemove.TabIndex = 3;
            btnRemove.ToolTip = "Usuń";
            btnRemove.Click += btnRemove_Click;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdd.Appearance.BackColor = Color.White;
            btnAdd.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            btnAdd.Appearance.Options.UseBackColor = true;
            btnAdd.Appearance.Options.UseBorderColor = true;
            btnAdd.Cursor = Cursors.Default;
            btnAdd.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            btnAdd.ImageOptions.Image = (Image)resources.GetObject("btnAdd.ImageOptions.Image");
            btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAdd.Location = new Point(2, 4);
            btnAdd.Margin = new Padding(4);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(38, 38);
            btnAdd.StyleController = layoutControl;
            btnAdd.TabIndex = 1;
            btnAdd.ToolTip = "Dodaj";
            btnAdd.Click += btnAdd_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layAdd, layEdit, layRemove, emptySpaceItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(42, 433);
            layoutControlGroup1.TextVisible = false;
            // 
            // layAdd
            // 
            layAdd.Control = btnAdd;
            layAdd.CustomizationFormText = "layoutControlItem1";
            layAdd.Location = new Point(0, 0);
            layAdd.MaxSize = new Size(42, 46);
            layAdd.MinSize = new Size(42, 46);
            layAdd.Name = "layAdd";
            layAdd.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            layAdd.Size = new Size(42, 46);
            layAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layAdd.TextSize = new Size(0, 0);
            layAdd.TextVisible = false;
            // 
            // layEdit
            // 
            layEdit.Control = btnEdit;
            layEdit.CustomizationFormText = "layoutControlItem2";
            layEdit.Location = new Point(0, 46);
            layEdit.MaxSize = new Size(42, 46);
            layEdit.MinSize = new Size(42, 46);
            layEdit.Name = "layEdit";
            layEdit.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            layEdit.Size = new Size(42, 46);
            layEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layEdit.TextSize = new Size(0, 0);
            layEdit.TextVisible = false;
            // 
            // layRemove
            // 
            layRemove.Control = btnRemove;
            layRemove.CustomizationFormText = "layoutControlItem3";
            layRemove.Location = new Point(0, 92);
            layRemove.MaxSize = new Size(42, 46);
            layRemove.MinSize = new Size(42, 46);
            layRemove.Name = "layRemove";
            layRemove.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            layRemove.Size = new Size(42, 46);
            layRemove.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layRemove.TextSize = new Size(0, 0);
            layRemove.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 138);
            emptySpaceItem1.MinSize = new Size(10, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(42, 295);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.Text = "Tools";
            // 
            // frmBarManager
            // 
            frmBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { frmToolboxTop });
            frmBarManager.DockControls.Add(barDockControlTop);
            frmBarManager.DockControls.Add(barDockControlBottom);
            frmBarManager.DockControls.Add(barDockControlLeft);
            frmBarManager.DockControls.Add(barDockControlRight);
            frmBarManager.Form = this;
            frmBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { tbtAdd, tbtEdit, tbtRemove });
            frmBarManager.MaxItemId = 7;
            // 
            // frmToolboxTop
            // 
            frmToolboxTop.BarName = "Tools";
            frmToolboxTop.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            frmToolboxTop.DockCol = 0;
            frmToolboxTop.DockRow = 0;
            frmToolboxTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            frmToolboxTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(tbtAdd), new DevExpress.XtraBars.LinkPersistInfo(tbtEdit), new DevExpress.XtraBars.LinkPersistInfo(tbtRemove) });
            frmToolboxTop.OptionsBar.AllowQuickCustomization = false;
            frmToolboxTop.OptionsBar.DrawDragBorder = false;
            frmToolboxTop.OptionsBar.UseWholeRow = true;
            frmToolboxTop.Text = "Menu";
            frmToolboxTop.Visible = false;
            // 
            // tbtAdd
            // 
            tbtAdd.Caption = "Dodaj";
            tbtAdd.Id = 4;
            tbtAdd.ImageOptions.Image = (Image)Properties.Resources.add_16;
            tbtAdd.Name = "tbtAdd";
            tbtAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            tbtAdd.ItemClick += tbtAdd_ItemClick;
            // 
            // tbtEdit
            // 
            tbtEdit.Caption = "Edytuj";
            tbtEdit.Id = 5;
            tbtEdit.ImageOptions.Image = (Image)Properties.Resources.pencil_16;
            tbtEdit.Name = "tbtEdit";
            tbtEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            tbtEdit.ItemClick += tbtEdit_ItemClick;
            // 
            // tbtRemove
            // 
            tbtRemove.Caption = "Usuń";
            tbtRemove.Id = 6;
            tbtRemove.ImageOptions.Image = (Image)Properties.Resources.delete_16;
            tbtRemove.Name = "tbtRemove";
            tbtRemove.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            tbtRemove.ItemClick += tbtRemove_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = frmBarManager;
            barDockControlTop.Size = new Size(484, 28);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 441);
            barDockControlBottom.Manager = frmBarManager;
            barDockControlBottom.Size = new Size(484, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 28);
            barDockControlLeft.Manager = frmBarManager;
            barDockControlLeft.Size = new Size(0, 413);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(484, 28);
            barDockControlRight.Manager = frmBarManager;
            barDockControlRight.Size = new Size(0, 413);
            // 
            // UC_BaseList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grcGridControl);
            Controls.Add(layoutControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "UC_BaseList";
            Size = new Size(484, 441);
            Load += UC_List_Load;
            ((System.ComponentModel.ISupportInitialize)MainBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)grcGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)grvGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)layEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layRemove).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)frmBarManager).EndInit();
            ResumeLayout(false);
            PerformLayout();

    }

    #endregion
}
