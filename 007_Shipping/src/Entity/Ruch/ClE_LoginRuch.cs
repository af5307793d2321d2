/*
 * Holds a Ruch partner id and partner key for login.
 */
using System;

namespace Shipping.Entity.Ruch
{
    public class ClE_LoginRuch
    {
        public String PartnerId { get; set; }
        public String PartnerKey { get; set; }
    }
}
