/*
 * Repeats the Warehouse fields and adds text names for the warehouse type and quantity algorithm.
 * It does not inherit from Warehouse, so a field added there does not appear here.
 */
using System;

namespace Shipping.Models
{
    public class WarehouseVw
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int WarehouseTypeId { get; set; }
        public int QuantityAlgorithmId { get; set; }
        public bool IsActive { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsDefault { get; set; }
        public string WarehouseTypeName { get; set; }
        public string QuantityAlgorithmName { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Spelled warehouseID here but WarehouseID in Warehouse, which matters for any
        /// case-sensitive mapping.
        /// </summary>
        public int warehouseID { get; set; }
    }
}
