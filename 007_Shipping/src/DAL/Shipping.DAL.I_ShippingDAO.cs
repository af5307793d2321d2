/*
 * Data access root that splits writes (Command) from reads (Query), each exposed as a read-only
 * property.
 */
namespace Shipping.DAL {
    using Shipping.DAL.Aggregator;

    public interface I_ShippingDAO {
        I_CommandAggregate Command { get; }
        I_QueryAggregate Query { get; }
    }
}
