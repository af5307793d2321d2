/*
 * Pairs a type name with an int value.
 */
namespace elmeTia.Utilities.Reflection
{
    using System.Runtime.CompilerServices;

    public interface I_DictionaryType
    {
        string TypeName { get; }
        int TypeValue { get; }
    }
}
