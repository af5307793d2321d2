/*
 * Maps a courier type to the default parcel-type code used when a shipment has none chosen. For
 * most couriers the code is read from the shared shipping parameters and narrowed to short. Ruch
 * and AllegroOne have no such parameter and get zero. Any other courier throws.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.API.Exception;
using ShippingCommon;

namespace Shipping.API.Parcel.Type
{
    public class Cl_ParcelType
    {
        /// <summary>
        /// The checks run in sequence, and the first courier that matches returns. Adding a courier
        /// means adding a branch here, or it falls through to the exception.
        /// </summary>
        public short GetDefaultParcel(ECourierType vrpCourierType)
        {
            if (vrpCourierType == ECourierType.DHL)
            {
                return (short)Cl_Common.ShippingParameters.DHL_ParcelType;
            }

            if (vrpCourierType == ECourierType.PPL)
            {
                return (short)Cl_Common.ShippingParameters.PPL_ParcelType;
            }

            if(vrpCourierType == ECourierType.UPS)
            {
                return (short)Cl_Common.ShippingParameters.UPS_ParcelType;
            }

            if (vrpCourierType == ECourierType.GLS)
            {
                return (short)Cl_Common.ShippingParameters.GLS_ParcelType;
            }

            if(vrpCourierType == ECourierType.InPost)
            {
                return (short)Cl_Common.ShippingParameters.InPostParcelType;
            }

            if (vrpCourierType == ECourierType.FedEx)
            {
                return (short)Cl_Common.ShippingParameters.FedEx_ParcelType;
            }

            if(vrpCourierType == ECourierType.DPD)
            {
                return (short)Cl_Common.ShippingParameters.DPDDefaultParcelType;
            }

            if (vrpCourierType == ECourierType.PEKAES)
            {
                return (short)Cl_Common.ShippingParameters.PEKAES_ParcelType;
            }

            if (vrpCourierType == ECourierType.Ruch)
            {
                // Ruch gets the fixed code zero instead of a configured parameter.
                return (short)0;
            }

            if (vrpCourierType == ECourierType.CZL)
            {
                return (short)Cl_Common.ShippingParameters.CZLDefaultParcelType;
            }

            if (vrpCourierType == ECourierType.AllegroOne)
            {
                return 0;
            }

            // Reached for every courier type not listed above, including any newly added enum
            // value.
            throw new Cl_ShippingException("Brak domyślnego typu przesyłki.");
        }
    }
}
