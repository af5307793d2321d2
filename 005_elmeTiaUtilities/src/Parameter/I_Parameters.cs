/*
 * Named parameters are read and written through a string indexer typed object, with reload and
 * with saving of one parameter or all of them.
 */
namespace elmeTia.Utilities.Parameter
{
    using System.Runtime.CompilerServices;

    public interface I_Parameters
    {
        void ReloadParameters();
        void SaveParameter(string vrpParameterName);
        void SaveParameters();

        object this[string vrpParameterName] { get; set; }
    }
}
