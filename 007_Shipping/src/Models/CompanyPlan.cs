namespace Shipping.Models
{
    /// <summary>
    /// The plan a company is on (table CompanyPlans).
    /// </summary>
    public class CompanyPlan
    {
        public int CompanyId { get; set; }
        public int PlanId { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsActive { get; set; }
        public DateTime DateofExpiry { get; set; }
        public int CompanyPlanId { get; set; }
        public Company Company { get; set; }
    }
}
