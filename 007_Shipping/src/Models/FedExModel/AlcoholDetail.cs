namespace Shipping.Models.FedExModel
{
    public class AlcoholDetail
    {
        /// <summary>
        /// Empty strings rather than nulls are the defaults, so these values serialize as "" unless
        /// they are set.
        /// </summary>
        public string AlcoholRecipientType { get; set; } = string.Empty; // Default recipient type
        public string ShipperAgreementType { get; set; } = string.Empty; // Default agreement type
    }
}
