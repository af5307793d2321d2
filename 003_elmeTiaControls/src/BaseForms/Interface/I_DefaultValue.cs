namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// Control that can pick its default value.
    /// </summary>
    public interface I_DefaultValue
    {
    }
}
