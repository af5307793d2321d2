/*
 * Lazily creates one shared Cl_ProgramMessages from a new Cl_ProgramName on the first read of
 * Messages; Cl_Log passes this instance to the log it builds, and the setter can swap it.
 */
namespace elmeTia.FilesLibrary
{
    using elmeTia.Utilities;
    using elmeTia.FilesLibrary.Utilities;

    internal class Cl_Message
    {
        public static Cl_ProgramMessages vrcMessages;

        public static Cl_ProgramMessages Messages
        {
            get
            {
                // A null assignment means the next read creates a new instance.
                if (vrcMessages == null)
                {
                    vrcMessages = new Cl_ProgramMessages(new Cl_ProgramName());
                }

                return vrcMessages;
            }

            set
            {
                vrcMessages = value;
            }
        }
    }
}
