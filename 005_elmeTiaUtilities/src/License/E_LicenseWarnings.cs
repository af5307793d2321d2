/*
 * NoWarnings is 0 and the default; the expiry warnings follow as 1 to 5 in declaration order.
 */
namespace elmeTia.Utilities.License
{
    using System.Runtime.CompilerServices;

    public enum E_LicenseWarnings
    {
        NoWarnings,
        LicensExpireIn14Days,
        LicensExpireIn7Days,
        LicensExpireIn3Days,
        LicensExpireIn2Days,
        LicensExpireIn1Day
    }
}
