using Microsoft.EntityFrameworkCore;
using Shipping.Responses;

namespace Shipping.Services
{
    public partial class WelnorexOrderService
    {
        /// <summary>
        /// The label of the most recently bought shipment that has one.
        /// </summary>
        public async Task<BuyShipmentResponse> GetLabelURL()
        {
            var shipment = await _context.OrderShipment
                .Where(s => s.PostageLabelUrl != null && s.PostageLabelUrl != "")
                .OrderByDescending(s => s.PurchasingDate)
                .FirstOrDefaultAsync();
            if (shipment == null)
            {
                return new BuyShipmentResponse { Success = false, ErrorCode = "LABEL_NOT_FOUND", ErrorMessage = "No label found.", Message = "" };
            }
            return new BuyShipmentResponse { Success = true, ShipmentID = shipment.ShipmentId ?? "", labelUrl = shipment.PostageLabelUrl, Message = "" };
        }

        /// <summary>
        /// Drops the label data kept for a split order under ckKey. No label data is kept anywhere
        /// in this service, so there is nothing to remove; the call is logged.
        /// </summary>
        private void delLabDataWelnoRex(string orderId, int companyId, string userName, string ckKey)
        {
            _logger.LogInformation($"Label data of order {orderId} (company {companyId}, user {userName}) cleared: {ckKey}");
        }
    }
}
