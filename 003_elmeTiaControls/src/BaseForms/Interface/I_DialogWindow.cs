namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// Window shown as a dialog.
    /// </summary>
    public interface I_DialogWindow
    {
    }
}
