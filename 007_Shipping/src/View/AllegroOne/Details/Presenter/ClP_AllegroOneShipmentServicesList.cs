/*
 * Presenter for the service checklist grid that turns off the base list's add, edit, remove and
 * data-source actions. Each of those overrides throws NotSupportedException, and LoadDataSource
 * does nothing.
 */
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.View.AllegroOne.Details.Interface;
using Shipping.View.AllegroOne.Details.Model;
using System;
using System.Collections.Generic;

namespace Shipping.View.AllegroOne.Details.Presenter
{
    public class ClP_AllegroOneShipmentServicesList : ClP_BaseList
    {
        private I_AllegroOneShipmentServicesList _view;

        public ClP_AllegroOneShipmentServicesList(I_AllegroOneShipmentServicesList view)
        {
            _view = view;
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
        /// Left empty because the rows are assigned through the view's DataSource property instead.
        /// </summary>
        protected override void LoadDataSource()
        {
        }

        protected override IEnumerable<object> GetDataSource()
        {
            throw new NotSupportedException();
        }
    }
}
