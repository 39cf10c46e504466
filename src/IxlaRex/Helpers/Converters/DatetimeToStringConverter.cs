/*
 * Binding converter between DateTime and the fixed Formato text, formatted with the invariant
 * culture so the output does not follow the chosen language. Back-conversion hands the text to
 * Helper.ObtenerFechaDateTime; a value that is not a string reaches it as null.
 */
using System.Globalization;

namespace IxlaRex.Helpers.Converters;

/// <summary>
/// Fecha a texto "dd/MM/yyyy HH:mm" y vuelta.
/// </summary>
public class DatetimeToStringConverter : IValueConverter
{
    public const string Formato = "dd/MM/yyyy HH:mm";

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is DateTime fecha ? fecha.ToString(Formato, CultureInfo.InvariantCulture) : value?.ToString() ?? string.Empty;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        Helper.ObtenerFechaDateTime(value as string);
}
