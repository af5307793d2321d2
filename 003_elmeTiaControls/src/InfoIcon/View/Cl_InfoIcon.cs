/*
 * Shows a 16×16 info icon and pops a DevExpress hint with InfoText, and InfoTitle if it is set,
 * while the mouse moves over the control. The hint hides when the mouse leaves. The hint
 * controller is created in InitializeComponent inside the components container, so Dispose
 * releases it with the container. SetControlsColor recolours the current background image through
 * an icon colour changer taken from the application's modules factory.
 */
using DevExpress.Utils;
using elmeTia.Controls.BaseForms.Utilities.ColorChangers;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace elmeTia.Controls.InfoIcon.View
{
    /// <summary>
    /// While InfoText is null or empty the icon is still drawn, but mouse movement shows nothing.
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_InfoIcon: UserControl,I_ColorizableControl
    {
        /// <summary>
        /// Owns vruToolTip, which is created with this container as its owner, so disposing the
        /// container also disposes the hint controller.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set up with AllowHtmlText and the SuperTip type, so InfoText and InfoTitle may contain
        /// HTML markup.
        /// </summary>
        private ToolTipController vruToolTip;

        /// <summary>
        /// Konstruktor ...
        /// </summary>
        public Cl_InfoIcon()
        {
            // Must run before any mouse event, because OnMouseMove and OnMouseLeave use vruToolTip
            // without a null check.
            this.InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Getter i setter dla treści wyświetlanej w tooltipie
        /// </summary>
        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Tekst wyświetlany po najechaniu myszką na kontrolkę")]
        [EditorAttribute(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
        public string InfoText 
        { 
            // Null by default, so a fresh control shows no hint until this is set.
            get; 
            set;
        }

        /// <summary>
        /// Getter i setter dla nagłówka tooltip'a
        /// </summary>
        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Tytuł wyświetlany po najechaniu myszką na kontrolkę (niewymagane)")]
        
        public string InfoTitle
        {
            // Optional. When it is null or empty, OnMouseMove uses the ShowHint overload without a
            // title.
            get;
            set;
        }
        #endregion
        #region Protected  

        /// <summary>
        /// Metoda wywoływana przy najechaniu kursorem myszki na obszar kontrolki
        /// </summary>
        /// <param name="e">Argumenty eventu</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The base handler runs first, so MouseMove subscribers still get the event whether or
            // not a hint is shown.
            base.OnMouseMove(e);
            // With an empty or null InfoText the method does nothing more, even if InfoTitle is
            // set.
            if (!String.IsNullOrEmpty(this.InfoText))
            {
                if (String.IsNullOrEmpty(this.InfoTitle))
                {
                    // MousePosition is the static cursor position in screen coordinates, not
                    // e.Location relative to this control. It is passed again on every move, so
                    // each call gets the current cursor spot.
                    this.vruToolTip.ShowHint(this.InfoText, MousePosition);
                }
                else
                {
                    // The same call as above, with InfoTitle added as the heading.
                    this.vruToolTip.ShowHint(this.InfoText, this.InfoTitle, MousePosition);
                }
            }
        }

        /// <summary>
        /// Metoda wywoływana przy wyjechaniu kursorem myszki poza obszar kontrolki
        /// </summary>
        /// <param name="e">Argumenty eventu</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Called on every leave, even when no hint was shown because InfoText was empty.
            this.vruToolTip.HideHint();
        }

        /// <summary>
        /// Metoda zwalniająca zasoby kontrolki
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Public

        /// <summary>
        /// Koloruje ikonę z informacjami
        /// </summary>
        /// <param name="vrpControlColors">Kolory, które będą wstawiane do głównej kontrolki oraz jej elementów, bazując na kolorze głównym kontrolki</param>
        public void SetControlsColor(Cl_ControlColors vrpControlColors)
        {
            // The colour changer is fetched from the factory on every call and is not cached.
            I_IconColorChanger vrlIconColorChanger = Cl_ApplicationMainFactory.GetModulesFactory().GetIconColorChanger();
            // The input is the current BackgroundImage, not the original resource, so a second
            // call recolours the image that the first call already recoloured.
            this.BackgroundImage = vrlIconColorChanger.ChangeIconColor(vrpControlColors.PrimaryColor, this.BackgroundImage);
        }
        #endregion

        #region Inicjalizacja
        /// <summary>
        /// Gives the control its fixed 16×16 size, a transparent background, the centered info_16
        /// resource as background image, and double buffering.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vruToolTip = new ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // vruToolTip
            // 
            this.vruToolTip.AllowHtmlText = true;
            this.vruToolTip.AutoPopDelay = 500000000;
            this.vruToolTip.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // Cl_InfoIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::elmeTia.Controls.Properties.Resources.info_16;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.DoubleBuffered = true;
            this.Name = "Cl_InfoIcon";
            this.Size = new System.Drawing.Size(16, 16);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
