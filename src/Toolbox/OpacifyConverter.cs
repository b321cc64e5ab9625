/*
 * A one-way value converter that returns a Color with its alpha forced to 255, so (80, 10, 20, 30)
 * becomes (255, 10, 20, 30). Any non-Color value gives null, and ConvertBack throws, so bindings
 * using it cannot write back.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Toolbox
{
    public class OpacifyConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            if (value.GetType() == typeof(Color))
            {
                Color clrResult = (Color)value;
                clrResult.A = 255;
                return clrResult;
            }
            else return null;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
