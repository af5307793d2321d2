/*
 * Binds a grid of DeliveryModel rows to the base list control and supplies
 * ClP_AccountDeliveriesList as its presenter through the CreatePresenter override.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Administration.View.AllegroOne.AccountDeliveries.Presenter;
using Shipping.Administration.View.AllegroOne.AccountDeliveries.Model;
using System.Collections.Generic;

namespace Shipping.Administration.View.AllegroOne.AccountDeliveries.View
{
    /// <summary>
    /// Read-only list of the delivery methods of an Allegro account, filled by Frm_Account.
    /// </summary>
    public partial class UC_AccountDeliveriesList : UC_BaseList
    {
        public UC_AccountDeliveriesList()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_AccountDeliveriesList(this);
        }

        /// <summary>
        /// The getter returns null whenever the binding source holds something other than an
        /// ICollection&lt;DeliveryModel&gt;, such as the design-time type that InitializeComponent
        /// assigns.
        /// </summary>
        public ICollection<DeliveryModel> DataSource { get => MainBindingSource.DataSource as ICollection<DeliveryModel>; set => MainBindingSource.DataSource = value; }
    }
}
