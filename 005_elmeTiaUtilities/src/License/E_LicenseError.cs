/*
 * Every failure code is negative and NoErrors is 1, so any value below 0 means an error; the
 * default value 0 matches no member.
 */
namespace elmeTia.Utilities.License
{
    using System.Runtime.CompilerServices;

    public enum E_LicenseError
    {
        NoLicenseFile = -1,
        EmptyOrNotValid = -2,
        WrongLicenseProgramName = -3,
        WrongVatNumber = -4,
        LicenseExpired = -5,
        WrongLicenseExpireDate = -6,
        WrongLicenseNumber = -8,
        WrongProgramVersion = -11,
        CannotCheckVersion = -10,
        SameLicenseFile = -9,
        WrongSystem = -12,
        LicenseSaveFailed = -20,
        NoErrors = 1
    }
}
