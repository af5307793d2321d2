namespace IssueManagementAPI.InversionOfControl
{
    /// <summary>
    /// Returns the connection string it was built with.
    /// </summary>
    public class Cl_ConnectionStringGetter : I_ConnectionStringGetter
    {
        private readonly string vrcConnectionString;

        public Cl_ConnectionStringGetter(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        public string GetConnectionString()
        {
            return vrcConnectionString;
        }
    }
}
