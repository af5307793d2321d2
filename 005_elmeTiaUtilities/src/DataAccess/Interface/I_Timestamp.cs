/*
 * Gives an entity a settable DateTime timestamp; as a struct, its default is DateTime.MinValue.
 */
namespace elmeTia.Utilities.DataAccess.Interface
{
    using System;
    using System.Runtime.CompilerServices;

    public interface I_Timestamp
    {
        DateTime Timestamp { get; set; }
    }

}
