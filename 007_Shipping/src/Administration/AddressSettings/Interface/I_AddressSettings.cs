/*
 * Address settings: which source comes first when a default address is chosen, plus an
 * AdditionalAddresses switch.
 */
using Shipping.Administration.AddressSettings.Utilities;

namespace Shipping.Administration.AddressSettings.Interface
{
    public interface I_AddressSettings
    {
        E_DefaultAddressPriority AddressPriority { get; set; }

        bool AdditionalAddresses { get; set; }
    }
}
