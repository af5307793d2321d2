/*
 * Hands out style managers through the I_StyleManager interface; each call builds a new instance,
 * so no two returned managers share state.
 */
namespace elmeTia.Controls.Touch.Utils
{
    public class Cl_StyleFactory
    {
        public I_StyleManager GetGreenTileManager()
        {
            return new Cl_GreenTileStyleManager();
        }

        public I_StyleManager GetLabelManager()
        {
            return new Cl_LabelManager();
        }

        public I_StyleManager GetNavigationLabelManager()
        {
            return new Cl_NavigationLabelManager();
        }
    }
}
