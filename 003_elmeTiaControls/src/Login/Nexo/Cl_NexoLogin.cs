using System;

namespace elmeTia.Nexo
{
    /// <summary>
    /// Password check against the users of an InsERT nexo database. How nexo hashes its
    /// passwords is not part of this code base, so the check refuses every login with an
    /// exception rather than let anyone in.
    /// </summary>
    public class Cl_NexoLogin
    {
        private readonly string vrcConnectionString;

        public Cl_NexoLogin(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        public bool CheckPasswordToNexo(string vrpLogin, string vrpPassword)
        {
            throw new NotSupportedException("Logowanie użytkowników nexo nie jest dostępne w tej wersji programu.");
        }
    }
}
