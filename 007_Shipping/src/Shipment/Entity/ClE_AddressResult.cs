/*
 * Carries the address chosen for a new shipment, given as a full address, an additional address id
 * or an address history id.
 */
using Shipping.API;
using Shipping.Utilities;

namespace Shipping.Shipment.Entity
{
    public class ClE_AddressResult
    {
        public ClE_Address Address { get; set; }

        public int AdditionalAddressId { get; set; }

        public int AddressHistoryId { get; set; }

        public int CustomerId { get; set; }

        /// <summary>
        /// False for a default instance, where all three sources are unset.
        /// </summary>
        public bool AddressWasSelected
        {
            get
            {
                return Address != null || AdditionalAddressId != 0 || AddressHistoryId != 0;
            }
        }

        public E_AddressType AddressType { get; set; }
    }
}
