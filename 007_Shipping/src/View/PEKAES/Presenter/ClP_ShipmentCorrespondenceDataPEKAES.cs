/*
 * Shows and edits the sender and correspondence data of a PEKAES shipment. FillForm copies the
 * correspondence flag and fifteen sender fields (symbol, company, name, address, e-mail, phone and
 * a separate contact person) from the shipment entity into the view, and UpdateShipment copies the
 * same sixteen values back. The two methods are exact mirrors, so a field added to one must be
 * added to the other, or its edits will be lost or never shown. Nothing here validates or saves
 * the data.
 */
namespace Shipping.View.PEKAES.Presenter
{
    using System;

    using Shipping.Context;
    using Shipping.View.PEKAES.Interface;

    internal class ClP_ShipmentCorrespondenceDataPEKAES
    {
        private readonly I_ShipmentCorrespondenceDataPEKAES vrcView;

        /// <summary>
        /// Shipment entity shared by both methods; UpdateShipment changes it in place.
        /// </summary>
        private readonly tb_cur_ShipmentPekaes vrcShipmentPekaes;

        public ClP_ShipmentCorrespondenceDataPEKAES(I_ShipmentCorrespondenceDataPEKAES vrpView, tb_cur_ShipmentPekaes vrpShipmentPEKAES)
        {
            this.vrcView = vrpView;
            this.vrcShipmentPekaes = vrpShipmentPEKAES;
        }

        public void FillForm()
        {
            // Convert.ToBoolean is used only for this flag. The text fields are copied as they
            // are, so null or empty values reach the view unchanged.
            this.vrcView.CorrespondenceShipment = Convert.ToBoolean(this.vrcShipmentPekaes.pks_Corresponding);
            this.vrcView.SenderSymbol = this.vrcShipmentPekaes.pks_SenderSymbol;
            this.vrcView.SenderCompanyName = this.vrcShipmentPekaes.pks_SenderCompanyName;
            this.vrcView.SenderFirstName = this.vrcShipmentPekaes.pks_SenderFirstName;
            this.vrcView.SenderLastName = this.vrcShipmentPekaes.pks_SenderLastName;
            this.vrcView.SenderStreet = this.vrcShipmentPekaes.pks_SenderStreet;
            this.vrcView.SenderHouseNumber = this.vrcShipmentPekaes.pks_SenderHouseNumber;
            this.vrcView.SenderLocalNumber = this.vrcShipmentPekaes.pks_SenderLocalNumber;
            this.vrcView.SenderPostCode = this.vrcShipmentPekaes.pks_SenderPostCode;
            this.vrcView.SenderCity = this.vrcShipmentPekaes.pks_SenderCity;
            this.vrcView.SenderEmail = this.vrcShipmentPekaes.pks_SenderEmail;
            this.vrcView.SenderPhone = this.vrcShipmentPekaes.pks_SenderPhone;
            this.vrcView.SenderContactPersonEmail = this.vrcShipmentPekaes.pks_SenderContactPersonEmail;
            this.vrcView.SenderContactPersonLastName = this.vrcShipmentPekaes.pks_SenderContactPersonLastName;
            this.vrcView.SenderContactPersonName = this.vrcShipmentPekaes.pks_SenderContactPersonName;
            this.vrcView.SenderContactPersonPhone = this.vrcShipmentPekaes.pks_SenderContactPersonPhone;
        }

        /// <summary>
        /// Call this after the user has edited the form. It overwrites every sender field in the
        /// entity, including with empty values.
        /// </summary>
        public void UpdateShipment()
        {
            // Stores the view's flag as it stands, so whatever FillForm derived through
            // Convert.ToBoolean becomes the value kept in the entity.
            this.vrcShipmentPekaes.pks_Corresponding = this.vrcView.CorrespondenceShipment;
            this.vrcShipmentPekaes.pks_SenderSymbol = this.vrcView.SenderSymbol;
            this.vrcShipmentPekaes.pks_SenderCompanyName = this.vrcView.SenderCompanyName;
            this.vrcShipmentPekaes.pks_SenderFirstName = this.vrcView.SenderFirstName;
            this.vrcShipmentPekaes.pks_SenderLastName = this.vrcView.SenderLastName;
            this.vrcShipmentPekaes.pks_SenderStreet = this.vrcView.SenderStreet;
            this.vrcShipmentPekaes.pks_SenderHouseNumber = this.vrcView.SenderHouseNumber;
            this.vrcShipmentPekaes.pks_SenderLocalNumber = this.vrcView.SenderLocalNumber;
            this.vrcShipmentPekaes.pks_SenderPostCode = this.vrcView.SenderPostCode;
            this.vrcShipmentPekaes.pks_SenderCity = this.vrcView.SenderCity;
            this.vrcShipmentPekaes.pks_SenderEmail = this.vrcView.SenderEmail;
            this.vrcShipmentPekaes.pks_SenderPhone = this.vrcView.SenderPhone;
            this.vrcShipmentPekaes.pks_SenderContactPersonEmail = this.vrcView.SenderContactPersonEmail;
            this.vrcShipmentPekaes.pks_SenderContactPersonLastName = this.vrcView.SenderContactPersonLastName;
            this.vrcShipmentPekaes.pks_SenderContactPersonName = this.vrcView.SenderContactPersonName;
            this.vrcShipmentPekaes.pks_SenderContactPersonPhone = this.vrcView.SenderContactPersonPhone;
        }
    }
}
