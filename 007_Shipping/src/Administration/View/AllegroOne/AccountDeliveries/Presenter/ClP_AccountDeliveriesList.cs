using elmeTia.Controls.BaseForms.Presenter;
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

        protected override void LoadDataSource()
        {
        }

        protected override IEnumerable<object> GetDataSource()
        {
            throw new NotSupportedException();
        }
    }
}
