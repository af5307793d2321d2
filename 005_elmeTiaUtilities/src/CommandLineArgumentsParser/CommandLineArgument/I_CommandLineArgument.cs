/*
 * Describes one command-line argument by its option character and whether it must be present.
 */
namespace elmeTia.Utilities.CommandLineArgumentsParser.CommandLineArgument
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// T appears in no member; it exists only so ParseArgument&lt;T&gt; can take its result type
    /// from the argument object.
    /// </summary>
    public interface I_CommandLineArgument<T>
    {
        bool IsRequred { get; }
        char Option { get; }
    }
}
