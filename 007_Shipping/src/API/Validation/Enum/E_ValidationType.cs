namespace Shipping.API.Validation.Enum
{
    /// <summary>
    /// Which check a validation finding comes from; the shipment creator reacts to these two.
    /// </summary>
    public enum E_ValidationType
    {
        None = 0,
        MachineBox = 1,
        PaymentMethod = 2
    }
}
