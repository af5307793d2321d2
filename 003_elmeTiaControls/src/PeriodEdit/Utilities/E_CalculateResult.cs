/*
 * Internal two-state result that says whether a calculation changed its value.
 */
namespace elmeTia.Controls.PeriodEdit.Utilities
{
    internal enum E_CalculateResult
    {
        Changed,
        NotChanged
    }
}
