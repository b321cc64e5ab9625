/*
 * Converts colours between HSV and WPF RGB colours, with bytes for the channels. ConvertHsvToRgb
 * places the hue in one of six 60-degree sectors and spreads the chroma over two channels.
 * ConvertRgbToHsv reverses this from byte channels, and SpectrumSlider draws its gradient with
 * ConvertHsvToRgb.
 */
using System;
using System.Windows.Media;

namespace Toolbox
{
    /// <summary>
    /// A colour as hue (0 to 360), saturation and value (0 to 1).
    /// </summary>
    public struct HsvColor
    {
        public double H;
        public double S;
        public double V;
    }

    public static class ColorUtilities
    {
        /// <summary>
        /// Hue runs 0 to 360 (360 is the same as 0); saturation, brightness and alpha run 0 to 1.
        /// </summary>
        public static Color ConvertHsvToRgb(double hue, double saturation, double brightness, double alpha)
        {
            // Hue 360 wraps to 0. For example, hue 90 with saturation and brightness 1 gives h
            // 1.5, chroma 1, x 0.5 and m 0, so sector 1 gives the bytes 128, 255, 0.
            double h = (hue % 360) / 60;
            double chroma = brightness * saturation;
            double x = chroma * (1 - Math.Abs(h % 2 - 1));
            double m = brightness - chroma;
            double r = 0, g = 0, b = 0;
            switch ((int)h)
            {
                case 0: r = chroma; g = x; break;
                case 1: r = x; g = chroma; break;
                case 2: g = chroma; b = x; break;
                case 3: g = x; b = chroma; break;
                case 4: r = x; b = chroma; break;
                // Covers sector 5, hues 300 up to 360.
                default: r = chroma; b = x; break;
            }
            return Color.FromArgb(ToByte(alpha), ToByte(r + m), ToByte(g + m), ToByte(b + m));
        }

        public static HsvColor ConvertRgbToHsv(byte red, byte green, byte blue)
        {
            double r = red / 255d, g = green / 255d, b = blue / 255d;
            double max = Math.Max(r, Math.Max(g, b));
            double delta = max - Math.Min(r, Math.Min(g, b));
            double h = 0;
            // A grey has delta 0, so its hue stays 0.
            if (delta > 0)
            {
                if (max == r) h = (g - b) / delta;
                else if (max == g) h = (b - r) / delta + 2;
                else h = (r - g) / delta + 4;
                h *= 60;
                // Red 255, green 0, blue 128 gives about -0.5 here, -30 degrees after scaling, so
                // 330.
                if (h < 0) h += 360;
            }
            return new HsvColor { H = h, S = max == 0 ? 0 : delta / max, V = max };
        }

        private static byte ToByte(double value)
        {
            return (byte)Math.Round(value * 255);
        }
    }
}
