/*
 * Holds one contact tied to a stored credit card within a company, with a required name and type
 * code, optional phone and email, and a SameAddressIND flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Channels;


namespace Shipping.Models
{

	public class CreditCardContacts
	{
		public CreditCardContacts()
		{
			// Starting with an empty set means RefreshTokens is never null on a new instance, so
			// tokens can be added without a null check.
			this.RefreshTokens = new HashSet<RefreshToken>();
		}
        public int ID { get; set; }
		public int CompanyID { get; set; }
        public int CreditCardID { get; set; }
        public string ContactName { get; set; }
		public string? Phone { get; set; }
		public string? Email { get; set; }
		public string ContactTypeCode { get; set; }
		public bool SameAddressIND { get; set; }

		public virtual ICollection<RefreshToken> RefreshTokens { get; set; }

	}
}
