/*
 * A DevExpress drop-down button whose IsModernView flag switches between a flat look with a grey
 * border and white background, and the default look and feel. The setter applies or releases the
 * appearance settings, stores the flag and invalidates the control. OnPaint reads the stored flag
 * and draws a border over the base painting.
 */
namespace elmeTia.Controls.BaseForms.View
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Klasa definująca oboiekt przycisku używanego w systemie
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_FormButton : DropDownButton
    {
        /// <summary>
        /// Flaga kopntrolująca czy czy formularz jest w nowy sposób
        /// </summary>
        private bool vrcIsModernView;

        /// <summary>
        /// Inicjalizacja obiektu klasy <see cref="Cl_FormButton"/>
        /// </summary>
        public Cl_FormButton() : base()
        {
            this.DropDownArrowStyle = DropDownArrowStyle.Show;
            // Set through the property rather than the field, so the modern appearance settings
            // are applied at construction.
            this.IsModernView = true;
        }

        /// <inheritdoc/>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The border is drawn after base.OnPaint so it lies on top of the default painting.
            if (vrcIsModernView)
            {
                var vrlGraph = e.Graphics;
                // DrawRectangle's outline reaches one pixel past the given size, so a 100x30 clip
                // area becomes 99x29 to keep the border inside.
                var vrlRectangle = new System.Drawing.Rectangle(e.ClipRectangle.Location, new Size(e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1));
                vrlGraph.DrawRectangle(new Pen(this.Appearance.BorderColor), vrlRectangle);
            }
        }

        /// <summary>
        /// Właściwość odpowiedzialna odpowiednie wyświetlanie w zależności od wyglądu formularza
        /// </summary>
        [Browsable(true)]
        [Category("elmeTia")]
        [DefaultValue(true)]
        public bool IsModernView
        {
            get
            {
                return vrcIsModernView;
            }

            set
            {
                if (value)
                {
                    this.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
                    this.Appearance.Options.UseBorderColor = true;
                    // The default look and feel is switched off so that the UltraFlat style takes
                    // effect.
                    this.LookAndFeel.UseDefaultLookAndFeel = false;
                    this.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
                    this.Appearance.BackColor = Color.White;
                }
                else
                {
                    this.Appearance.Options.UseBorderColor = false;
                    this.LookAndFeel.UseDefaultLookAndFeel = true;
                }

                vrcIsModernView = value;
                // Invalidate forces a repaint, so OnPaint sees the new flag.
                this.Invalidate();
            }
        }
    }
}
