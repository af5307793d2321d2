/*
 * Applies DevExpress skins through UserLookAndFeel.Default after registering the assembly that
 * contains the elmeTiaTheme skin.
 */
namespace elmeTia.Utilities.Initializer
{
    public class Cl_DefaultSkinSetter : I_BaseSkinSetter
    {
        public Cl_DefaultSkinSetter()
        {
            // Each instance registers the theme assembly, so "elmeTiaTheme" is known before
            // SetDefaultSkin uses it.
            var vlsAssembly = typeof(DevExpress.UserSkins.elmeTiaTheme).Assembly;
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(vlsAssembly);
        }

        public virtual void SetDefaultSkin()
        {
            // The same name serves as both the skin and the palette.
            SetSkinAndPalette("elmeTiaTheme", "elmeTiaTheme");
        }

        public virtual void SetSkin(string vrpSkinName)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(vrpSkinName);
        }

        public virtual void SetSkinAndPalette(string vrpSkinName, string vrpPaletteName)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(vrpSkinName, vrpPaletteName);
        }
    }
}
