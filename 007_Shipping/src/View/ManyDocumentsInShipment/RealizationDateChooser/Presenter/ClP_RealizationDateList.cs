using System;
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Presenter;

namespace Shipping.View.ManyDocumentsInShipment.RealizationDateChooser.Presenter
{
    /// <summary>
    /// The rows come only from the chooser form; adding, editing and removing are not offered.
    /// </summary>
    public class ClP_RealizationDateList : ClP_BaseList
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
        { }

        protected override bool Remove(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }
    }
}
