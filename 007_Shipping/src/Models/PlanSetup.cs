namespace Shipping.Models
{
    /// <summary>
    /// A plan that can be bought (table PlanSetups).
    /// </summary>
    public class PlanSetup
    {
        public int PlanID { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
    }
}
