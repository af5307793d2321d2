/*
 * Restyles DevExpress buttons from a given colour set. For each SimpleButton it can recolour the
 * image to the primary colour through the injected icon changer. Buttons other than Cl_FormButton
 * can also get a flat white look, with a grey border drawn by a Paint handler. Both steps are on
 * by default and are switched by SetIconColors and SetModernButtons. A null colour set leaves
 * every control untouched.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;

namespace elmeTia.Controls.BaseForms.Utilities.ColorChangers
{
    /// <summary>
    /// Klasa ustawiająca kolory dla kontrolek
    /// </summary>
    public class Cl_ControlsColorChanger : I_ControlsColorChanger
    {
        #region Private members
        private readonly I_IconColorChanger vrcIconColorChanger;
        #endregion

        #region Properties
        public bool SetIconColors { get; set; }

        public bool SetModernButtons { get; set; }
        #endregion

        #region Constructor
        public Cl_ControlsColorChanger(I_IconColorChanger vrpIconColorChanger)
        {
            vrcIconColorChanger = vrpIconColorChanger;
            SetIconColors = SetModernButtons = true;
        }
        #endregion


        #region ** interface implementation **

        public void ChangeControlsColors(Cl_ControlColors vrpControlColors, IEnumerable<Control> vrpControls)
        {
            if (vrpControlColors != null)
            {
                foreach (var vlControl in vrpControls)
                {
                    if (vlControl != null)
                    {
                        if (SetIconColors && vlControl is SimpleButton)
                        {
                            SimpleButton vlButton = vlControl as SimpleButton;
                            vlButton.Image = vrcIconColorChanger.ChangeIconColor(vrpControlColors.PrimaryColor, vlButton.Image);
                        }

                        // GetType() compares the exact type, so only Cl_FormButton itself is
                        // excluded; classes derived from it still get the modern style.
                        if(SetModernButtons && vlControl is SimpleButton && vlControl.GetType() != typeof(Cl_FormButton))
                        {
                            SimpleButton vlSimpleButton = vlControl as SimpleButton;

                            // The handler reads BorderColor at paint time, so it draws whatever
                            // colour is set then, here the grey assigned below.
                            vlSimpleButton.Paint += (vrpSender, vrpArgs) =>
                            {
                                Graphics vlGraphics = vrpArgs.Graphics;

                                // One pixel is taken off the width and the height because
                                // DrawRectangle includes its right and bottom edges. For example,
                                // a 75×23 clip is drawn as a 74×22 outline that stays inside it.
                                Rectangle vlRectangle = new Rectangle(vrpArgs.ClipRectangle.Location, new Size(vrpArgs.ClipRectangle.Width - 1, vrpArgs.ClipRectangle.Height - 1));

                                vlGraphics.DrawRectangle(new Pen((vrpSender as SimpleButton).Appearance.BorderColor), vlRectangle);
                            };

                            vlSimpleButton.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
                            vlSimpleButton.Appearance.Options.UseBorderColor = true;

                            vlSimpleButton.LookAndFeel.UseDefaultLookAndFeel = false;
                            vlSimpleButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;

                            vlSimpleButton.Appearance.BackColor = Color.White;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
