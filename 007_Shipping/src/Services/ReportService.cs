/*
 * Builds a company's reports by filtering orders, order items, current quantities and USPS
 * accounts with LINQ queries, turning the projected rows into a DataTable by reflection, and, for
 * the CSV variants, turning that table into quoted comma-separated text. Most order reports start
 * from the shared Orders filter, which narrows by company, deletion flag, queue and an inclusive
 * order-date range. The XLS and CSV variants of one report share the same query, so they have the
 * same columns.
 */
using Microsoft.EntityFrameworkCore;
using Shipping.Interfaces;
using Shipping.Models;
using System.Data;
using System.Text;

namespace Shipping.Services
{
    /// <summary>
    /// Reports of a company from its orders, order items, quantities and USPS postage: CSV text, or a
    /// table that the controller writes to an Excel sheet.
    /// </summary>
    public class ReportService : IReportService
    {
        private readonly ShipmentContext _context;

        public ReportService(ShipmentContext context)
        {
            _context = context;
        }

        /// <summary>
        /// reportType 1 lists shipped orders only; any other value lists all orders.
        /// </summary>
        public async Task<string> AllOrderShipmentReport(int companyId, DateTime? StartDate, DateTime? EndDate, int queueId, int reportType)
        {
            var orders = Orders(companyId, StartDate, EndDate, queueId);
            if (reportType == 1)
                orders = orders.Where(o => o.ShipmentStatusID == (int)ShipmentStatusIDs.OrderPlaced);
            return Csv(await Shipments(orders));
        }

        public async Task<DataTable> GenericShipmentReportXLS(int companyId, DateTime? StartDate, DateTime? EndDate, int queueId)
        {
            // A null start or end date leaves that side of the order-date range open.
            return await Shipments(Orders(companyId, StartDate, EndDate, queueId));
        }

        public async Task<string> GenericShipmentReportCSV(int companyId, DateTime? StartDate, DateTime? EndDate, int queueId)
        {
            return Csv(await GenericShipmentReportXLS(companyId, StartDate, EndDate, queueId));
        }

        /// <summary>
        /// Current quantities of a warehouse (all warehouses when warehouseId is 0) changed in the period.
        /// </summary>
        public async Task<string> InventoryReport(int companyId, DateTime? StartDate, DateTime? EndDate, int warehouseId, int queueId)
        {
            // A warehouseId of 0 takes every warehouse. A null date leaves that bound open, and
            // both bounds are inclusive on ModifyDate.
            var rows = await _context.WelnorexCurrentQuantity
                .Where(q => q.CompanyID == companyId && q.IsDeleted == false
                    && (warehouseId == 0 || q.WarehouseID == warehouseId)
                    && (StartDate == null || q.ModifyDate >= StartDate) && (EndDate == null || q.ModifyDate <= EndDate))
                .Select(q => new { q.WarehouseID, q.SKU, q.QtyOnHand, q.QtyToShip, q.QtyAvailable, q.QtyReserved, q.UnitCost, q.TotalCost })
                .ToListAsync();
            return Csv(Table(rows));
        }

        /// <summary>
        /// Quantity and sales per SKU ("SKU") or per sales channel (any other SalesReportType).
        /// </summary>
        public async Task<string> TotalSalesReportCSV(int companyId, DateTime? StartShipDate, DateTime? EndShipDate, DateTime? StartPaymentDate, DateTime? EndPaymentDate, string SalesReportType)
        {
            // Orders is given no order-date bounds and queue 0, so only the company and deletion
            // filters apply. The periods are then applied to ShipmentDate and PaymentDate, and the
            // inner join leaves out orders that have no items.
            var items = await (from o in Orders(companyId, null, null, 0)
                               join i in _context.OrderItems on o.ID equals i.WelnoRexOrderID
                               where i.isDeleted == false
                                   && (StartShipDate == null || o.ShipmentDate >= StartShipDate) && (EndShipDate == null || o.ShipmentDate <= EndShipDate)
                                   && (StartPaymentDate == null || o.PaymentDate >= StartPaymentDate) && (EndPaymentDate == null || o.PaymentDate <= EndPaymentDate)
                               select new { o.Account, i.ItemName, i.Quantity, i.SubTotal }).ToListAsync();
            // The comparison ignores case, so "sku" also groups by item; a null or any other type
            // groups by the order's Account.
            bool bySku = string.Equals(SalesReportType, "SKU", StringComparison.OrdinalIgnoreCase);
            // Grouping runs in memory after the query. A null SubTotal counts as 0: two lines of
            // item A with quantity 2 and subtotal 10, and quantity 1 and a null subtotal, give
            // Quantity 3 and Sales 10.
            var rows = items.GroupBy(i => bySku ? i.ItemName : i.Account)
                .Select(g => new { Key = g.Key, Quantity = g.Sum(i => i.Quantity), Sales = g.Sum(i => i.SubTotal ?? 0) })
                .OrderBy(r => r.Key).ToList();
            return Csv(Table(rows));
        }

        public async Task<SelectPostageReport> PostageReport(int companyId)
        {
            var accounts = await _context.WelnorexUSPS.Where(u => u.CompanyID == companyId && u.IsDeleted == false).ToListAsync();
            // The cast to double? makes the sum over no payments null instead of an exception, and
            // the ?? turns that into 0.
            var payments = await _context.StripePaymentHistory.Where(p => p.CompanyID == companyId).SumAsync(p => (double?)p.Amount) ?? 0;
            // Available postage and limit are totals over all of the company's non-deleted USPS
            // accounts.
            return new SelectPostageReport
            {
                AvailablePostage = accounts.Sum(a => a.AvailablePostage),
                PostageLimit = accounts.Sum(a => a.PostageLimit),
                PostagePaid = payments
            };
        }

        public async Task<string> OrderReport(int companyId, DateTime? ShipDateFrom, DateTime? ShipDateTo, int shipStatusNew, int shipStatusshipped, int shipStatusCancel, string City, string State, string Zip, int queueId, string ItemSKU)
        {
            return Csv(await OrderReportXLS(companyId, ShipDateFrom, ShipDateTo, shipStatusNew, shipStatusshipped, shipStatusCancel, City, State, Zip, queueId, ItemSKU));
        }

        /// <summary>
        /// Each shipStatus argument that is not 0 is a status ID to include; all 0 includes every status.
        /// </summary>
        public async Task<DataTable> OrderReportXLS(int companyId, DateTime? ShipDateFrom, DateTime? ShipDateTo, int shipStatusNew, int shipStatusshipped, int shipStatusCancel, string City, string State, string Zip, int queueId, string ItemSKU)
        {
            // Zero arguments are dropped: arguments 1, 0 and 3 give the list [1, 3], and an empty
            // list disables the status filter.
            var statuses = new[] { shipStatusNew, shipStatusshipped, shipStatusCancel }.Where(s => s != 0).ToList();
            // Dates here bound ShipmentDate inclusively, not OrderDate. State matches either the
            // full or the short state name, and ItemSKU keeps orders that have at least one
            // non-deleted item with that ItemName.
            var orders = Orders(companyId, null, null, queueId)
                .Where(o => (ShipDateFrom == null || o.ShipmentDate >= ShipDateFrom) && (ShipDateTo == null || o.ShipmentDate <= ShipDateTo)
                    && (statuses.Count == 0 || statuses.Contains(o.ShipmentStatusID))
                    && (string.IsNullOrEmpty(City) || o.City == City) && (string.IsNullOrEmpty(State) || o.StateDesc == State || o.StateShort == State)
                    && (string.IsNullOrEmpty(Zip) || o.ZipCode == Zip)
                    && (string.IsNullOrEmpty(ItemSKU) || _context.OrderItems.Any(i => i.WelnoRexOrderID == o.ID && i.ItemName == ItemSKU && i.isDeleted == false)));
            var rows = await orders.Select(o => new { o.OrderId, o.OrderDate, o.RecipientName, o.Email, o.Phone, o.StreetAddress1, o.City, o.StateDesc, o.ZipCode, o.CountryDesc, o.TotalPaid, o.ShipmentStatus, o.ShipmentDate }).ToListAsync();
            return Table(rows);
        }

        /// <summary>
        /// A queueId of 0 takes every queue. Null bounds are open, and both bounds are inclusive on
        /// OrderDate.
        /// </summary>
        private IQueryable<WelnoRexOrders> Orders(int companyId, DateTime? from, DateTime? to, int queueId)
        {
            return _context.WelnoRexOrders.Where(o => o.CompanyId == companyId && o.isDeleted == false
                && (queueId == 0 || o.OrderQueueId == queueId)
                && (from == null || o.OrderDate >= from) && (to == null || o.OrderDate <= to));
        }

        private async Task<DataTable> Shipments(IQueryable<WelnoRexOrders> orders)
        {
            var rows = await orders.Select(o => new { o.OrderId, o.OrderDate, o.ShipmentDate, o.RecipientName, o.City, o.StateDesc, o.ZipCode, o.CountryDesc, o.Account, o.TrackingNo, o.Postage, o.Zone, o.ParcelWeight, o.weightUnit, o.TotalPaid, o.ShipmentStatus }).ToListAsync();
            return Table(rows);
        }

        /// <summary>
        /// There is one column for each public property of the row type. A Nullable&lt;T&gt;
        /// property gets a column of type T, because DataTable columns cannot be nullable value
        /// types, and null values are stored as DBNull.
        /// </summary>
        private static DataTable Table<T>(List<T> rows)
        {
            var table = new DataTable("Report");
            var properties = typeof(T).GetProperties();
            foreach (var p in properties)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var row in rows)
                table.Rows.Add(properties.Select(p => p.GetValue(row) ?? DBNull.Value).ToArray());
            return table;
        }

        /// <summary>
        /// Header names are written unquoted. Every value is quoted and its inner quotes are
        /// doubled, so He said "hi" becomes "He said ""hi""", and a DBNull becomes an empty quoted
        /// field.
        /// </summary>
        private static string Csv(DataTable table)
        {
            var csv = new StringBuilder();
            csv.AppendLine(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow row in table.Rows)
                csv.AppendLine(string.Join(",", row.ItemArray.Select(v => "\"" + Convert.ToString(v)?.Replace("\"", "\"\"") + "\"")));
            return csv.ToString();
        }
    }
}
