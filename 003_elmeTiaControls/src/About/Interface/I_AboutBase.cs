namespace elmeTia.Controls.About.Interface
{
    /// <summary>
    /// Window caption and copyright line of the about window.
    /// </summary>
    public interface I_AboutBase
    {
        string WindowText { get; set; }

        string CopyrightText { get; set; }
    }
}
