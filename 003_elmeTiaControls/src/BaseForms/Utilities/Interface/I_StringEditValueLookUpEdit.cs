namespace elmeTia.Controls.BaseForms.Utilities.Interface
{
    /// <summary>
    /// Lookup whose value is a string, so the binder copies it as text.
    /// </summary>
    public interface I_StringEditValueLookUpEdit
    {
    }
}
