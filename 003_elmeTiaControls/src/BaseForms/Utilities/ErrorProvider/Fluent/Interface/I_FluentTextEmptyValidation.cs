namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    /// <summary>
    /// Required-text rule for one control.
    /// </summary>
    public interface I_FluentTextEmptyValidation<T> : I_FluentValidation<T>
    {
    }
}
