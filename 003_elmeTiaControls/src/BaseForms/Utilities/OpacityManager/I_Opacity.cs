/*
 * Exposes an opacity as a whole-number percent for I_OpacityManager to read and set.
 */
namespace elmeTia.Controls.BaseForms.Utilities.OpacityManager
{
    public interface I_Opacity
    {
        int OpacityPercent { get; set; }
    }
}
