/*
 * Gives an entity a settable Id whose type must be a value type, so an Id can never be null.
 */
namespace elmeTia.Utilities.DataAccess.Interface
{
    using System.Runtime.CompilerServices;

    public interface I_Identifiable<T> where T: struct
    {
        T Id { get; set; }
    }
}
