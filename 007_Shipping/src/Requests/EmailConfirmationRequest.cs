/*
 * Pairs a company ID with a code string; nothing here is validated.
 */
namespace Shipping.Requests;

public class EmailConfirmationRequest
{
    public int companyID { get; set; }
    public string code { get; set; }
}
