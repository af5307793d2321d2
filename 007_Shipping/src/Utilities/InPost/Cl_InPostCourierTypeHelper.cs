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
            // These eleven type codes count as courier shipments; a code in neither this list nor
            // the locker list is neither.
            if (vrpType == 15 || vrpType == 6 || vrpType == 12 ||
                vrpType == 13 || vrpType == 14 || vrpType == 10 ||
                vrpType == 9 || vrpType == 11 || vrpType == 8 ||
                vrpType == 7 || vrpType == 4)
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
            // The locker codes are disjoint from the courier codes above, so at most one of the
            // two checks returns true.
            switch (vrpType)
            {
                case 2:
                case 5:
                case 17:
                case 3:
                case 1:
                case 16:
                    return true;

                default:
                    return false;
            }
        }
    }
}
