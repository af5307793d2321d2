/*
 * Declares one call that returns delivery history for an order shipment request.
 */
using Shipping.Responses;
using Shipping.Requests;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IOrderShipment
{
    Task<OrderShipmentResponse> DeliveryHistory(OrderShipmentRequest Request);
}
