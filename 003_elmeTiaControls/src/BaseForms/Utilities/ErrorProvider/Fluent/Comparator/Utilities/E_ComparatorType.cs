/*
 * Comparison kinds numbered from 1, so the default value 0 matches no member.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Comparator.Utilities
{
    public enum E_ComparatorType
    {
        Less = 1,
        LessOrEquals = 2,
        Greater = 3,
        GreaterOrEquals = 4
    }
}
