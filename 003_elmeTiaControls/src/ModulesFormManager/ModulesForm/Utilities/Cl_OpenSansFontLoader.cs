/*
 * Six loaders, each bound to one font embedded in this project's resources under a fixed name.
 * LoadFont passes the resource manager and that name to a private Cl_FontLoader, and Dispose
 * passes the same name back to the same loader. Each class owns its own Cl_FontLoader instance, so
 * one loader's Dispose goes only to the Cl_FontLoader that loaded its font. Apart from the
 * resource name, all six classes are identical.
 */
using System;
using System.Drawing;

using elmeTia.Utilities.FontLoader;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities
{
    /// <summary>
    /// Loader for the "OpenSans_Regular" resource.
    /// </summary>
    public class Cl_OpenSansFontLoader : I_FontLoader, IDisposable
    {
        /// <summary>
        /// Each loader creates its own helper, so dispose the same instance that produced the font.
        /// </summary>
        private readonly Cl_FontLoader vrcFontLoader = new Cl_FontLoader();

        public FontFamily LoadFont()
        {
            // The resource name here must match the one passed to Dispose below.
            return vrcFontLoader.LoadFont(Properties.Resources.ResourceManager, "OpenSans_Regular");
        }

        public void Dispose()
        {
            vrcFontLoader.Dispose("OpenSans_Regular");
        }
    }

    /// <summary>
    /// Loader for the "Roboto_Bold" resource.
    /// </summary>
    public class Cl_RobotoBoldFontLoader : I_FontLoader, IDisposable
    {
        private readonly Cl_FontLoader vrcFontLoader = new Cl_FontLoader();

        public FontFamily LoadFont()
        {
            return vrcFontLoader.LoadFont(Properties.Resources.ResourceManager, "Roboto_Bold");
        }

        public void Dispose()
        {
            vrcFontLoader.Dispose("Roboto_Bold");
        }
    }

    /// <summary>
    /// Loader for the "Roboto_Regular" resource.
    /// </summary>
    public class Cl_RobotoRegularFontLoader : I_FontLoader, IDisposable
    {
        private readonly Cl_FontLoader vrcFontLoader = new Cl_FontLoader();

        public FontFamily LoadFont()
        {
            return vrcFontLoader.LoadFont(Properties.Resources.ResourceManager, "Roboto_Regular");
        }

        public void Dispose()
        {
            vrcFontLoader.Dispose("Roboto_Regular");
        }
    }

    /// <summary>
    /// Loader for the "Roboto_Light" resource.
    /// </summary>
    public class Cl_RobotoLightFontLoader : I_FontLoader, IDisposable
    {
        private readonly Cl_FontLoader vrcFontLoader = new Cl_FontLoader();

        public FontFamily LoadFont()
        {
            return vrcFontLoader.LoadFont(Properties.Resources.ResourceManager, "Roboto_Light");
        }

        public void Dispose()
        {
            vrcFontLoader.Dispose("Roboto_Light");
        }
    }

    /// <summary>
    /// Loader for the "Roboto_Medium" resource.
    /// </summary>
    public class Cl_RobotoMediumFontLoader : I_FontLoader, IDisposable
    {
        private readonly Cl_FontLoader vrcFontLoader = new Cl_FontLoader();

        public FontFamily LoadFont()
        {
            return vrcFontLoader.LoadFont(Properties.Resources.ResourceManager, "Roboto_Medium");
        }

        public void Dispose()
        {
            vrcFontLoader.Dispose("Roboto_Medium");
        }
    }

    /// <summary>
    /// Loader for the "Roboto_Thin" resource.
    /// </summary>
    public class Cl_RobotoThinFontLoader : I_FontLoader, IDisposable
    {
        private readonly Cl_FontLoader vrcFontLoader = new Cl_FontLoader();

        public FontFamily LoadFont()
        {
            return vrcFontLoader.LoadFont(Properties.Resources.ResourceManager, "Roboto_Thin");
        }

        public void Dispose()
        {
            vrcFontLoader.Dispose("Roboto_Thin");
        }
    }
}
