using Shipping.API.Exception;
using Shipping.API.Parcel.Dimension.Package;
using Shipping.API.Parcel.Type;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.BackgroundShipment
{
    /// <summary>
    /// Default parcel and package types of a courier from the shipping parameters.
    /// </summary>
    public class Cl_DefaultParcelPackageType
    {
        public short GetDefaultParcelType(ECourierType vrpCourierType)
        {
            return new Cl_ParcelType().GetDefaultParcel(vrpCourierType);
        }

        public short? GetDefaultPackageType(ECourierType vrpCourierType)
        {
            return (short?)new Cl_DefaultPackageGetter().GetDefaultPackage(vrpCourierType);
        }

        /// <summary>
        /// 0 is "none" (None/Lack) in every courier's parcel type list.
        /// </summary>
        public short GetInvalidParcelType(ECourierType vrpCourierType)
        {
            if (vrpCourierType == ECourierType.Any || vrpCourierType == ECourierType.None)
            {
                throw new Cl_ShippingException("Brak domyślnego typu przesyłki.");
            }

            return 0;
        }
    }
}
