/*
 * Filterable grid of roles. The constructor adds Symbol, Name and Description columns,
 * CreatePresenter supplies ClP_RoleList, and the Set methods hand the common object, session and
 * privilege manager to that presenter. DataSource reads and writes the inherited
 * MainBindingSource.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.Privilege.Role.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Entity;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Session.Interface;

namespace elmeTia.Controls.Privilege.Role.View
{
    /// <summary>
    /// List of the program's roles; adding and editing open Frm_Role.
    /// </summary>
    public class UC_RoleList : UC_FilterableBaseList, I_BaseList<ClE_Role>
    {
        public UC_RoleList()
        {
            // Each FieldName must match a property name of ClE_Role for the grid to show its
            // values.
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Symbol", FieldName = "Symbol", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "Name", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Opis", FieldName = "Description", Visible = true, VisibleIndex = 2 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_RoleList(this);
        }

        public void SetCommon(I_Common vrpCommon)
        {
            // The base Initialize receives the common object first, then the presenter gets the
            // same instance.
            Initialize(vrpCommon);
            Presenter.SetCommon(vrpCommon);
        }

        public void SetSession(I_ObjectBlocker vrpSession)
        {
            Presenter.SetSession(vrpSession);
        }

        public void SetPrivilegeManager(I_PrivilegeManager vrpPrivilegeManager)
        {
            Presenter.SetPrivilegeManager(vrpPrivilegeManager);
        }

        /// <summary>
        /// A hard cast: it throws InvalidCastException if PresenterBase is anything other than the
        /// ClP_RoleList built in CreatePresenter.
        /// </summary>
        private ClP_RoleList Presenter => (ClP_RoleList)PresenterBase;

        public ICollection<ClE_Role> DataSource
        {
            // The as-cast returns null when the binding source holds nothing, or holds something
            // that is not an ICollection<ClE_Role>.
            get { return MainBindingSource.DataSource as ICollection<ClE_Role>; }
            // Only the setter is marshalled to the UI thread, so it may be called from a worker
            // thread. The getter reads on the caller's thread.
            set { this.InvokeOnUiThreadIfRequired(() => MainBindingSource.DataSource = value); }
        }
    }
}
