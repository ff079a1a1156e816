using System;
using System.Drawing;

namespace PLCEx.Control.Extensions
{
    public static class ColorExtensions
    {
        /// <summary>
        /// The colour opposite on the HSL hue circle (hue + 180°), with the same saturation,
        /// lightness and alpha. A grey has no hue and comes back unchanged.
        /// </summary>
        public static Color HslComplement(this Color color)
        {
            double h = (color.GetHue() + 180) % 360 / 360;
            double s = color.GetSaturation();
            double l = color.GetBrightness();
            double q = l < 0.5 ? l * (1 + s) : l + s - l * s;
            double p = 2 * l - q;
            return Color.FromArgb(color.A, HueToByte(p, q, h + 1.0 / 3), HueToByte(p, q, h), HueToByte(p, q, h - 1.0 / 3));
        }

        private static int HueToByte(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            double v;
            if (t < 1.0 / 6) v = p + (q - p) * 6 * t;
            else if (t < 1.0 / 2) v = q;
            else if (t < 2.0 / 3) v = p + (q - p) * (2.0 / 3 - t) * 6;
            else v = p;
            return (int)Math.Round(v * 255);
        }
    }
}
