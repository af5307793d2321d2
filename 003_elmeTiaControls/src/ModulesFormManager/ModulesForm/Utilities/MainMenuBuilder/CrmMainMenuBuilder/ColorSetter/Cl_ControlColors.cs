/*
 * Derives two pale shades from a primary color. The primary is converted to HSV and only its hue
 * is kept; the secondary and third colors are then rebuilt at full brightness with saturation 0.07
 * and 0.03. Example: primary (255,0,0) has hue 0 and gives secondary (255,237,237) and third
 * (255,247,247).
 */
using System;
using System.Drawing;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter
{
    public class Cl_ControlColors
    {
        public Cl_ControlColors(Color vrpPrimaryColor)
        {
            PrimaryColor = vrpPrimaryColor;
            var vrlPrimaryColorHSV = ColorToHSV(vrpPrimaryColor);
            SecondaryColor = ColorFromHSV(vrlPrimaryColorHSV.Hue, 0.07, 1);
            ThirdColor = ColorFromHSV(vrlPrimaryColorHSV.Hue, 0.03, 1);
        }

        public Color PrimaryColor { get; private set; }
        public Color SecondaryColor { get; private set; }
        public Color ThirdColor { get; private set; }

        private class Cl_HSV
        {
            public Cl_HSV(double vrpHue, double vrpSaturation, double vrpValue)
            {
                Hue = vrpHue;
                Saturation = vrpSaturation;
                Value = vrpValue;
            }

            public double Hue { get; private set; }
            public double Saturation { get; private set; }
            public double Value { get; private set; }
        }

        private Cl_HSV ColorToHSV(Color color)
        {
            int max = Math.Max(color.R, Math.Max(color.G, color.B));
            int min = Math.Min(color.R, Math.Min(color.G, color.B));

            // Saturation is 1 minus min/max, with 0 for black so there is no division by zero, and
            // value is the largest channel scaled to 0..1. The hue comes from Color.GetHue, which
            // returns 0 for grays.
            double saturation = (max == 0) ? 0 : 1d - (1d * min / max);
            double value = max / 255d;
            return new Cl_HSV(color.GetHue(), saturation, value);
        }

        private Color ColorFromHSV(double hue, double saturation, double value)
        {
            // hi is the 60-degree hue sector, from 0 to 5, and f is the position within it; the
            // modulo turns a sector of 6 back into 0.
            int hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);

            value = value * 255;
            // Convert.ToInt32 rounds to the nearest integer, so 255 × 0.93 = 237.15 becomes 237.
            int v = Convert.ToInt32(value);
            int p = Convert.ToInt32(value * (1 - saturation));
            int q = Convert.ToInt32(value * (1 - f * saturation));
            int t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

            if (hi == 0)
                return Color.FromArgb(255, v, t, p);
            if (hi == 1)
                return Color.FromArgb(255, q, v, p);
            if (hi == 2)
                return Color.FromArgb(255, p, v, t);
            if (hi == 3)
                return Color.FromArgb(255, p, q, v);
            if (hi == 4)
                return Color.FromArgb(255, t, p, v);
            return Color.FromArgb(255, v, p, q);
        }
    }
}
