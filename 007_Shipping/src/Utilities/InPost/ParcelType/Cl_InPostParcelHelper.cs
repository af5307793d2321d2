namespace Shipping.Utilities.InPost.ParcelType
{
    public class Cl_InPostParcelHelper
    {
        /// <summary>
        /// Only type codes 1, 3 and 5 count as locker parcels; every other value, including 0,
        /// returns false.
        /// </summary>
        public bool IsParcelTypeLocker(int vrpInPostParcelType)
        {
            switch (vrpInPostParcelType)
            {
                case 1:
                case 3:
                case 5:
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
