/*
 * Options for a wait indicator shown while saving: an on/off flag and two Polish captions with
 * defaults.
 */
namespace elmeTia.Controls.BaseForms.Utilities
{
    public class Cl_SaveLoaderOptions
    {
        public Cl_SaveLoaderOptions()
        {
            LoaderMainText = "Proszę czekać...";
            LoaderText = "Zapisywanie...";
        }
        
        public bool SaveLoaderEnabled { get; set; }

        public string LoaderMainText { get; set; }

        public string LoaderText { get; set; }
    }
}
