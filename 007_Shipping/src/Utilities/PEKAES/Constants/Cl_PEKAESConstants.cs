/*
 * Fixed PEKAES size and weight limits and pallet footprints, held as static readonly decimals that
 * other code reads by name.
 */
namespace Shipping.Utilities.PEKAES.Constants
{
  internal class Cl_PEKAESConstants
  {
    /// <summary>
    /// Maximum length and width share the value 400, which exceeds every pallet length and width
    /// listed below (the largest is 130).
    /// </summary>
    public static readonly decimal cnsPEKAESPaletteLengthMax   = 400M;
    public static readonly decimal cnsPEKAESPaletteWidthMax    = 400M;
    /// <summary>
    /// Values without the M suffix are integer literals, implicitly converted to decimal.
    /// </summary>
    public static readonly decimal cnsPEKAESAllPaletteWeightMin =  10M;
    public static readonly decimal cnsPEKAESAllPaletteWeightMax = 1000;
    public static readonly decimal cnsPEKAESAllPaletteHeightMax = 180;
    public static readonly decimal cnsPEKAESPACVolumeMax        = 300000;
    public static readonly decimal cnsPEKAESPaletteBorderWeight = 5000;
    public static readonly decimal cnsPEKAESPaletteWeightMax = 15000;
    public static readonly decimal cnsPEKAESPalettePlaceMin = 12;
    public static readonly decimal cnsPEKAESPalettePlaceMax = 24;
    /// <summary>
    /// Each pallet type below has a Length and Width pair; only PAL15 and PAL1010 are square.
    /// </summary>
    public static readonly decimal EURLength = 120;
    public static readonly decimal EURWidth = 80;
    public static readonly decimal PLPLength = 120;
    public static readonly decimal PLPWidth = 100;
    public static readonly decimal PLPALLength = 80;
    public static readonly decimal PLPALWidth = 60;
    public static readonly decimal PAL15Length = 120;
    public static readonly decimal PAL15Width = 120;
    public static readonly decimal PAL1307Length = 130;
    public static readonly decimal PAL1307Width = 70;
    public static readonly decimal PAL14Length = 60;
    public static readonly decimal PAL14Width = 40;
    public static readonly decimal PAL1010Length = 100;
    public static readonly decimal PAL1010Width = 100;
    public static readonly decimal PAL1310Length = 130;
    public static readonly decimal PAL1310Width = 100;
    /// <summary>
    /// Package limits for weight, total and length; the package volume maximum is declared earlier,
    /// among the pallet limits.
    /// </summary>
    public static readonly decimal cnsPEKAESPACWeightMax     = 50;
    public static readonly decimal cnsPEKAESPACTotalMax      = 300;
    public static readonly decimal cnsPEKAESPACLengthMax     = 500;
  }
}
