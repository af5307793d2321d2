/*
 * Applies a skin chosen by name, or the default skin.
 */
namespace elmeTia.Utilities.Initializer
{
    using System.Runtime.CompilerServices;

    public interface I_BaseSkinSetter
    {
        void SetDefaultSkin();
        void SetSkin(string vrpSkinName);
    }
}
