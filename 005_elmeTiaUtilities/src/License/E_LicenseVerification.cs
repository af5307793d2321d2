/*
 * Three verification outcomes numbered 0 to 2, with LicenseOK as the default.
 */
namespace elmeTia.Utilities.License
{
    using System.Runtime.CompilerServices;

    public enum E_LicenseVerification
    {
        LicenseOK,
        LicenseRejected,
        WrongVAT
    }
}
