using System;
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Business.ReceivingPoints;
using Shipping.Context;
using Shipping.Model;

namespace Shipping.View.Ruch.Presenter
{
    /// <summary>
    /// Lists the available Ruch points to choose from; the list is read-only.
    /// </summary>
    internal class ClP_ReceivingPointRuchList : ClP_BaseListGeneric<ReceivingPointRuch>
    {
        public ClP_ReceivingPointRuchList(I_BaseList<ReceivingPointRuch> vrpView)
            : base(vrpView)
        {
        }

        public override bool Add()
        {
            throw new NotSupportedException();
        }

        public override bool Edit(ReceivingPointRuch vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        public override bool Remove(ReceivingPointRuch vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override void LoadDataSource()
        {
            vrcView.DataSource = new ClM_ReceivingPointRuch().GetReceivingPointActiveRuch(Cl_Model.Instance);
        }
    }
}
