/*
 * Carries a list of CreditCardInformation, which the constructor starts empty rather than null.
 */
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;


namespace Shipping.Models
{
    public class GetCreditCardList
    {
        public GetCreditCardList()
        {
            cards = new List<CreditCardInformation>();
        }
        public List<CreditCardInformation> cards { get; set; }
    }
}
