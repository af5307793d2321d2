/*
 * Async contract that sends one shipment by its ShipmentId and returns error state and package
 * number.
 */
using Shipping.Application.Shared.BaseLinker.DTO;
using System.Threading.Tasks;

namespace Shipping.Application.Shared.BaseLinker
{
    public interface IBaseLinkerManager
    {
        Task<SendShipmentDataOutputDto> SendShipmentData(SendShipmentDataInputDto vrpShimpnetData);
    }
}
