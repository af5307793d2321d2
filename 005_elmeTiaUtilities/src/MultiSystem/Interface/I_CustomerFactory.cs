namespace elmeTia.SystemInterfaces.Customer
{
    /// <summary>
    /// ERP customer objects, as returned by I_CustomerSystem.GetUser.
    /// </summary>
    public interface I_CustomerFactory
    {
    }
}
