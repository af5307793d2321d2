/*
 * Carries the outcome of a shipment validation: an overall Result flag and a list of per-check
 * entries. Each entry has separate error and warning flags and messages, plus a validation type.
 */
using System.Collections.Generic;

namespace Shipping.API.Validation.Entity
{
    public class ClE_ShipmentValidationResult
    {
        public bool Result { get; set; }
        public IEnumerable<ClE_ValidationResult> CreationValidationResultList { get; set; }
        /// <summary>
        /// Starts the list empty, so readers can enumerate it without a null check.
        /// </summary>
        public ClE_ShipmentValidationResult()
        {
            CreationValidationResultList = new List<ClE_ValidationResult>();
        }
    }

    public class ClE_ValidationResult
    {
        public bool IsError { get; set; }
        public string MessageError { get; set; }
        public bool IsWarning { get; set; }
        public string MessageWarning { get; set; }
        public Enum.E_ValidationType Type { get; set; }
    }
}
