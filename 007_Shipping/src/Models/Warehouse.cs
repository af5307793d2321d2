/*
 * Holds a company's warehouse record with type and quantity algorithm IDs, default, active and
 * deleted flags, and timestamps.
 */
using System;

namespace Shipping.Models
{
    public class Warehouse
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
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// A second integer key beside Id; nothing here links the two.
        /// </summary>
        public int WarehouseID { get; set; }
    }
}
