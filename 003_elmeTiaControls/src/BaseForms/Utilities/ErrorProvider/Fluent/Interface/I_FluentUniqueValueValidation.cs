namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    /// <summary>
    /// Rule that one control's value differs from the others in its group.
    /// </summary>
    public interface I_FluentUniqueValueValidation<T> : I_FluentValidation<T>
    {
    }
}
