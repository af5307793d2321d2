namespace elmeTia.Controls.BaseForms.Utilities.Interface
{
    /// <summary>
    /// Lookup in which 0 is a real key, so the binder does not turn it into null.
    /// </summary>
    public interface I_ZeroEditValueLookup
    {
    }
}
