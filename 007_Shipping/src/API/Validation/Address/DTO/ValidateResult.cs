/*
 * Holds one field's check outcome: an error flag and a message, which the validators leave empty
 * when IsError is false.
 */
namespace Shipping.API.Validation.Address.DTO
{
    public class ValidateResult
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
    }
}
