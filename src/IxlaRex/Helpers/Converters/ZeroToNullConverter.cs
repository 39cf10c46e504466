using System.Globalization;

namespace IxlaRex.Helpers.Converters;

/// <summary>
/// Un cero no se muestra: se convierte en nulo.
/// </summary>
public class ZeroToNullConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is 0 or 0L or 0f or 0d or 0m ? null : value;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        value ?? 0;
}
