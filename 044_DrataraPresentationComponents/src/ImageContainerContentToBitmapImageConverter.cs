/*
 * Binding converter that unwraps a BitmapImageWithDateTime into its BitmapImage for display; any
 * other value, including null, gives null. Conversion is one-way, since ConvertBack always returns
 * null.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace Dratara.Presentation.Components
{
    [ValueConversion(typeof(object), typeof(BitmapImage))]
    public class ImageContainerContentToBitmapImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The as-cast gives null for other types instead of throwing.
            var bitmapImageWithDateTime = value as BitmapImageWithDateTime;
            if (bitmapImageWithDateTime == null)
                return null;
            return bitmapImageWithDateTime.Image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
