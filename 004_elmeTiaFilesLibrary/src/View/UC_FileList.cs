/*
 * A user control that shows the files attached to one object in a grid and lets the user add,
 * edit, delete, open and export them. Loading, saving, opening and exporting go through a ClP_File
 * presenter that gets this control as its I_File view and fills properties such as
 * ObjectFileDataSource and FileTypeDataSource. The control keeps the full list of entries in
 * vrcObjectFileList and binds only a filtered copy of it to the grid. Deleting an entry that
 * already has an Id keeps it in the list and marks it through FileIdToRemove instead of removing
 * it. AvailableFileType should be set before LoadDataSource, since that call reads the flag to
 * decide whether file types are loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using elmeTia.Dictionary.Dictionary.Entity;
using Entity = elmeTia.FilesLibrary.Entity;
using elmeTia.FilesLibrary.Interface;
using elmeTia.FilesLibrary.Presenter;
using elmeTia.FilesLibrary.Utilities.Resource;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.View
{
    /// <summary>
    /// A user control displaying a list of files.
    /// </summary>
    public partial class UC_FileList : UC_Base, I_File
    {
        #region Variables

        /// <summary>
        /// Created only outside design mode, so at design time it stays null and nothing may call
        /// through it.
        /// </summary>
        private readonly ClP_File vrcPresenter;
        /// <summary>
        /// Only written by the SelectedObjectFile setter; the getter ignores it and reads the
        /// focused grid row instead.
        /// </summary>
        private Entity.ClE_ObjectFile vrcCurrentObject;
        /// <summary>
        /// Full list, including entries marked for removal; the grid is bound to a filtered copy
        /// made by FilterGridDataSource.
        /// </summary>
        private List<Entity.ClE_ObjectFile> vrcObjectFileList;
        private bool vrcAvailableFileType;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UC_FileList"/> class.
        /// </summary>
        public UC_FileList()
        {
            this.InitializeComponent();

            if (!this.DesignMode)
            {
                this.vrcPresenter = new ClP_File(this);
            }
        }

        #endregion

        #region Methods

        #region Getters

        /// <summary>
        /// A negative focused row handle, as with an empty grid or the auto-filter row, raises a
        /// localized error; the button handlers turn it into a warning.
        /// </summary>
        private Entity.ClE_ObjectFile GetSelectedObjectFile()
        {
            if (this.grvObjectFile.FocusedRowHandle >= 0)
            {
                return this.grvObjectFile.GetFocusedRow() as Entity.ClE_ObjectFile;
            }
            else
            {
                throw new InvalidOperationException(Cl_ResourceProvider.GetMessageDescription("NoObjectFileSelected",
                                                                                              "elmeTia.FilesLibrary.Utilities.Resource.FileList.FileList"));
            }
        }

        #endregion

        /// <summary>
        /// The new entry already carries the owner's ObjectId and ObjectType, and it joins the list
        /// only when the dialog closes with OK.
        /// </summary>
        private void AddFile()
        {
            var l_file = new Entity.ClE_ObjectFile
            {
                ObjectId = this.ObjectId,
                ObjectType = this.ObjectType
            };

            using (var l_frm_file = new Frm_File(l_file, this.AvailableFileType))
            {
                l_frm_file.ProgramId = ProgramId;

                if (l_frm_file.ShowDialog() == DialogResult.OK)
                {
                    this.vrcObjectFileList.Add(l_file);

                    // Re-filtering rebuilds the bound copy; adding to vrcObjectFileList alone
                    // would not show the row.
                    this.FilterGridDataSource();
                }
            }
        }

        /// <summary>
        /// The dialog edits the selected entry itself, so on OK a grid refresh is enough and the
        /// bound list is not rebuilt.
        /// </summary>
        private void EditFile()
        {
            using (var l_frm_file = new Frm_File(this.SelectedObjectFile, this.AvailableFileType))
            {
                l_frm_file.ProgramId = ProgramId;

                if (l_frm_file.ShowDialog() == DialogResult.OK)
                {
                    var l_temp = l_frm_file.ObjectFile;

                    this.grcObjectFile.RefreshDataSource();
                }
            }
        }

        private void ExportFile()
        {
            this.vrcPresenter.ExportFile();
        }

        /// <summary>
        /// An entry with Id &gt; 0 is kept but marked: its FileId moves into FileIdToRemove and its
        /// file is cleared. Any other entry is simply removed from the list. Example: an entry with
        /// FileId 7 becomes FileIdToRemove 7 and FileId 0.
        /// </summary>
        private void DeleteFile()
        {
            var l_object_file = this.SelectedObjectFile;

            if (Cl_Message.Messages.Question(Cl_ResourceProvider.GetMessageDescription("QuestionFileDelete",
                                                                                        "elmeTia.FilesLibrary.Utilities.Resource.FileList.FileList"),
                                              E_WhitespaceCharacterType.SingleSpace))
            {
                if (l_object_file.Id > 0)
                {
                    // Skipping entries that are already marked keeps the first recorded
                    // FileIdToRemove from being overwritten with 0.
                    if (l_object_file.FileIdToRemove == 0)
                    {
                        l_object_file.FileIdToRemove = l_object_file.FileId;

                        l_object_file.FileId = 0;

                        l_object_file.File = null;
                    }
                }
                else
                {
                    this.vrcObjectFileList.Remove(l_object_file);
                }

                this.FilterGridDataSource();
            }
        }

        /// <summary>
        /// Keeps entries that are not marked, or that have a file again. Example: FileIdToRemove 7
        /// and FileId 0 is hidden, but FileIdToRemove 7 with a new FileId 9 is shown. A null list
        /// leaves the grid as it is.
        /// </summary>
        private void FilterGridDataSource()
        {
            if (this.vrcObjectFileList != null)
            {
                this.bsObjectFile.DataSource = this.vrcObjectFileList.Where(of => of.FileIdToRemove == 0 || of.FileId > 0)
                                                                     .ToList();
            }
        }

        #region Controller

        /// <summary>
        /// Loads the data source.
        /// </summary>
        public void LoadDataSource()
        {
            // The file-type dictionary and lookup values are loaded only when the type column is
            // in use.
            if (this.vrcAvailableFileType)
            {
                this.vrcPresenter.LoadFileTypeDictionary();

                this.vrcPresenter.LoadFileTypeDataSource();
            }

            this.vrcPresenter.LoadObjectFileList();

            this.vrcPresenter.GetFiles();

            this.grcObjectFile.RefreshDataSource();
        }

        /// <summary>
        /// Saves the specified object on the files.
        /// </summary>
        /// <param name="vrpObjectId">The object id.</param>
        public void Save(int vrpObjectId)
        {
            // The id passed in is stored on the control before the presenter saves.
            if (vrpObjectId != this.ObjectId)
            {
                this.ObjectId = vrpObjectId;
            }

            this.vrcPresenter.Save();
        }

        #endregion

        #endregion

        #region Events

        #region Buttons

        /// <summary>
        /// The button handlers catch every exception and show its message as a warning, so a
        /// failure such as having no focused row does not end the program.
        /// </summary>
        private void btnFileOpen_Click(object sender, EventArgs e)
        {
            try
            {
                this.vrcPresenter.OpenFile();
            }
            catch (Exception ex)
            {
                Cl_Message.Messages.Warning(ex.Message);
            }
        }

        private void UC_FileList_Load(object sender, EventArgs e)
        {
           
            }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.AddFile();
            }
            catch (Exception ex)
            {
                Cl_Message.Messages.Warning(ex.Message);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                this.EditFile();
            }
            catch (Exception ex)
            {
                Cl_Message.Messages.Warning(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.DeleteFile();
            }
            catch (Exception ex)
            {
                Cl_Message.Messages.Warning(ex.Message);
            }
        }

        private void btnExportFile_Click(object sender, EventArgs e)
        {
            try
            {
                this.ExportFile();
            }
            catch (Exception ex)
            {
                Cl_Message.Messages.Warning(ex.Message);
            }
        }

        #endregion

        #region Grid

        /// <summary>
        /// Acts only on a left double-click that lands on a cell of a data row. HitTest Row means
        /// the row was hit outside any cell, so that case is skipped.
        /// </summary>
        private void grcObjectFile_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo l_info = this.grvObjectFile.CalcHitInfo(e.Location);

                if (l_info.RowHandle >= 0 && l_info.InRow && l_info.HitTest != GridHitTest.Row)
                {
                    this.EditFile();
                }
            }
        }

        /// <summary>
        /// Shows Size in kilobytes, rounded up. Example: 1500 bytes gives 1500 / 1024 ≈ 1.46, shown
        /// as 2; 0 stays 0.
        /// </summary>
        private void grvObjectFile_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle > -1 && e.Column == this.colSize)
            {
                e.DisplayText = Math.Ceiling(Convert.ToInt64(e.CellValue) / 1024.0d).ToString();
            }
        }

        #endregion

        #endregion

        #region Properties

        [System.ComponentModel.Browsable(false)]
        public ClE_Dictionary FileTypeDictionary { get; set; }

        /// <summary>
        /// Write-only property that feeds bsValue, which the ValueId column's lookup uses to show
        /// type names in place of ids.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public List<ClE_Value> FileTypeDataSource { set { this.bsValue.DataSource = value; } }

        [System.ComponentModel.Browsable(false)]
        public Entity.ClE_File File { get; set; }

        [System.ComponentModel.Browsable(false)]
        public List<Entity.ClE_ObjectFile> ObjectFileDataSource
        {
            get { return this.vrcObjectFileList; }
            // Replacing the list always re-filters, so the grid shows the new entries right away.
            set
            {
                this.vrcObjectFileList = value;

                this.FilterGridDataSource();
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Entity.ClE_ObjectFile SelectedObjectFile
        {
            // Returns null in design mode. Otherwise it reads the focused row and throws when
            // there is none.
            get { return this.DesignMode ? null : this.GetSelectedObjectFile(); }
            // Storing a value does not move the grid focus, so the getter is unaffected.
            set { this.vrcCurrentObject = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsLoaded { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public int ProgramId { get; set; }

        [System.ComponentModel.Browsable(false)]
        public int ObjectId { get; set; }

        [System.ComponentModel.Browsable(false)]
        public E_ObjectType ObjectType { get; set; }

        [System.ComponentModel.Browsable(false)]
        public bool AvailableFileType
        {
            get { return this.vrcAvailableFileType; }
            // Shows or hides the type column and its entry in the customization form;
            // LoadDataSource also reads this flag.
            set
            {
                this.vrcAvailableFileType = value;

                if (value)
                {
                    this.colValueId.Visible = true;

                    this.colValueId.OptionsColumn.ShowInCustomizationForm = true;
                }
                else
                {
                    this.colValueId.Visible = false;

                    this.colValueId.OptionsColumn.ShowInCustomizationForm = false;
                }
            }
        }

        #endregion
    }
}
