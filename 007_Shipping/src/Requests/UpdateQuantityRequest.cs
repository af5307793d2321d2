/*
 * Identifies one inventory transaction by ID and carries its new values: product, quantity, unit
 * price, post date, comments and the initial-quantity flag, plus who changed it.
 */
namespace Shipping.Requests
{
    /// <summary>
    /// A change to one inventory transaction.
    /// </summary>
    public class UpdateQuantityRequest
    {
        public int ID { get; set; }
        public DateTime PostDate { get; set; }
        public bool IsInitQty { get; set; }
        public int ProductID { get; set; }
        public int CompanyId { get; set; }
        public int Quantity { get; set; }
        public double UnitPrice { get; set; }
        public string Comments { get; set; }
        public string ModifiedBy { get; set; }
        public int ModifyUserID { get; set; }
    }
}
