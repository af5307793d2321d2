/*
 * Presenter for the DAW service details form. LoadParameters fills the view's building, floor,
 * room, phone and alternative-recipient fields from the GLS shipment the view exposes. Save writes
 * the same five values back onto that shipment object.
 */
using System;
using elmeTia.Utilities;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Interface;
using Shipping.View.GLS.Interface;
using ShippingCommon;

namespace Shipping.View.GLS.Presenter
{
    class ClP_DAWService : ClP_BaseForm
    {
        private I_DAWService View
        {
            get { return vrcView as I_DAWService; }
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }

        public ClP_DAWService(I_BaseForm vrpView)
            : base(vrpView)
        {
        }

        public bool Save()
        {
            bool vlaResult = false;

            try
            {
                // The values are assigned one at a time, so if a later assignment throws, the
                // earlier ones stay on the shipment.
                View.Shipment.gls_Building = View.Building;
                View.Shipment.gls_Floor = View.Floor;
                View.Shipment.gls_Room = View.Room;
                View.Shipment.gls_AdditionalPhone = View.Phone;
                View.Shipment.gls_AlternativeRecipient = View.AlternativeRecipient;

                // True is returned only when all five assignments succeed. An exception is logged
                // and gives false.
                vlaResult = true;
            }
            catch (Exception vrpEx)
            {
                Cl_Common.Log.HandleException(vrpEx);
            }
            return vlaResult;
        }

        /// <summary>
        /// Unlike Save, this method catches nothing, so any exception reaches the caller.
        /// </summary>
        public void LoadParameters()
        {
            View.Building = View.Shipment.gls_Building;
            View.Floor = View.Shipment.gls_Floor;
            View.Room = View.Shipment.gls_Room;
            View.Phone = View.Shipment.gls_AdditionalPhone;
            View.AlternativeRecipient = View.Shipment.gls_AlternativeRecipient;
        }
    }
}
