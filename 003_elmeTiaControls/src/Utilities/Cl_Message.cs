/*
 * Holds one lazily created, shared program-messages object that callers may replace through the
 * setter. GetMessages instead builds a separate instance for a given program name.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;

namespace elmeTia.Controls.Utilities
{
    internal class Cl_Message
    {
        /// <summary>
        /// Null until first read or set. Assigning null makes the next read create a new instance
        /// for a new Cl_ProgramName.
        /// </summary>
        private static Cl_ProgramMessages vrcMessages;
        /// <summary>
        /// Encja wyjątków użytkownika
        /// </summary>
        public static Cl_ProgramMessages Messages
        {
            get
            {
                if (vrcMessages == null)
                {
                    vrcMessages = new Cl_ProgramMessages(new Cl_ProgramName());
                }

                return Cl_Message.vrcMessages;
            }
            set
            {
                vrcMessages = value;
            }
        }

        /// <summary>
        /// Zwraca encję wyjątków użytkownika
        /// </summary>
        /// <returns>Obiekt typu Cl_ProgramMessages</returns>
        public static Cl_ProgramMessages GetMessages(I_ProgramName vrpProgramName)
        {
            // Neither reads nor updates the shared vrcMessages field, so each call returns a new,
            // unshared object.
            return new Cl_ProgramMessages(vrpProgramName);
        }
    }
}
