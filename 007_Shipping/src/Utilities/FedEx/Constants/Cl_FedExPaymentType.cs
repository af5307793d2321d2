/*
 * Single-letter payment form codes: "G" for cash and "P" for bank transfer.
 */
namespace Shipping.Utilities.FedEx.Constants
{
    class Cl_FedExPaymentType
    {
        public const string cnsCash = "G";
        public const string cnsBankTransfer = "P";
    }
}
