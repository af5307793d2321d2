/*
 * Describes an optional string command-line argument given with the letter 'p', for use with the
 * command-line parser.
 */
namespace elmeTia.Utilities.CommandLineArgumentsParser.CommandLineArgument
{
    public class Cl_PasswordCommandLineArgument : I_CommandLineArgument<string>
    {
        public bool IsRequred
        {
            get
            {
                return false;
            }
        }

        public char Option
        {
            get
            {
                return 'p';
            }
        }
    }
}
