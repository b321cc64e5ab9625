/*
 * A user control that turns four sliders (hue, saturation, brightness, transparency) into a Color
 * held in the TunedColor dependency property, and can push a Color back onto the sliders. Slider
 * changes after loading recompute the color and raise the bubbling ColorTuned routed event. The
 * Loaded handler does the first computation, because changes made before loading are ignored. The
 * hue slider runs inverted, so the hue is 360 minus the slider value and the slider value is 360
 * minus the hue.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace Toolbox
{
    public partial class ColorTuner : UserControl
    {
        public static readonly DependencyProperty TunedColorProperty =
  DependencyProperty.Register("TunedColor", typeof(Color),
  typeof(ColorTuner), new PropertyMetadata(Colors.Transparent));

        // Create a custom routed event. By convention, the name ends with "Event".  
        public static readonly RoutedEvent ColorTunedEvent = EventManager.RegisterRoutedEvent("ColorTuned", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ColorTuner));


        public ColorTuner()
        {
            InitializeComponent();
        }

        private void ColorTunerUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateTunedColorFromSliders();
        }

        private void UpdateTunedColorFromSliders()
        {
            // Hue is inverted before conversion, so a hue slider at 90 gives a hue of 270, while
            // saturation, brightness and transparency are passed as they are.
            this.SetValue(ColorTuner.TunedColorProperty, ColorUtilities.ConvertHsvToRgb(360d - sldrHue.Value, sldrSaturation.Value, sldrBrightness.Value,sldrTransparency.Value));
        }

        #region Properties

        public double Saturation
        {
            get
            {
                return sldrSaturation.Value;
            }
            set
            {
                sldrSaturation.Value = value;
            }
        }

        public double Brightness
        {
            get
            {
                return sldrBrightness.Value;
            }
            set
            {
                sldrBrightness.Value = value;
            }
        }


        public Color TunedColor
        {
            get
            {
                return (Color)GetValue(ColorTuner.TunedColorProperty);
            }
            set
            {
                // Assigning the current color does nothing; only a different color updates the
                // property and the sliders. Values written straight to TunedColorProperty, such as
                // by a binding, skip this accessor and leave the sliders unchanged.
                if ((Color)GetValue(ColorTuner.TunedColorProperty) != value)
                {
                    this.SetValue(ColorTuner.TunedColorProperty, value);
                UpdateSliders(value);
            }
            }
        }

        #endregion Properties

        #region Events

        // Provide CLR accessors for the event
        public event RoutedEventHandler ColorTuned
        {
            add { AddHandler(ColorTunedEvent, value); }
            remove { RemoveHandler(ColorTunedEvent, value); }
        }

        // This method raises the ColorTuned event
        protected virtual void OnColorTuned(RoutedEventArgs args)
        {
            RaiseEvent(args);
        }
        #endregion Events

        protected void sldrHSV_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Before Loaded, slider changes such as initial values neither update the color nor
            // raise ColorTuned.
            if (this.IsLoaded)
            {
                UpdateTunedColorFromSliders();

                //Fire a custom event
                RoutedEventArgs newEventArgs = new RoutedEventArgs(ColorTunedEvent, this);
                this.OnColorTuned(newEventArgs);
            }
            
        }

        private void UpdateSliders(Color clrNew)
        {
            HsvColor hsv = ColorUtilities.ConvertRgbToHsv(clrNew.R, clrNew.G, clrNew.B);
            // Reverses the hue inversion used in UpdateTunedColorFromSliders. Alpha is scaled to
            // the range 0 to 1, so A = 255 gives 1 and A = 51 gives 0.2.
            sldrHue.Value = 360 - hsv.H;
            sldrSaturation.Value = hsv.S;
            sldrBrightness.Value = hsv.V;
            sldrTransparency.Value = (double)clrNew.A/255;
        }
    }
}
