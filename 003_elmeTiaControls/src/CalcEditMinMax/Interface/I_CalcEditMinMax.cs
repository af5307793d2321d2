/*
 * Optional decimal bounds; either one may be null.
 */
namespace elmeTia.Controls.CalcEditMinMax.Interface
{
    public interface I_CalcEditMinMax
    {
        decimal? MaxValue { get; set; }

        decimal? MinValue { get; set; }
    }
}
