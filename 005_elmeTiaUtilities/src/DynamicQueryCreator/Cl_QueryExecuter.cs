/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
namespace elmeTia.Utilities.DynamicQueryCreator
{
    public class Cl_QueryExecuter
    {
        public Cl_QueryExecuter()
        {
            
        }
    }
}
