/*
 * Declares order queue records: listing them for a user and company, adding, updating, and
 * deleting by id.
 */
using Shipping.Models;
using Shipping.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IOrderQueue
{
    Task<List<OrderQueue>> GetAllInfo(int UserId, int CompanyId);

    Task<BaseResponse> AddInfo(OrderQueue OrderQueue);

    Task<BaseResponse> UpdateInfo(OrderQueue OrderQueue);

    Task<BaseResponse> DeleteInfo(int ID);
}
