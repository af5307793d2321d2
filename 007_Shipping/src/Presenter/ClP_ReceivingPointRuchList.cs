/*
 * Presents a read-only list of active receiving points on the generic list base, which keeps the
 * view passed to the constructor as vrcView. LoadDataSource asks a ClM_ReceivingPointRuch manager,
 * made once per presenter, for the active points in Cl_Model.Instance and assigns that list to the
 * view. Add, Edit and Remove throw NotSupportedException.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Business.ReceivingPoints;
using Shipping.Context;
using Shipping.Model;
using System;
using System.Collections.Generic;

namespace Shipping.Presenter
{
    class ClP_ReceivingPointRuchList : ClP_BaseListGeneric<ReceivingPointRuch>
    {
        private ClM_ReceivingPointRuch vrcReceivingPointRuchManager;

        public ClP_ReceivingPointRuchList(I_BaseList<ReceivingPointRuch> vrpView)
            : base(vrpView)
        {
            vrcReceivingPointRuchManager = new ClM_ReceivingPointRuch();
        }

        public override bool Add()
        {
            throw new NotSupportedException();
        }

        public override bool Edit(ReceivingPointRuch vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override void LoadDataSource()
        {
            // Reads from whatever Cl_Model.Instance holds at load time.
            List<ReceivingPointRuch> vrlReceivingPointRuchList = vrcReceivingPointRuchManager.GetReceivingPointActiveRuch(Cl_Model.Instance);
            this.vrcView.DataSource = vrlReceivingPointRuchList;
        }

        public override bool Remove(ReceivingPointRuch vrpChoosedObject)
        {
            throw new NotSupportedException();
        }
    }
}
