/*
 * Public contract that exposes the courier-account command service as a read-only property.
 */
namespace Shipping.DAL.Aggregator {
    using Shipping.DAL.Services.Command.CourierAccount;

    public interface I_CommandAggregate {
        I_CourierAccountCommandService CourierAccountCommandService { get; }
    }
}
