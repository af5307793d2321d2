/*
 * Holds one Cl_ProgramMessages for the whole process. On first read it is created with the
 * utilities library's own program name, unless a value was assigned before. Assigning null makes
 * the next read build a new default.
 */
namespace elmeTia.Utilities
{
    class Cl_Message
    {
        #region Fields
        public static Cl_ProgramMessages vrcMessages;
        public static Cl_ProgramMessages Messages
        {
            get
            {
                if (vrcMessages == null)
                {
                    vrcMessages = new Cl_ProgramMessages(new Utilities.Cl_ProgramName());
                }
                return vrcMessages;
            }
            set
            {
                vrcMessages = value;
            }
        }
        #endregion
    }
}
