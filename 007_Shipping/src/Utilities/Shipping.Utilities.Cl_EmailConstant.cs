/*
 * Holds one email length constant, 50; as a const its value is compiled into callers, so they must
 * be rebuilt after a change.
 */
namespace Shipping.Utilities {
    public static class Cl_EmailConstant {
        public const int vrcEmailMaxLength = 50;
    }
}
