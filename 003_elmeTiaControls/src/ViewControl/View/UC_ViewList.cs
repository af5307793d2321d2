/*
 * Grid of the saved layouts of one grid. It keeps the grid container for ClP_ViewList, turns off
 * the base list's own loading and adds Name, Description and TypeString columns. Rows arrive only
 * through DataSource, from the owner.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Controls.ViewControl.Presenter;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.ViewControl.View
{
    /// <summary>
    /// List of the saved layouts of one grid; the data is given by the owner.
    /// </summary>
    internal class UC_ViewList : UC_FilterableBaseList, I_ViewList
    {
        public UC_ViewList(Cl_GridContainer vrpGridContainer)
        {
            GridContainer = vrpGridContainer;
            // Turned off because the owning dialog supplies the rows through DataSource instead of
            // having them loaded.
            LoadDataSource = false;
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Nazwa", FieldName = "Name", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Opis", FieldName = "Description", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Zakres", FieldName = "TypeString", Visible = true, VisibleIndex = 2 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_ViewList(this);
        }

        /// <summary>
        /// Kept for the presenter, which reaches it through I_ViewList.
        /// </summary>
        public Cl_GridContainer GridContainer { get; private set; }

        public ICollection<ClE_View> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<ClE_View>; }
            // Writes go through InvokeOnUiThreadIfRequired. Reads yield null unless the source is
            // a collection of ClE_View.
            set { this.InvokeOnUiThreadIfRequired(() => MainBindingSource.DataSource = value); }
        }
    }
}
