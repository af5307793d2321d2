/*
 * Grid list of ClE_RepoFile rows showing name, extension, version and size, driven by a
 * ClP_AddRepoFileList presenter. The base list's own loading is switched off and the upper toolbar
 * hidden. Rows come from whatever collection a caller assigns to DataSource.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Presenter;

namespace elmeTia.FilesLibrary.FileRepository.View
{
    /// <summary>
    /// List of the files about to be sent to the repository; the data is given by the form.
    /// </summary>
    public class UC_AddRepoFileList : UC_BaseList, I_AddRepoFileList
    {
        public UC_AddRepoFileList()
        {
            LoadDataSource = false;
            ShowUpperToolbar = false;
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Nazwa pliku", FieldName = "Name", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Typ pliku", FieldName = "Extension", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Wersja", FieldName = "Version", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Rozmiar", FieldName = "Size", Visible = true, VisibleIndex = 3 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_AddRepoFileList(this);
        }

        public ICollection<ClE_RepoFile> DataSource
        {
            // Returns null when the binding source holds anything that is not an
            // ICollection<ClE_RepoFile>.
            get { return MainBindingSource.DataSource as ICollection<ClE_RepoFile>; }
            // Unlike the other lists in this folder, a null value is passed straight to the
            // binding source, clearing the rows.
            set { MainBindingSource.DataSource = value; }
        }
    }
}
