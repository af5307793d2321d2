/*
 * Serves both adding and updating a warehouse. It carries the name, the algorithm and type ids,
 * and the active, deleted and default flags, and it has both a WarehouseID and an Id field.
 */
namespace Shipping.Requests
{
    /// <summary>
    /// A warehouse to add or update.
    /// </summary>
    public class WarehouseRequest
    {
        public string Name { get; set; }
        public int WarehouseID { get; set; }
        public int CompanyId { get; set; }
        public int QuantityAlgorithmId { get; set; }
        public int WarehouseTypeId { get; set; }
        public int UserId { get; set; }
        public int Id { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsDefault { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedDate, so a warehouse can arrive with no modification date.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
    }
}
