namespace elmeTia.Utilities
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Read-only producer details for display.
    /// </summary>
    public interface I_Manufacturer
    {
        string Address { get; }

        string Email { get; }
        string Fax { get; }
        string Name { get; }

        string Phone1 { get; }

        string Phone2 { get; }
        string WWW { get; }
    }
}
