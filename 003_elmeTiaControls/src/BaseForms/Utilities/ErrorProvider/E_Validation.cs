/*
 * Built-in rules chosen by value in I_ErrorProvider.AddValidation; members take the implicit
 * values 0 to 4.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    public enum E_Validation
    {
        TextEmpty,
        EditValueNullOrZero,
        EditValueNull,
        EditValueLessThanZero,
        EditValueLessOrEqualsZero,
    }
}
