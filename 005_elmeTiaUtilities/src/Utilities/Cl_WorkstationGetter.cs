using System;
using System.Windows.Forms;

namespace elmeTia.Utilities.Utilities
{
    public static class Cl_WorkstationGetter
    {
        /// <summary>
        /// W przypadku terminal server uzyskuje nazwę stacji z sekjci środowiskowej ClientName
        /// W przeciwym razie zwraca nazwę zmienej środowiskowej BIOSName
        /// </summary>
        public static String GetWorkstationName()
        {
            string lrlWorkstation = Environment.MachineName;
            // In a Remote Desktop session, the ClientName environment variable holds the client
            // machine's name. If it is empty, the local machine name is used.
            if (SystemInformation.TerminalServerSession)
            {
                string lrlClientName = Environment.GetEnvironmentVariable("ClientName");
                if (!string.IsNullOrEmpty(lrlClientName))
                {
                    lrlWorkstation = lrlClientName;
                }
            }
            return lrlWorkstation;
        }
    }
}
