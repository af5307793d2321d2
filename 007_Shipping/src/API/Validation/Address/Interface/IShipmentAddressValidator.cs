/*
 * Gives one ValidateResult for each of ten address and contact fields. The results are read as
 * properties, because the interface has no validate method.
 */
using Shipping.API.Validation.Address.DTO;

namespace Shipping.API.Validation.Address.Interface
{
    public interface IShipmentAddressValidator
    {
        ValidateResult City { get; }
        ValidateResult Street { get; }
        ValidateResult PostCode { get; }
        ValidateResult House { get; }
        ValidateResult Company { get; }
        ValidateResult Email { get; }
        ValidateResult Name { get; }
        ValidateResult LastName { get; }
        ValidateResult Mobile { get; }
        ValidateResult Country { get; }
    }
}
