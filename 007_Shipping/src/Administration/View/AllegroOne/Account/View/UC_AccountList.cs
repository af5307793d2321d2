/*
 * Grid of Allegro One accounts with two buttons that act on the focused row through
 * ClP_AccountList. Verify runs the account check and then refreshes the grid so the verified
 * column can show the new state. Synchronize fetches the account's delivery methods and shows an
 * error when that fails.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Administration.View.AllegroOne.Account.Interface;
using Shipping.Administration.View.AllegroOne.Account.Model;
using Shipping.Administration.View.AllegroOne.Account.Presenter;
using ShippingCommon;
using System;
using System.Collections.Generic;

namespace Shipping.Administration.View.AllegroOne.Account.View
{
    /// <summary>
    /// List of the Allegro One accounts on the administration form.
    /// </summary>
    public partial class UC_AccountList : UC_BaseList, I_AccountList
    {
        public UC_AccountList()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_AccountList(this);
        }

        private ClP_AccountList Presenter => PresenterBase as ClP_AccountList;

        private void btnVerify_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused or the focused object is not an account.
            if (GetCurrentObject() is AccountListModel lcpAccount)
            {
                Presenter.AccountVerification(lcpAccount.Id);
                RefreshDataSource();
            }
        }

        private void btnSynchronize_Click(object sender, EventArgs e)
        {
            // The presenter is called only when an account row is focused; a false result shows
            // the error, while no focused row shows nothing.
            if (GetCurrentObject() is AccountListModel lcpAccount && !Presenter.SynchornizeAccountDeliveryMethods(lcpAccount.Id))
                Cl_Common.Messages.Error("Nie udało się pobrać metod dostawy konta. Sprawdź, czy konto jest zweryfikowane");
        }

        public ICollection<AccountListModel> DataSource { get => MainBindingSource.DataSource as ICollection<AccountListModel>; set => MainBindingSource.DataSource = value; }
    }
}
