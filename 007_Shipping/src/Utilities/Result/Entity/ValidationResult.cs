/*
 * A plain result holder. IsError marks a failed validation and ErrorMessage holds its text. The
 * defaults are false and null.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.Reflection;
using Shipping.Properties;
using Shipping.Utilities.Resources.Exceptions;
using Shipping.Model;
using Shipping.Enumeration;
using Shipping.Utilities.Exceptions;

namespace Shipping.Utilities.Result.Entity
{
    public class ValidationResult
    {
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
    }
}
