/*
 * Negates a bool in both directions; anything that is not exactly true, including null, becomes
 * true.
 */
using System.Globalization;

namespace IxlaRex.Helpers.Converters;

public class InverseBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;
}
