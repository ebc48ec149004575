/*
 * Converts a bound value to a quarter of itself minus one, for one-way WPF bindings.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Config_SCCMTSPSI
{
    public class SizeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double size = double.Parse(value.ToString());
            // For example, a size of 100 becomes 0.25 × 100 − 1 = 24.
            return (0.25 * size - 1);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
