/*
 * Wraps one Warehouse model in WareHouseInfo alongside the BaseResponse outcome fields.
 */
using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// One warehouse.
    /// </summary>
    public class GetWarehouseResponse : BaseResponse
    {
        public Warehouse WareHouseInfo { get; set; }
    }
}
