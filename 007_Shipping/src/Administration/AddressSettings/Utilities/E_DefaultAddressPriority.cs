namespace Shipping.Administration.AddressSettings.Utilities
{
    /// <summary>
    /// The order in which sources are tried when a default address is chosen. The values are the
    /// ones the radio items of UC_AddressSettings store in the parameter.
    /// </summary>
    public enum E_DefaultAddressPriority
    {
        BaseFirst = 0,
        DefaultDeliveryFirst = 1,
        AdditionalAddresses = 2,
        OwnFieldOnDocument = 3,
        FromDocument = 4
    }
}
