/*
 * Hands callers a connection string, hiding where that string comes from.
 */
namespace IssueManagementAPI.InversionOfControl
{
    public interface I_ConnectionStringGetter
    {
        string GetConnectionString();
    }
}
