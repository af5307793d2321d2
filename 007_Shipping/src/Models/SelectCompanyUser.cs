/*
 * Holds one user's company-scoped profile, together with lists of USPS accounts, shipping profiles
 * and token entries.
 */
namespace Shipping.Models
{
    public class SelectCompanyUser
    {
        public int UserID { get; set; }
        public int CompanyId { get; set; }
        public string UserEmail { get; set; }
        public string UserType { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool isAdminUser { get; set; }
        /// <summary>
        /// None of these lists has an initializer, so each is null until assigned and must be
        /// checked before iterating.
        /// </summary>
        public List<SelectedUSPS> getUSPSAccounts { get; set; }
        public bool AdministratorAccount { get; set; }
        public List<ShippingProfile> ShippingProfiles { get; set; }
        public List<SelectCompanyUserTokens> RefreshTokens { get; set; }
    }
}
