/*
 * Reads one option from the process's own command line and converts the token after it to the
 * requested type. It scans System.Environment.GetCommandLineArgs, and the first matching token
 * decides the result.
 */
using System.Linq;
using elmeTia.Utilities.CommandLineArgumentsParser.CommandLineArgument;

namespace elmeTia.Utilities.CommandLineArgumentsParser
{
    public class Cl_CommandLineArgumentsParser : I_CommandLineArgumentsParser
    {
        public T ParseArgument<T>(I_CommandLineArgument<T> vrpCommandLineArgument)
        {
            var vlsArgs = System.Environment.GetCommandLineArgs();
            for (var vlsLineArgsIndex = 0; vlsLineArgsIndex < vlsArgs.Count(); vlsLineArgsIndex++)
            {
                var vlsArgument = vlsArgs[vlsLineArgsIndex];
                // Only tokens of exactly two characters count: the starter, then the option
                // letter. So "-u" matches option 'u' but "-user" and "-u12" never do. The letter
                // comparison is case-sensitive.
                if (vlsArgument[0] == ArgumentStarter && vlsArgument.Count() == 2)
                {
                    if (vlsArgument[1] == vrpCommandLineArgument.Option)
                    {
                        if (vlsArgs.Count() > vlsLineArgsIndex + 1)
                        {
                            var vlsNextArgument = vlsArgs[vlsLineArgsIndex + 1];
                            // A following token that is itself an option, as in "-u -p", means the
                            // value is missing, so nothing is converted.
                            if (vlsNextArgument[0] == ArgumentStarter && vlsNextArgument.Count() == 2)
                            {
                                throw new System.InvalidOperationException($"Nie podano prawidłowego argumentu programu: -{vrpCommandLineArgument.Option}");
                            }
                            try
                            {
                                // For an int argument, "-u 12" yields 12. "-u abc" fails in
                                // Convert.ChangeType and is rethrown with the expected type named.
                                return (T)System.Convert.ChangeType(vlsNextArgument, typeof(T));
                            }
                            catch
                            {
                                throw new System.InvalidOperationException($"Podano nieprawidłowy typ argumentu programu: -{vrpCommandLineArgument.Option}. Poprawny typ argumentu to {typeof(T)}");
                            }
                        }
                        throw new System.InvalidOperationException($"Nie podano prawidłowego argumentu programu: -{vrpCommandLineArgument.Option}");
                    }
                }
            }
            if (vrpCommandLineArgument.IsRequred)
            {
                throw new System.InvalidOperationException($"Nie podano wymaganego argumentu programu: -{vrpCommandLineArgument.Option}");
            }
            // An absent optional argument yields default(T): 0 for int, null for string.
            return default(T);
        }

        protected virtual char ArgumentStarter => '-';
    }
}
