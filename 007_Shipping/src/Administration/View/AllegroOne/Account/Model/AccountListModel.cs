/*
 * Row shown in the Allegro account list grid: account key, name, verification flag and default
 * flag.
 */
namespace Shipping.Administration.View.AllegroOne.Account.Model
{
    public class AccountListModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsVerified { get; set; }
        public bool IsDefault { get; set; }
    }
}
