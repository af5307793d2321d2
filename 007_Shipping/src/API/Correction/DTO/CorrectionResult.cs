/*
 * Holds whether a corrector changed a field, and its message.
 */
namespace Shipping.API.Correction.DTO
{
    public class CorrectionResult
    {
        public bool IsCorrected { get; set; }
        public string Message { get; set; }
    }
}
