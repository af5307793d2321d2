/*
 * Internal contract for a parcels view built on I_Content. It exposes four settable handler slots
 * typed by nested delegates of View.UC_Parcels (brought in through using static), the document
 * position lists, the parcel rows, the current shipment and courier type, and methods to add,
 * fill, recalculate, template and rewrite parcels.
 */
namespace Shipping.Interface
{
    using View.Interface;
    using System.Collections.Generic;
    using Context;
    using Application.Shared.Courier.Enumeration;
    using static View.UC_Parcels;

    internal interface I_Parcels : I_Content {
        ParcelValueChangedEventHandler ParcelValueChangedEvent { get; set; }
        DoShipmentCoDCalculateEventHandler CalculateShipmentCoDEvent { get; set; }
        ParcelTypeChangedEventHandler ParcelTypeChangedEvent { get; set; }
        ParcelWeightChangedEventHandler ParcelWeightChangedEvent { get; set; }

        List<DocumentItem> DocumentPositions { get; set; }
        List<DocumentItem> DocumentServicePositions { get; set; }

        List<tb_cur_Parcel> ParcelsDataSource { get; set; }
        
        tb_cur_Shipment Shipment { get; }
        ECourierType CourierType { get; set; }
        /// <summary>
        /// This is a short, while I_Shipment.ParcelType is an int, so assigning from that property
        /// needs an explicit cast.
        /// </summary>
        short ParcelType { get; set; }

        void AddEmptyParcel();
        void AddAllPositionsToParcel(bool vrpAutomaticOperation = false);

        void ClearEvents();
        void SetShipment(tb_cur_Shipment vrpShipment);
        void CourierChanged();
        void SetDefaultValuesForParcels();
        void CalculateParcelWeight(tb_cur_Parcel vrlParcel);
        /// <summary>
        /// AutomaticOperation defaults to false only for calls made through this interface.
        /// </summary>
        void CalculateShipmentValue(bool vrpShowMessage, bool AutomaticOperation = false);
        void SetIsInternationalShipment(int vrpStateId);
        void ChangeEnableAddManyParcels(bool vrpEnableManyParcels);
        void SetParcelTemplate(int vrpTemplateId);
        void RewriteParcels(ECourierType vrpCourierType);
    }
}
