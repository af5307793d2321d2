/*
 * The presenter for the template chooser list supports browsing only. Add, Edit, Remove and
 * GetDataSource all throw NotSupportedException, and LoadDataSource does nothing. The grid's rows
 * therefore come only from the collection that Frm_ShipmentTemplateChooser assigns through the
 * view's DataSource.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Entity;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Interface;
using Shipping.Model;
using Shipping.Context;


namespace Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Presenter
{
    public class ClP_ShipmentTemplateList : ClP_BaseList
    {
        /// <summary>
        /// The view passed in by UC_ShipmentTemplateList.CreatePresenter.
        /// </summary>
        private I_ShimpentTemplate vrcView;
        public ClP_ShipmentTemplateList(I_ShimpentTemplate vrpView)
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

        protected override System.Collections.Generic.IEnumerable<dynamic> GetDataSource()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// It is left empty so that loading does not call GetDataSource, which throws.
        /// </summary>
        protected override void LoadDataSource()
        { }

        protected override bool Remove(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }
    }
}
