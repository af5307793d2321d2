/*
 * List presenter for the delivery-point grid that supports none of the list operations: adding,
 * editing, removing and fetching data all throw NotSupportedException. Loading does nothing
 * because the form puts the rows into the grid itself.
 */
using System;
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Presenter;

namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Presenter
{
    internal class ClP_DeliveryPointList: ClP_BaseList
    {
        public override bool Add()
        {
            throw new NotSupportedException();
        }

        protected override bool Edit(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override IEnumerable<object> GetDataSource()
        {
            throw new NotSupportedException();
        }

        protected override void LoadDataSource()
        {}

        protected override bool Remove(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }
    }
}
