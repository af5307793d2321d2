/*
 * Parses one command-line argument into a typed value.
 */
namespace elmeTia.Utilities.CommandLineArgumentsParser
{
    using CommandLineArgument;
    using System.Runtime.CompilerServices;

    public interface I_CommandLineArgumentsParser
    {
        /// <summary>
        /// T is inferred from the argument passed, so an I_CommandLineArgument&lt;int&gt; makes
        /// this call return int.
        /// </summary>
        T ParseArgument<T>(I_CommandLineArgument<T> vrpCommandLineArgument);
    }
}
