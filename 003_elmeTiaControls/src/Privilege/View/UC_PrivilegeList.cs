/*
 * Grid of privileges with Symbol, Name and Description columns, driven by ClP_PrivilegeList.
 * SetCommon must come first: it runs the base Initialize and then casts PresenterBase to
 * ClP_PrivilegeList to pass Common on. SetPrivilegeManager relies on the same cast, so calling it
 * before SetCommon leaves nothing to receive the manager.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.Privilege.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Privilege.Utilities;

namespace elmeTia.Controls.Privilege.View
{
    /// <summary>
    /// List of privileges. With LoadDataSource off it is the editable privilege list of a role.
    /// </summary>
    public class UC_PrivilegeList : UC_FilterableBaseList, I_BaseList<Cl_PrivilegeContainer>
    {
        public UC_PrivilegeList()
        {
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Symbol", FieldName = "Symbol", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "Name", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Opis", FieldName = "Description", Visible = true, VisibleIndex = 2 }
            });
        }

        /// <summary>
        /// Builds the presenter from the base vrcCommon; SetCommon also assigns Common on the
        /// presenter after Initialize returns.
        /// </summary>
        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_PrivilegeList(this, vrcCommon);
        }

        public void SetCommon(I_Common vrpCommon)
        {
            Initialize(vrpCommon);
            ((ClP_PrivilegeList)PresenterBase).Common = vrpCommon;
        }

        /// <summary>
        /// Casts PresenterBase, so it needs the ClP_PrivilegeList created during SetCommon.
        /// </summary>
        public void SetPrivilegeManager(I_PrivilegeManager vrpPrivilegeManager)
        {
            ((ClP_PrivilegeList)PresenterBase).SetPrivilegeManager(vrpPrivilegeManager);
        }

        public ICollection<Cl_PrivilegeContainer> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<Cl_PrivilegeContainer>; }
            // The collection is bound as given, without a copy; the getter returns null if the
            // binding source holds a different type.
            set { this.InvokeOnUiThreadIfRequired(() => MainBindingSource.DataSource = value); }
        }
    }
}
