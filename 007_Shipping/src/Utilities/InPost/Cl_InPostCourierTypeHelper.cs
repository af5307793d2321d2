using Shipping.Application.Shared.InPost.Parcel.Enumeration;

namespace Shipping.Utilities.InPost
{
    /// <summary>
    /// Klasa służąca do schematyzacji pracy z rodzajem przesyłki kuriera
    /// </summary>
    public class Cl_InPostCourierTypeHelper
    {
        /// <summary>
        /// Metoda służąca do sprawdzania czy zadany typ to przesyłka kuriera
        /// </summary>
        /// <param name="vrpType">Typ przesyłki kuriera.</param>
        public bool CheckIfInPostCourier(int vrpType)
        {
            // These eleven types count as courier shipments; a type in neither this list nor the
            // locker list is neither.
            if (vrpType == (int)EInPostParcelType.inpost_courier_c2c || vrpType == (int)EInPostParcelType.inpost_courier_allegro || vrpType == (int)EInPostParcelType.inpost_courier_express_1000 ||
                vrpType == (int)EInPostParcelType.inpost_courier_express_1200 || vrpType == (int)EInPostParcelType.inpost_courier_express_1700 || vrpType == (int)EInPostParcelType.inpost_courier_local_express ||
                vrpType == (int)EInPostParcelType.inpost_courier_local_standard || vrpType == (int)EInPostParcelType.inpost_courier_local_super_express || vrpType == (int)EInPostParcelType.inpost_courier_palette ||
                vrpType == (int)EInPostParcelType.inpost_courier_standard || vrpType == (int)EInPostParcelType.inpost_letter_allegro)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Metoda służąca do sprawdzania czy zadany typ to przesyłka automatu
        /// </summary>
        /// <param name="vrpType">Typ przesyłki automatu.</param>
        public bool CheckIfInPostLocker(int vrpType)
        {
            // The locker types are disjoint from the courier types above, so at most one of the
            // two checks returns true.
            switch (vrpType)
            {
                case (int)EInPostParcelType.inpost_letter_ecommerce:
                case (int)EInPostParcelType.inpost_locker_allegro:
                case (int)EInPostParcelType.inpost_locker_allegro_smart:
                case (int)EInPostParcelType.inpost_locker_pass_thru:
                case (int)EInPostParcelType.inpost_locker_standard:
                case (int)EInPostParcelType.inpost_locker_standard_smart:
                    return true;

                default:
                    return false;
            }
        }
    }
}
