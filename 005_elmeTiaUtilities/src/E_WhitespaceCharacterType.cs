/*
 * None is -1, so default(E_WhitespaceCharacterType) is Dot, not None.
 */
namespace elmeTia.Utilities
{
    using System.Runtime.CompilerServices;

    public enum E_WhitespaceCharacterType
    {
        None = -1,
        Dot = 0,
        QuestionMark = 1,
        ExclamationMark = 2
    }
}
