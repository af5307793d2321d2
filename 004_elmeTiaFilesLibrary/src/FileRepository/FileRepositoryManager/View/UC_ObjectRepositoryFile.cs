/*
 * A list control showing the files attached to one object, built on the filterable base list with
 * a grid bound to Cl_ObjectRepositoryFileView rows. The host hands in the connection, common
 * services, the owning object and the file collection manager through the Set methods, and
 * Connection throws until SetConnection has run. Button and popup clicks go to the
 * ClP_ObjectRepositoryFile presenter. Any exception a handler's call throws is passed to the
 * shared log and does not escape the event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Interface;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Presenter;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.DataAccess.Interface;
using DevExpress.XtraBars;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.View {
  public class UC_ObjectRepositoryFile : UC_FilterableBaseList, I_ObjectRepositoryFile, I_BaseList<Cl_ObjectRepositoryFileView>, I_ObjectRepositoryFileControl {
    private elmeTia.FilesLibrary.FileRepository.Utilities.Cl_RepositoryConnection vrcConnection;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colVersion;
    private DevExpress.XtraGrid.Columns.GridColumn colSize;
    private DevExpress.XtraGrid.Columns.GridColumn colIsFileVersion;
    private DevExpress.XtraGrid.Columns.GridColumn colExtension;
    private DevExpress.XtraBars.BarButtonItem btnAddFile;
    private DevExpress.XtraBars.BarButtonItem btnAddFiles;
    private DevExpress.XtraBars.BarButtonItem barButtonItem3;
    private DevExpress.XtraBars.BarButtonItem btnRemoveFile;
    private DevExpress.XtraBars.PopupMenu frmAddPopup;
    private DevExpress.XtraBars.BarButtonItem btnDeleteFile;
    private DevExpress.XtraBars.PopupMenu frmDeletePopup;
    private DevExpress.XtraEditors.SimpleButton btnAddMultipleFiles;
    private DevExpress.XtraLayout.LayoutControlItem lciAddMultiple;

    public UC_ObjectRepositoryFile() {
      InitializeComponent();
    }

    protected override ClP_BaseList CreatePresenter() {
      return new ClP_ObjectRepositoryFile(this);
    }

    /// <summary>
    /// Forwards straight to the presenter, so the presenter must already exist when the host calls
    /// this.
    /// </summary>
    public virtual void SetObjectFileCollectionManager(Cl_ObjectFileCollectionManager vrpFileCollectionManager) {
      Presenter.SetObjectFileCollectionManager(vrpFileCollectionManager);
    }

    public virtual void SetCommon(I_Common vrpCommon) {
      Common = vrpCommon;
    }

    public virtual void SetObject(I_Identifiable<Int32> vrpObject) {
      BaseObject = vrpObject;
    }

    public virtual void SetConnection(Cl_RepositoryConnection vrpConnection) {
      Connection = vrpConnection;
    }

    /// <summary>
    /// Casts with as, so if PresenterBase holds another presenter type this is null and each
    /// handler's call fails into the log.
    /// </summary>
    private ClP_ObjectRepositoryFile Presenter => PresenterBase as ClP_ObjectRepositoryFile;

    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);
      // The add and delete popups are merged into the grid's menu each time OnLoad runs.
      AddPopups();
    }

    private void AddPopups() {
      grcGridControl.MergePopup(grvGridView, frmAddPopup, true);
      grcGridControl.MergePopup(grvGridView, frmDeletePopup, false);
    }

    /// <summary>
    /// Unlike the bulk add handlers, this does not refresh the grid, so any list update after Add
    /// is left to the presenter.
    /// </summary>
    private void btnAddFile_ItemClick(object sender, ItemClickEventArgs e) {
      try {
        Presenter.Add();
      }
      catch (Exception error) {
        Cl_Log.Log.HandleException(error);
      }
    }

    /// <summary>
    /// Wired to the layout's SimpleButton Click, which passes plain EventArgs, while
    /// btnAddFiles_ItemClick serves the popup item. Both refresh the grid only when AddFiles
    /// returns true.
    /// </summary>
    private void btnAddMultipleFiles_ItemClick(object sender, EventArgs e) {
      try {
        if(Presenter.AddFiles()) {
          RefreshDataSource();
        }
      }
      catch (Exception error) {
        Cl_Log.Log.HandleException(error);
      }
    }

    private void btnAddFiles_ItemClick(object sender, ItemClickEventArgs e) {
      try {
        if(Presenter.AddFiles()) {
          RefreshDataSource();
        }
      }
      catch (Exception error) {
        Cl_Log.Log.HandleException(error);
      }
    }

    /// <summary>
    /// Shared by btnRemoveFile and btnDeleteFile. A current row that is not a
    /// Cl_ObjectRepositoryFileView reaches Remove as null.
    /// </summary>
    private void btnRemoveFile_ItemClick(object sender, ItemClickEventArgs e) {
      try {
        Presenter.Remove(GetCurrentObject() as Cl_ObjectRepositoryFileView);
      }
      catch (Exception error) {
        Cl_Log.Log.HandleException(error);
      }
    }

    [Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual ICollection<Cl_ObjectRepositoryFileView> DataSource {
      get {
        return GetDataSource<Cl_ObjectRepositoryFileView>();
      }
      set {
        if(value != null) {
          SetDataSource(value);
        }
      }
    }

    public Cl_RepositoryConnection Connection {
      get {
        // Stays in the throwing state until SetConnection runs, and passing null to SetConnection
        // puts it back into that state.
        if(vrcConnection == null) {
          throw new ArgumentException("Wywołaj metodę SetConnection dla UC_ObjectRepositoryFiles");
        }
        return vrcConnection;
      }
      private set {
        vrcConnection = value;
      }
    }

    public I_Common Common { get; private set; }

    public I_Identifiable<Int32> BaseObject { get; private set; }

    [Browsable(true),
    Category("elmeTia"),
    Description("Typ obiektu dla którego dodajemy pliki"),
    DefaultValue(0)]
    public Int32 ObjectType { get; set; }

    /// <summary>
    /// Disposes the designer container, which owns both popup menus, then lets the base dispose the
    /// rest.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Adds five read-only columns bound by FieldName to view properties, with IsFileVersion shown
    /// last. It hides the edit layout item and places the bulk-add button between add and remove.
    /// It wires btnDeleteFile to the same handler as btnRemoveFile.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.colIsFileVersion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExtension = new DevExpress.XtraGrid.Columns.GridColumn();
      this.frmAddPopup = new DevExpress.XtraBars.PopupMenu(this.components);
      this.btnAddFile = new DevExpress.XtraBars.BarButtonItem();
      this.btnAddFiles = new DevExpress.XtraBars.BarButtonItem();
      this.btnRemoveFile = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
      this.frmDeletePopup = new DevExpress.XtraBars.PopupMenu(this.components);
      this.btnDeleteFile = new DevExpress.XtraBars.BarButtonItem();
      this.btnAddMultipleFiles = new DevExpress.XtraEditors.SimpleButton();
      this.lciAddMultiple = new DevExpress.XtraLayout.LayoutControlItem();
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
      ((System.ComponentModel.ISupportInitialize)(this.frmAddPopup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frmDeletePopup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lciAddMultiple)).BeginInit();
      this.SuspendLayout();
      // 
      // grcGridControl
      // 
      this.grcGridControl.Cursor = System.Windows.Forms.Cursors.Default;
      // 
      // grvGridView
      // 
      this.grvGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.grvGridView.Appearance.GroupRow.Options.UseFont = true;
      this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colExtension,
            this.colVersion,
            this.colSize,
            this.colIsFileVersion});
      this.grvGridView.OptionsBehavior.AllowIncrementalSearch = true;
      this.grvGridView.OptionsBehavior.AutoExpandAllGroups = true;
      this.grvGridView.OptionsBehavior.Editable = false;
      this.grvGridView.OptionsBehavior.FocusLeaveOnTab = true;
      this.grvGridView.OptionsCustomization.AllowGroup = false;
      this.grvGridView.OptionsCustomization.AllowQuickHideColumns = false;
      this.grvGridView.OptionsMenu.EnableColumnMenu = false;
      this.grvGridView.OptionsMenu.EnableFooterMenu = false;
      this.grvGridView.OptionsMenu.EnableGroupPanelMenu = false;
      this.grvGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
      this.grvGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.grvGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.grvGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
      this.grvGridView.OptionsSelection.UseIndicatorForSelection = false;
      this.grvGridView.OptionsView.ShowAutoFilterRow = true;
      this.grvGridView.OptionsView.ShowGroupPanel = false;
      // 
      // btnEdit
      // 
      this.btnEdit.Location = new System.Drawing.Point(2, 96);
      // 
      // btnRemove
      // 
      this.btnRemove.Location = new System.Drawing.Point(2, 142);
      this.btnRemove.ToolTip = "Usuń plik";
      // 
      // btnAdd
      // 
      this.btnAdd.ToolTip = "Dodaj plik";
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.btnAddMultipleFiles);
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2204, -11, 250, 350);
      this.layoutControl.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
      this.layoutControl.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
      this.layoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
      this.layoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
      this.layoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
      this.layoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.layoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.layoutControl.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.layoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.layoutControl.Controls.SetChildIndex(this.btnAdd, 0);
      this.layoutControl.Controls.SetChildIndex(this.btnEdit, 0);
      this.layoutControl.Controls.SetChildIndex(this.btnRemove, 0);
      this.layoutControl.Controls.SetChildIndex(this.btnAddMultipleFiles, 0);
      // 
      // layEdit
      // 
      this.layEdit.Location = new System.Drawing.Point(0, 92);
      this.layEdit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // layRemove
      // 
      this.layRemove.Location = new System.Drawing.Point(0, 138);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 184);
      this.emptySpaceItem1.Size = new System.Drawing.Size(42, 249);
      // 
      // MainBindingSource
      // 
      this.MainBindingSource.DataSource = typeof(Cl_ObjectRepositoryFileView);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAddMultiple});
      // 
      // frmBarManager
      // 
      this.frmBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddFile,
            this.btnAddFiles,
            this.barButtonItem3,
            this.btnRemoveFile,
            this.btnDeleteFile});
      this.frmBarManager.MaxItemId = 13;
      // 
      // frmToolboxTop
      // 
      this.frmToolboxTop.OptionsBar.AllowQuickCustomization = false;
      this.frmToolboxTop.OptionsBar.DrawDragBorder = false;
      this.frmToolboxTop.OptionsBar.UseWholeRow = true;
      // 
      // colIsFileVersion
      // 
      this.colIsFileVersion.Caption = "Powiązane z wersją";
      this.colIsFileVersion.FieldName = "IsFileVersion";
      this.colIsFileVersion.Name = "colIsFileVersion";
      this.colIsFileVersion.Visible = true;
      this.colIsFileVersion.VisibleIndex = 4;
      // 
      // colName
      // 
      this.colName.Caption = "Nazwa pliku";
      this.colName.FieldName = "Name";
      this.colName.Name = "colName";
      this.colName.Visible = true;
      this.colName.VisibleIndex = 0;
      // 
      // colVersion
      // 
      this.colVersion.Caption = "Wersja";
      this.colVersion.FieldName = "Version";
      this.colVersion.Name = "colVersion";
      this.colVersion.Visible = true;
      this.colVersion.VisibleIndex = 2;
      // 
      // colSize
      // 
      this.colSize.Caption = "Rozmiar";
      this.colSize.FieldName = "Size";
      this.colSize.Name = "colSize";
      this.colSize.Visible = true;
      this.colSize.VisibleIndex = 3;
      // 
      // colExtension
      // 
      this.colExtension.Caption = "Typ pliku";
      this.colExtension.FieldName = "Extension";
      this.colExtension.Name = "colExtension";
      this.colExtension.Visible = true;
      this.colExtension.VisibleIndex = 1;
      // 
      // frmAddPopup
      // 
      this.frmAddPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddFiles)});
      this.frmAddPopup.Manager = this.frmBarManager;
      this.frmAddPopup.Name = "frmAddPopup";
      // 
      // btnAddFile
      // 
      this.btnAddFile.Caption = "Dodaj plik";
      this.btnAddFile.Id = 7;
      this.btnAddFile.Name = "btnAddFile";
      this.btnAddFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddFile_ItemClick);
      // 
      // btnAddFiles
      // 
      this.btnAddFiles.Caption = "Dodaj zbiorczo";
      this.btnAddFiles.Id = 8;
      this.btnAddFiles.Name = "btnAddFiles";
      this.btnAddFiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddFiles_ItemClick);
      // 
      // btnRemoveFile
      // 
      this.btnRemoveFile.Caption = "Usuń";
      this.btnRemoveFile.Id = 10;
      this.btnRemoveFile.Name = "btnRemoveFile";
      this.btnRemoveFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveFile_ItemClick);
      // 
      // barButtonItem3
      // 
      this.barButtonItem3.Caption = "Usuń";
      this.barButtonItem3.Id = 9;
      this.barButtonItem3.Name = "barButtonItem3";
      // 
      // frmDeletePopup
      // 
      this.frmDeletePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteFile, true)});
      this.frmDeletePopup.Manager = this.frmBarManager;
      this.frmDeletePopup.Name = "frmDeletePopup";
      // 
      // btnDeleteFile
      // 
      this.btnDeleteFile.Caption = "Usuń plik";
      this.btnDeleteFile.Id = 12;
      this.btnDeleteFile.Name = "btnDeleteFile";
      this.btnDeleteFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveFile_ItemClick);
      // 
      // btnAddMultipleFiles
      // 
      this.btnAddMultipleFiles.Image = global::elmeTia.Controls.Properties.Resources.add_24;
      this.btnAddMultipleFiles.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnAddMultipleFiles.Location = new System.Drawing.Point(2, 50);
      this.btnAddMultipleFiles.Name = "btnAddMultipleFiles";
      this.btnAddMultipleFiles.Size = new System.Drawing.Size(38, 38);
      this.btnAddMultipleFiles.StyleController = this.layoutControl;
      this.btnAddMultipleFiles.TabIndex = 4;
      this.btnAddMultipleFiles.ToolTip = "Dodaj zbiorczo";
      this.btnAddMultipleFiles.Click += new System.EventHandler(this.btnAddMultipleFiles_ItemClick);
      // 
      // lciAddMultiple
      // 
      this.lciAddMultiple.Control = this.btnAddMultipleFiles;
      this.lciAddMultiple.Location = new System.Drawing.Point(0, 46);
      this.lciAddMultiple.MaxSize = new System.Drawing.Size(42, 46);
      this.lciAddMultiple.MinSize = new System.Drawing.Size(42, 46);
      this.lciAddMultiple.Name = "lciAddMultiple";
      this.lciAddMultiple.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
      this.lciAddMultiple.Size = new System.Drawing.Size(42, 46);
      this.lciAddMultiple.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lciAddMultiple.TextSize = new System.Drawing.Size(0, 0);
      this.lciAddMultiple.TextVisible = false;
      // 
      // UC_ObjectRepositoryFile
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ButtonEditVisibility = false;
      this.Name = "UC_ObjectRepositoryFile";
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
      ((System.ComponentModel.ISupportInitialize)(this.frmAddPopup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frmDeletePopup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lciAddMultiple)).EndInit();
      this.ResumeLayout(false);

    }

  }
}
