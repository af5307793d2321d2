/*
 * Names eight appearance presets with implicit values 0 to 7, so default(E_AppearancePreset) is
 * Gold.
 */
namespace elmeTia.Utilities.AppearanceManager
{
    using System.Runtime.CompilerServices;

    public enum E_AppearancePreset
    {
        Gold,
        Green,
        Red,
        LightRed,
        Yellow,
        LightYellow,
        LighGreen,
        LightBlue
    }
}
