/*
 * Describes an optional int command-line argument given with the letter 'u'; if it is absent, the
 * parser returns 0.
 */
namespace elmeTia.Utilities.CommandLineArgumentsParser.CommandLineArgument
{
    public class Cl_UserCommandLineArgument : I_CommandLineArgument<int>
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
                return 'u';
            }
        }
    }
}
