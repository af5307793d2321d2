/*
 * Exposes an integer toolbar position reported by a hosted control.
 */
namespace elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces
{
    public interface I_ToolbarsPosition
    {
        int ToolbarsPosition { get; }
    }
}
