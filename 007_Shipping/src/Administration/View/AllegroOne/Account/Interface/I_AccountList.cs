/*
 * Allegro One account list view; its AccountListModel rows are read and replaced through
 * DataSource.
 */
using Shipping.Administration.View.AllegroOne.Account.Model;
using System.Collections.Generic;

namespace Shipping.Administration.View.AllegroOne.Account.Interface
{
    public interface I_AccountList
    {
        ICollection<AccountListModel> DataSource { get; set; }
    }
}
