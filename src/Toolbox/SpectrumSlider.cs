using System.Windows.Controls;
using System.Windows.Media;

namespace Toolbox
{
    /// <summary>
    /// The hue slider of ColorTuner. Its background shows the hue that each position gives;
    /// ColorTuner reads the hue reversed, as 360 minus the slider's value.
    /// </summary>
    public class SpectrumSlider : Slider
    {
        public SpectrumSlider()
        {
            LinearGradientBrush spectrum = new LinearGradientBrush();
            for (int i = 0; i <= 6; i++)
            {
                spectrum.GradientStops.Add(new GradientStop(ColorUtilities.ConvertHsvToRgb(360 - i * 60, 1, 1, 1), i / 6d));
            }
            Background = spectrum;
        }
    }
}
