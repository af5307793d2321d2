/*
 * Carries the outcome of an account registration: address, email, plus a creation date and active
 * flag that only this assembly can set.
 */
using System;

namespace Shipping.Responses
{
    public class AccountRegisterResponse : BaseResponse
    {
        public AccountRegisterResponse() { }
        public string Street { get; set; }
        public string ZipCode { get; set; }
        public string RegisteredEmail { get; set; }
        public DateTime CreatedDate { get; internal set; }
        public bool IsActive { get; internal set; }
    }
}
