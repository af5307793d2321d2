using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Administration.View.AllegroOne.AccountDeliveries.Model;
using Shipping.Administration.View.AllegroOne.AccountDeliveries.View;
using System;
using System.Collections.Generic;

namespace Shipping.Administration.View.AllegroOne.AccountDeliveries.Presenter
{
    /// <summary>
    /// The delivery methods list is only shown: Frm_Account fills it, and nothing is added, edited
    /// or removed here.
    /// </summary>
    public class ClP_AccountDeliveriesList : ClP_BaseList
    {
        private readonly UC_AccountDeliveriesList vrcView;

        public ClP_AccountDeliveriesList(UC_AccountDeliveriesList vrpView)
        {
            vrcView = vrpView;
        }

        public override bool Add()
        {
            throw new NotSupportedException();
        }

        protected override bool Edit(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override bool Remove(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The rows are the ones Frm_Account gave the view; before it does, the list is empty, not
        /// null.
        /// </summary>
        protected override void LoadDataSource()
        {
            if (vrcView.DataSource == null)
            {
                vrcView.DataSource = new List<DeliveryModel>();
            }
        }

        protected override IEnumerable<object> GetDataSource()
        {
            LoadDataSource();
            return vrcView.DataSource;
        }
    }
}
