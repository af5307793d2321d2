/*
 * Picks a skin when the default skin is requested: a seasonal DevExpress skin on the dates
 * Cl_HolidayChecker recognises, and the elmeTiaTheme default on any other day. All actual skin
 * changes are delegated to a wrapped Cl_DefaultSkinSetter.
 */
namespace elmeTia.Utilities.Initializer
{
    /// <summary>
    /// Chooses a seasonal DevExpress skin on fixed dates and otherwise the default elmeTiaTheme
    /// skin.
    /// </summary>
    public class Cl_HolidaySkinSetter : I_BaseSkinSetter
    {
        /// <summary>
        /// Kept for the lifetime of this setter so that the theme assembly is registered once, and
        /// so that all skin calls go through the same default setter.
        /// </summary>
        private Cl_DefaultSkinSetter vrcSkinSetter;

        public Cl_HolidaySkinSetter()
        {
            // Creating the default setter also registers the elmeTiaTheme skin assembly.
            vrcSkinSetter = new Cl_DefaultSkinSetter();
        }

        public void SetDefaultSkin()
        {
            var vlsHolidayChecker = new Cl_HolidayChecker();

            // Obsługujemy żądanie
            // 1. Walentynki 14.02
            // 2. Halloween 31.10
            // 3. Boże Narodzenie 24.12, 25.12, 26.12
            // 4. Pierwszy dzień wiosny 21.03
            // 5. Pierwszy dzień lata 21.06
            if (vlsHolidayChecker.IsHaloween())
            {
                SetSkin(E_DevExpressSkin.Pumpkin);
            }
            else if (vlsHolidayChecker.IsChristmas())
            {
                SetSkin(E_DevExpressSkin.Xmas);
            }
            else if (vlsHolidayChecker.IsSummer())
            {
                SetSkin(E_DevExpressSkin.Summer);
            }
            else if (vlsHolidayChecker.IsSpring())
            {
                SetSkin(E_DevExpressSkin.Spring);
            }
            else if (vlsHolidayChecker.IsValentinesDay())
            {
                SetSkin(E_DevExpressSkin.Valentine);
            }
            else
            {
                // On ordinary days this sets elmeTiaTheme as both skin and palette.
                vrcSkinSetter.SetDefaultSkin();
            }
        }

        public void SetSkin(string vrpSkinName)
        {
            vrcSkinSetter.SetSkin(vrpSkinName);
        }

        /// <summary>
        /// Maps the enum to DevExpress skin names and applies them without a palette. Blue and any
        /// unlisted value both end up as "Blue".
        /// </summary>
        private void SetSkin(E_DevExpressSkin vrpSkin)
        {
            switch (vrpSkin)
            {
                case E_DevExpressSkin.Blue:
                    SetSkin("Blue");
                    break;
                case E_DevExpressSkin.Valentine:
                    SetSkin("Valentine");
                    break;
                case E_DevExpressSkin.Xmas:
                    SetSkin("Xmas 2008 Blue");
                    break;
                case E_DevExpressSkin.Pumpkin:
                    SetSkin("Pumpkin");
                    break;
                case E_DevExpressSkin.Spring:
                    SetSkin("Springtime");
                    break;
                case E_DevExpressSkin.Summer:
                    SetSkin("Summer 2008");
                    break;
                default:
                    SetSkin("Blue");
                    break;
            }
        }
    }
}
