/*
 * Numbers the two insert systems from 1, so the default value 0 matches no member.
 */
namespace elmeTia.Utilities.Sphere.Utilities
{
    public enum E_InsertSystem
    {
        Subiekt = 1,
        Navireo = 2,
    }
}
