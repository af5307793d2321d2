/*
 * Lists, adds, updates and soft-deletes order queue rows through the EF Core context, saving each
 * change at once and reporting success in a BaseResponse. The list returns a company's rows that
 * are not flagged IsDeleted.
 */
using Microsoft.EntityFrameworkCore;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Responses;

namespace Shipping.Services
{
    /// <summary>
    /// A company's order queues (table OrderQueue); a delete only marks the row deleted.
    /// </summary>
    public class OrderQueueService : IOrderQueue
    {
        private readonly ShipmentContext _context;

        public OrderQueueService(ShipmentContext context)
        {
            _context = context;
        }

        public async Task<List<OrderQueue>> GetAllInfo(int UserId, int CompanyId)
        {
            return await _context.OrderQueue.Where(q => q.CompanyID == CompanyId && !q.IsDeleted).ToListAsync();
        }

        public async Task<BaseResponse> AddInfo(OrderQueue OrderQueue)
        {
            await _context.OrderQueue.AddAsync(OrderQueue);
            await _context.SaveChangesAsync();
            return new BaseResponse { Success = true, Message = "Order queue added." };
        }

        public async Task<BaseResponse> UpdateInfo(OrderQueue OrderQueue)
        {
            // Update marks every property of the passed entity as modified, so all of its columns
            // are overwritten with the values it carries.
            _context.OrderQueue.Update(OrderQueue);
            await _context.SaveChangesAsync();
            return new BaseResponse { Success = true, Message = "Order queue updated." };
        }

        public async Task<BaseResponse> DeleteInfo(int ID)
        {
            // The lookup matches on ID alone, with no company or IsDeleted check, so deleting a
            // row that is already deleted succeeds again.
            var queue = await _context.OrderQueue.FirstOrDefaultAsync(q => q.ID == ID);
            if (queue == null)
            {
                return new BaseResponse { Success = false, ErrorCode = "ORDER_QUEUE_NOT_FOUND", ErrorMessage = "Order queue not found." };
            }
            // The row stays in the table; setting IsDeleted hides it from GetAllInfo.
            queue.IsDeleted = true;
            _context.OrderQueue.Update(queue);
            await _context.SaveChangesAsync();
            return new BaseResponse { Success = true, Message = "Order queue deleted." };
        }
    }
}
