namespace elmeTia.Controls.BaseForms.Presenter
{
    /// <summary>
    /// How a window was closed.
    /// </summary>
    public enum E_DialogResult
    {
        OK,

        Cancel
    }
}
