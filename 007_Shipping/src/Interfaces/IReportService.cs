/*
 * Every report is scoped by a company id, and six of the eight also take a queue id. Date bounds
 * are nullable, so callers may leave either end of a range open. The generic shipment report and
 * the order report each come in two forms, a string one and a DataTable one, with matching
 * parameters. PostageReport takes only the company id and returns a SelectPostageReport.
 */
using System.Data;
using Shipping.Models;

namespace Shipping.Interfaces
{
    /// <summary>
    /// Reports of a company: CSV text, or a table the controller writes to an Excel sheet.
    /// </summary>
    public interface IReportService
    {
        /// <summary>
        /// reportType is an extra int chosen by the caller, on top of the date range and the queue
        /// id.
        /// </summary>
        Task<string> AllOrderShipmentReport(int companyId, DateTime? StartDate, DateTime? EndDate, int queueId, int reportType);
        Task<DataTable> GenericShipmentReportXLS(int companyId, DateTime? StartDate, DateTime? EndDate, int queueId);
        Task<string> GenericShipmentReportCSV(int companyId, DateTime? StartDate, DateTime? EndDate, int queueId);
        /// <summary>
        /// Takes a warehouse id in addition to the company, date range and queue id.
        /// </summary>
        Task<string> InventoryReport(int companyId, DateTime? StartDate, DateTime? EndDate, int warehouseId, int queueId);
        /// <summary>
        /// Takes two separate nullable ranges, one of ship dates and one of payment dates, and a
        /// SalesReportType string in place of a queue id.
        /// </summary>
        Task<string> TotalSalesReportCSV(int companyId, DateTime? StartShipDate, DateTime? EndShipDate, DateTime? StartPaymentDate, DateTime? EndPaymentDate, string SalesReportType);
        Task<SelectPostageReport> PostageReport(int companyId);
        /// <summary>
        /// Takes three separate int ship status values (new, shipped, cancel), plus city, state,
        /// zip and item SKU strings; OrderReportXLS takes the same list.
        /// </summary>
        Task<string> OrderReport(int companyId, DateTime? ShipDateFrom, DateTime? ShipDateTo, int shipStatusNew, int shipStatusshipped, int shipStatusCancel, string City, string State, string Zip, int queueId, string ItemSKU);
        Task<DataTable> OrderReportXLS(int companyId, DateTime? ShipDateFrom, DateTime? ShipDateTo, int shipStatusNew, int shipStatusshipped, int shipStatusCancel, string City, string State, string Zip, int queueId, string ItemSKU);
    }
}
