/*
 * Shows a read-only list of receiving points, loaded through ClM_ReceivingPoint for the point type
 * that the view exposes.
 */
using System;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Business.ReceivingPoints;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Model;

namespace Shipping.Presenter
{
    /// <summary>
    /// Presenter dla interfejsu listy punktów odbioru.
    /// </summary>
    internal class ClP_ReceivingPointList : ClP_BaseListGeneric<ReceivingPoint>
    {
        #region Fields
        
        /// <summary>
        /// Pole biznesu.
        /// </summary>
        private ClM_ReceivingPoint vrcReceivingPointManager;
        #endregion

        #region Constructor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ClP_ReceivingPointList(I_BaseList<ReceivingPoint> vrpView)
            :base(vrpView)
        {            
            // One manager is created per presenter and reused by every LoadDataSource call.
            vrcReceivingPointManager = new ClM_ReceivingPoint();
        }

        #endregion

        #region Methods

        public override bool Add()
        {
            throw new NotImplementedException();
        }

        public override bool Edit(ReceivingPoint vrpChoosedObject)
        {
            throw new NotImplementedException();
        }

        protected override void LoadDataSource()
        {
            // The view must also implement I_ReceivingPointList, or the cast yields null and
            // reading ReceivingPointType throws. Each call asks the manager again, passing the
            // shared Cl_Model instance.
            vrcView.DataSource = vrcReceivingPointManager.GetReceivingPoints((vrcView as I_ReceivingPointList).ReceivingPointType, Cl_Model.Instance);
        }

        public override bool Remove(ReceivingPoint vrpChoosedObject)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
