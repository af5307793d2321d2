/*
 * Presenter for a filterable list of shipment document links that offers no editing: Add, Edit and
 * Remove each throw NotImplementedException.
 */
using System;
using Shipping.Context;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;

namespace Shipping.View.Presenter
{
    public class ClP_Documents : ClP_FilterableBaseList<ShipmentsDocumentLink>
    {
        public ClP_Documents(I_BaseList<ShipmentsDocumentLink> vrpView) : base(vrpView)
        {
        }

        public override bool Add()
        {
            throw new NotImplementedException();
        }

        public override bool Edit(ShipmentsDocumentLink vrpChoosedObject)
        {
            throw new NotImplementedException();
        }

        public override bool Remove(ShipmentsDocumentLink vrpChoosedObject)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads nothing and leaves the data source as it is.
        /// </summary>
        protected override void LoadDataSource()
        {
        }
    }
}
