/*
 * Severity levels for validation results.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    public enum E_ErrorType
    {
        NoError,
        Warning = 3,
        /// <summary>
        /// Implicitly 4, one more than Warning's explicit 3.
        /// </summary>
        Critical,
    }
}
