/*
 * Three independent yes-or-no checks, one for each plus variant.
 */
namespace elmeTia.Utilities.Sphere.Utilities
{
    public interface I_PlusChecker
    {
        bool HasBluePlus();
        bool HasGreenPlus();
        bool HasRedPlus();
    }
}
