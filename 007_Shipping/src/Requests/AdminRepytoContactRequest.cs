/*
 * Pairs a contact request ID with a reply body, which must not be blank.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class AdminRepytoContactRequest
{
    [Required]
    public int ContactRequestID { get; set; }
    [Required]
    public string Body { get; set; }
}
