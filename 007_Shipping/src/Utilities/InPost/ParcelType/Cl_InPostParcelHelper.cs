using Shipping.Application.Shared.InPost.Parcel.Enumeration;

namespace Shipping.Utilities.InPost.ParcelType
{
    public class Cl_InPostParcelHelper
    {
        /// <summary>
        /// Only the standard, pass-through and Allegro locker types count as locker parcels; every
        /// other value, including 0, returns false.
        /// </summary>
        public bool IsParcelTypeLocker(int vrpInPostParcelType)
        {
            switch (vrpInPostParcelType)
            {
                case (int)EInPostParcelType.inpost_locker_standard:
                case (int)EInPostParcelType.inpost_locker_pass_thru:
                case (int)EInPostParcelType.inpost_locker_allegro:
                {
                    return true;
                }

                default:
                {
                    return false;
                }
            }
        }
    }
}
