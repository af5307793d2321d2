/*
 * Presents a read-only list of parcel shops. One Cl_GLS manager, created in the constructor, is
 * reused for every load; LoadDataSource asks it for shops in E_Country.PL for the view's AccountId
 * and hands the result straight to the view, without a loader. Add, Edit, Remove and GetDataSource
 * throw NotSupportedException.
 */
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Couriers;
using Shipping.Interface;
using Shipping.Utilities;
using System;
using System.Collections.Generic;

namespace Shipping.Presenter
{
    class ClP_ReceivingPointGLSList : ClP_BaseList
    {
        private Cl_GLS vrcGLSManager;
        private I_ReceivingPointGLSList vrcView;

        public ClP_ReceivingPointGLSList(I_ReceivingPointGLSList vrpView)
            : base()
        {
            vrcView = vrpView;
            vrcGLSManager = new Cl_GLS();
        }

        public override bool Add()
        {
            throw new NotSupportedException();
        }

        protected override void LoadDataSource()
        {
            // The country is fixed to PL; only the account varies between loads.
            vrcView.DataSource = vrcGLSManager.GetParcelShopsForCountry(E_Country.PL, vrcView.AccountId);
        }

        protected override bool Edit(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override bool Remove(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override IEnumerable<object> GetDataSource()
        {
            throw new NotSupportedException();
        }
    }
}
