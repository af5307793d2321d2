/*
 * Grid control listing Cl_CourierAccountListModel rows for a single courier.
 * ClP_CourierAccountLists reads that courier through CourierType to filter the list and to create
 * and edit accounts.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Administration.View.CourierAccounts.Presenter;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.DAL.Dtos.Output;
using System.Collections.Generic;

namespace Shipping.Administration.View.CourierAccounts.View
{
    /// <summary>
    /// Accounts of one courier on its administration tab.
    /// </summary>
    public partial class UC_CourierAccountLists : UC_BaseList, I_BaseList<Cl_CourierAccountListModel>
    {
        /// <summary>
        /// Public field assigned by whoever hosts the control. Until then it holds the enum's zero
        /// value.
        /// </summary>
        public ECourierType _courierType;

        public UC_CourierAccountLists()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_CourierAccountLists(this);
        }

        public ECourierType CourierType => _courierType;

        /// <summary>
        /// The getter returns null while the binding source still holds the design-time type set in
        /// InitializeComponent.
        /// </summary>
        public ICollection<Cl_CourierAccountListModel> DataSource { get => MainBindingSource.DataSource as ICollection<Cl_CourierAccountListModel>; set => MainBindingSource.DataSource = value; }
    }
}
