/*
 * Skin choices numbered from 1, which leaves the default value 0 unnamed.
 */
namespace elmeTia.Utilities.Initializer
{
    using System.Runtime.CompilerServices;

    public enum E_DevExpressSkin
    {
        Blue = 1,
        Valentine = 2,
        Xmas = 3,
        Pumpkin = 4,
        Summer = 5,
        Spring = 6
    }
}
