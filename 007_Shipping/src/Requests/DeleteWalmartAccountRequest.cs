/*
 * Names an account ID, company and user, with no validation attributes applied.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class DeleteWalmartAccountRequest
{
    public int ID { get; set; }
    public int CompanyID { get; set; }
    public int UserID { get; set; }
}
