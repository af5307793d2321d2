/*
 * Contract for asynchronously sending a stored shipment's data to BaseLinker, given a
 * Cl_EventManager.
 */
using System.Threading.Tasks;
using Shipping.Context;
using Shipping.Utilities.EventViewer;

namespace Shipping.BaseLinker.Interface
{
    interface IBaseLinkerOperations
    {
        Task SendShipmentDataToBaseLinker(tb_cur_Shipment vrpShipment, Cl_EventManager vrpEventManager);
    }
}
