/*
 * Saved package preset. Weight and three dimensions are decimals, and their units are integer
 * codes in WeightUnit and DimensionUnit.
 */
namespace Shipping.Models
{
    /// <summary>
    /// A package preset (table WelnorexPackages).
    /// </summary>
    public class WelnorexPackages
    {
        public DateTime CreatedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Independent of IsActive: a preset can be inactive without being deleted, or the reverse.
        /// </summary>
        public bool isDeleted { get; set; }
        public int ID { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public string PackageName { get; set; }
        public decimal ParcelWeight { get; set; }
        public int WeightUnit { get; set; }
        public decimal ParcelLength { get; set; }
        public decimal ParcelWidth { get; set; }
        public decimal ParcelDepth { get; set; }
        public int DimensionUnit { get; set; }
        /// <summary>
        /// ModifiedBy and CreatedBy hold text, while ModifyUserID holds the numeric user.
        /// </summary>
        public string ModifiedBy { get; set; }
        public int ModifyUserID { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        public string CreatedBy { get; set; }
    }
}
