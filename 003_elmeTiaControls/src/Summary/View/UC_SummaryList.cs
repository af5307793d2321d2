/*
 * Grid control that lists Cl_SummaryInfo rows in three read-only columns: an icon for InfoType,
 * the object name, and the message in a memo editor. The constructor runs the designer setup, then
 * gives the InfoType column an image combo whose items map enum values to icons from a lazily
 * built ImageCollection. Rows are read and written through MainBindingSource, and writes and
 * BestFit go through InvokeOnUiThreadIfRequired.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.Properties;
using elmeTia.Controls.Summary.Interface;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Utilities;

#endregion

namespace elmeTia.Controls.Summary.View
{
    public class UC_SummaryList : UC_FilterableBaseList, I_BaseList<Cl_SummaryInfo>
    {
        private ImageCollection vrfImageCollection;

        public UC_SummaryList()
        {
            InitializeComponent();
            CreateAnimatedCombo();
        }

        private void CreateAnimatedCombo()
        {
            // ImageCollection is first built here, on the getter's first call.
            repoPictures.LargeImages = ImageCollection;
            var vr_Item = new Cl_RepositoryItemMyImageComboBox();
            // Adds one item per image ("Item 1" to "Item 4") before AddEnum adds one per enum
            // member; the loop below rewrites both kinds.
            AddItemsToRepositoryItem(vr_Item, ImageCollection);
            vr_Item.Items.AddEnum(typeof(E_SummaryInfoType));

            foreach (ImageComboBoxItem vr_TmpImageComboboxItem in vr_Item.Items)
            {
                // Shifts each value up by one and keeps the old value as the image index. An item
                // whose value was 1 ends with value 2 and image 1, the second image in
                // CreateImageCollection, so a row whose InfoType is 2 shows that image.
                vr_TmpImageComboboxItem.Value = (E_SummaryInfoType)vr_TmpImageComboboxItem.Value + 1;
                vr_TmpImageComboboxItem.ImageIndex = (int) vr_TmpImageComboboxItem.Value - 1;
                vr_TmpImageComboboxItem.Description = String.Empty;
            }
            grcGridControl.RepositoryItems.Add(vr_Item);
            // This editor replaces repoPictures, which InitializeComponent set on the column.
            colInfoType.ColumnEdit = vr_Item;
            grvGridView.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
            grcGridControl.RepositoryItems.Add(repoPictures);

        }

        private void AddItemsToRepositoryItem(Cl_RepositoryItemMyImageComboBox vrpItem, ImageCollection vrpImgList)
        {
            for (int i = 0; i < vrpImgList.Images.Count; i++)
            {
                // For image i the caption, value and image index are "Item i+1", i and i.
                vrpItem.Items.Add(new ImageComboBoxItem("Item " + (i + 1), i, i));
            }
            vrpItem.SmallImages = vrpImgList;
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_SimpleFilterableList<Cl_SummaryInfo>(this);
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICollection<Cl_SummaryInfo> DataSource
        {
            // Null until a collection is assigned, because InitializeComponent sets the binding
            // source to the Cl_SummaryInfo Type, which is not an ICollection.
            get { return MainBindingSource.DataSource as ICollection<Cl_SummaryInfo>; }
            set { this.InvokeOnUiThreadIfRequired(() => MainBindingSource.DataSource = value); }
        }

        public void BestFit()
        {
            this.InvokeOnUiThreadIfRequired(() => colInfoObject.BestFit());
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("elmeTia - Summary")]
        [Description("Określa nazwę kolumny wyświetlającej nazwę obiektu.")]
        [DefaultValue("Obiekt")]
        public String ColumnObjectCaption
        {
            get { return colInfoObject.Caption; }
            set
            {
                // Invalidate repaints the control with the new header.
                colInfoObject.Caption = value;
                Invalidate();
            }
        }

        public ImageCollection ImageCollection {
            get
            {
                // Built once, on first access, and then reused.
                if (vrfImageCollection == null)
                {
                    vrfImageCollection = CreateImageCollection();
                    
                }
                return vrfImageCollection;
            }
        }

        private ImageCollection CreateImageCollection()
        {
            // This order fixes image indices 0 to 3, which the combo items refer to.
            var vrTmpCollection = new ImageCollection();
            vrTmpCollection.AddImage(Resources.checkmark_24);
            vrTmpCollection.AddImage(Resources.audio_warning_24);
            vrTmpCollection.AddImage(Resources.cross_24);
            vrTmpCollection.AddImage(Resources.ajax_loader);
            return vrTmpCollection;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created parts; base disposal runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_SummaryList));
            this.colInfoMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colInfoObject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfoType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoPictures = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.repoMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPictures)).BeginInit();
            this.SuspendLayout();
            // 
            // grcGridControl
            // 
            this.grcGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.grcGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoPictures,
            this.repoMemo});
            // 
            // grvGridView
            // 
            this.grvGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grvGridView.Appearance.GroupRow.Options.UseFont = true;
            this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInfoObject,
            this.colInfoMessage,
            this.colInfoType});
            this.grvGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvGridView.OptionsBehavior.Editable = false;
            this.grvGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvGridView.OptionsCustomization.AllowColumnMoving = false;
            this.grvGridView.OptionsCustomization.AllowFilter = false;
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
            this.grvGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.grvGridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.grvGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.grvGridView.OptionsView.RowAutoHeight = true;
            this.grvGridView.OptionsView.ShowAutoFilterRow = true;
            this.grvGridView.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl
            // 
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
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = typeof(elmeTia.Controls.Summary.Utilities.Cl_SummaryInfo);
            // 
            // frmToolboxTop
            // 
            this.frmToolboxTop.OptionsBar.AllowQuickCustomization = false;
            this.frmToolboxTop.OptionsBar.DrawDragBorder = false;
            this.frmToolboxTop.OptionsBar.UseWholeRow = true;
            // 
            // colInfoMessage
            // 
            this.colInfoMessage.Caption = "Opis";
            this.colInfoMessage.ColumnEdit = this.repoMemo;
            this.colInfoMessage.FieldName = "InfoMessage";
            this.colInfoMessage.Name = "colInfoMessage";
            this.colInfoMessage.OptionsColumn.ReadOnly = true;
            this.colInfoMessage.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colInfoMessage.Visible = true;
            this.colInfoMessage.VisibleIndex = 2;
            this.colInfoMessage.Width = 374;
            // 
            // repoMemo
            // 
            this.repoMemo.Name = "repoMemo";
            // 
            // colInfoObject
            // 
            this.colInfoObject.Caption = "Obiekt";
            this.colInfoObject.FieldName = "InfoObject";
            this.colInfoObject.Name = "colInfoObject";
            this.colInfoObject.OptionsColumn.ReadOnly = true;
            this.colInfoObject.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colInfoObject.Visible = true;
            this.colInfoObject.VisibleIndex = 1;
            this.colInfoObject.Width = 130;
            // 
            // colInfoType
            // 
            this.colInfoType.Caption = " ";
            this.colInfoType.ColumnEdit = this.repoPictures;
            this.colInfoType.FieldName = "InfoType";
            this.colInfoType.Name = "colInfoType";
            this.colInfoType.OptionsColumn.FixedWidth = true;
            this.colInfoType.OptionsColumn.ReadOnly = true;
            this.colInfoType.Visible = true;
            this.colInfoType.VisibleIndex = 0;
            this.colInfoType.Width = 20;
            // 
            // repoPictures
            // 
            this.repoPictures.AutoHeight = false;
            this.repoPictures.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoPictures.Name = "repoPictures";
            // 
            // UC_SummaryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_SummaryList";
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
            ((System.ComponentModel.ISupportInitialize)(this.repoMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPictures)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InitializeComponent assigns these before CreateAnimatedCombo in the constructor uses
        /// repoPictures and colInfoType.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoObject;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repoPictures;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoMemo;
        #endregion
    }
}
