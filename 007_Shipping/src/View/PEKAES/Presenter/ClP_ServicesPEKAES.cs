/*
 * Moves the additional-service settings of a PEKAES shipment between the view and the shipment
 * entity given to the constructor. FillForm copies the declared-value and COD options and nine
 * other service flags from the entity into the view. UpdateShipment copies the view's state back,
 * so it belongs after the user has edited the form. SetValue and SetCODValue let other code switch
 * on a declared value or COD amount directly in the view, and the ReSet methods write the held
 * field values back into it. The entity is only changed in memory; nothing here saves it.
 */
namespace Shipping.View.PEKAES.Presenter
{
    using System;

    using Shipping.Context;
    using Shipping.View.PEKAES.Interface;

    using ShippingCommon;

    internal class ClP_ServicesPEKAES
    {
        private readonly I_ServicesPEKAES vrcView;

        private readonly tb_cur_ShipmentPekaes vrcShipmentPekaes;

        /// <summary>
        /// Amount that ReSetCodValue puts back into the view's COD field.
        /// </summary>
        private decimal vrcCodValue;

        /// <summary>
        /// Amount that ReSetDeclaredValue puts back into the view's declared-value field.
        /// </summary>
        private decimal vrcDeclaredValue;

        public ClP_ServicesPEKAES(I_ServicesPEKAES vrpView, tb_cur_ShipmentPekaes vrpShipmentPekaes)
        {
            this.vrcView = vrpView;
            this.vrcShipmentPekaes = vrpShipmentPekaes;
        }

        /// <summary>
        /// A zero or negative amount is ignored, so the view keeps its COD state. A positive one
        /// both ticks the COD service and sets its amount; for example, 150.00 gives CodService
        /// true and CodValue 150.00.
        /// </summary>
        public void SetCODValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
        {
            if (vrpValue <= 0)
            {
                return;
            }

            this.vrcView.CodService = true;
            this.vrcView.CodValue = vrpValue;
        }

        /// <summary>
        /// Works like SetCODValue for the declared value, with one more gate: a call marked
        /// automatic applies only while the AutoCalculateShipmentValuePekaes setting is on. For
        /// example, SetValue(200, true) with the setting off changes nothing, while SetValue(200)
        /// sets DeclaredValueService true and DeclaredValue 200.
        /// </summary>
        public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
        {
            if (vrpValue <= 0)
            {
                return;
            }

            if (vrpAutomaticOperationEnabled && !Cl_Common.ShippingParameters.AutoCalculateShipmentValuePekaes)
            {
                return;
            }

            this.vrcView.DeclaredValueService = true;
            this.vrcView.DeclaredValue = vrpValue;
        }

        public void ReSetDeclaredValue()
        {
            this.vrcView.DeclaredValue = this.vrcDeclaredValue;
        }

        public void ReSetCodValue()
        {
            this.vrcView.CodValue = this.vrcCodValue;
        }

        /// <summary>
        /// Fills the view from the entity. Run it before the user edits, since UpdateShipment later
        /// overwrites the entity with whatever the view holds.
        /// </summary>
        public void FillForm()
        {
            this.SetValuableServiceData();
            this.SetServiceData();
        }

        public void UpdateShipment()
        {
            this.UpdateValuableServiceData();
            this.UpdateServiceData();
        }

        private void SetValuableServiceData()
        {
            // Each valuable service is copied only when its stored flag is true. When the flag is
            // false, the view's checkbox and amount stay as they were, for example a value put
            // there earlier by SetValue.
            if (Convert.ToBoolean(this.vrcShipmentPekaes.pks_DeclaredValueService))
            {
                this.vrcView.DeclaredValueService = Convert.ToBoolean(this.vrcShipmentPekaes.pks_DeclaredValueService);
                this.vrcView.DeclaredValue = Convert.ToDecimal(this.vrcShipmentPekaes.pks_DeclaredValueServiceValue);
            }

            // The early return ends the method, so COD handling has to stay after the
            // declared-value block.
            if (!Convert.ToBoolean(this.vrcShipmentPekaes.pks_CodService))
            {
                return;
            }

            this.vrcView.CodService = Convert.ToBoolean(this.vrcShipmentPekaes.pks_CodService);
            this.vrcView.CodValue = Convert.ToDecimal(this.vrcShipmentPekaes.pks_CodServiceValue);
        }

        /// <summary>
        /// Copies the no-frost flag and the eight SMS and e-mail flags for receiving and delivery,
        /// to sender and recipient. Unlike the valuable services, these always overwrite the view.
        /// </summary>
        private void SetServiceData()
        {
            this.vrcView.NoForstService = Convert.ToBoolean(this.vrcShipmentPekaes.pks_NoFrostService);
            this.vrcView.SMSReceiveSender = Convert.ToBoolean(this.vrcShipmentPekaes.pks_SMSServiceReceiveSender);
            this.vrcView.SMSReceiveRecipient = Convert.ToBoolean(this.vrcShipmentPekaes.pks_SMSServiceReceiveRecipient);
            this.vrcView.EmailReceiveSender = Convert.ToBoolean(this.vrcShipmentPekaes.pks_EmailServiceReceiveSender);
            this.vrcView.EmailReceiveRecipient = Convert.ToBoolean(this.vrcShipmentPekaes.pks_EmailServiceReceiveRecipient);
            this.vrcView.SMSDeliverySender = Convert.ToBoolean(this.vrcShipmentPekaes.pks_SMSServiceDeliverySender);
            this.vrcView.SMSDeliveryRecipient = Convert.ToBoolean(this.vrcShipmentPekaes.pks_SMSServiceDeliveryRecipient);
            this.vrcView.EmailDeliverySender = Convert.ToBoolean(this.vrcShipmentPekaes.pks_EmailServiceDeliverySender);
            this.vrcView.EmailDeliveryRecipient = Convert.ToBoolean(this.vrcShipmentPekaes.pks_EmailServiceDeliveryRecipient);
        }

        /// <summary>
        /// When a service is switched off, its stored amount is reset to zero, so the entity never
        /// keeps an amount for an unticked service. For example, unticking COD with 80 in the box
        /// saves pks_CodService false and pks_CodServiceValue 0.
        /// </summary>
        private void UpdateValuableServiceData()
        {
            if (this.vrcView.DeclaredValueService)
            {
                this.vrcShipmentPekaes.pks_DeclaredValueService = this.vrcView.DeclaredValueService;
                this.vrcShipmentPekaes.pks_DeclaredValueServiceValue = this.vrcView.DeclaredValue;
            }
            else
            {
                this.vrcShipmentPekaes.pks_DeclaredValueService = this.vrcView.DeclaredValueService;
                this.vrcShipmentPekaes.pks_DeclaredValueServiceValue = default(decimal);
            }

            if (this.vrcView.CodService)
            {
                this.vrcShipmentPekaes.pks_CodService = this.vrcView.CodService;
                this.vrcShipmentPekaes.pks_CodServiceValue = this.vrcView.CodValue;
            }
            else
            {
                this.vrcShipmentPekaes.pks_CodService = this.vrcView.CodService;
                this.vrcShipmentPekaes.pks_CodServiceValue = default(decimal);
            }
        }

        /// <summary>
        /// Mirror of SetServiceData that writes each of the nine flags back; the view's
        /// NoForstService maps to pks_NoFrostService.
        /// </summary>
        private void UpdateServiceData()
        {
            this.vrcShipmentPekaes.pks_NoFrostService = this.vrcView.NoForstService;
            this.vrcShipmentPekaes.pks_SMSServiceReceiveSender = this.vrcView.SMSReceiveSender;
            this.vrcShipmentPekaes.pks_SMSServiceReceiveRecipient = this.vrcView.SMSReceiveRecipient;
            this.vrcShipmentPekaes.pks_EmailServiceReceiveSender = this.vrcView.EmailReceiveSender;
            this.vrcShipmentPekaes.pks_EmailServiceReceiveRecipient = this.vrcView.EmailReceiveRecipient;
            this.vrcShipmentPekaes.pks_SMSServiceDeliverySender = this.vrcView.SMSDeliverySender;
            this.vrcShipmentPekaes.pks_SMSServiceDeliveryRecipient = this.vrcView.SMSDeliveryRecipient;
            this.vrcShipmentPekaes.pks_EmailServiceDeliverySender = this.vrcView.EmailDeliverySender;
            this.vrcShipmentPekaes.pks_EmailServiceDeliveryRecipient = this.vrcView.EmailDeliveryRecipient;
        }
    }
}
