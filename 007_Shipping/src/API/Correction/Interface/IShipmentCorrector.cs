/*
 * CorrectShipment runs the correction, and PhoneNumber then reports the outcome for the phone
 * number.
 */
using Shipping.API.Correction.DTO;

namespace Shipping.API.Correction.Interface
{
    public interface IShipmentCorrector
    {
        void CorrectShipment();
        CorrectionResult PhoneNumber { get; }
    }
}
