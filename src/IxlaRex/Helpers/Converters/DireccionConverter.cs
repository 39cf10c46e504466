using System.Globalization;
using WsGestflota;

namespace IxlaRex.Helpers.Converters;

/// <summary>
/// Dirección de un lugar en una línea: dirección, código postal, provincia y país.
/// </summary>
public class DireccionConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is wLugar l
            ? string.Join(" - ", new[] { l.Direccion, l.CodPos, l.Provincia, l.Pais }.Where(p => !string.IsNullOrWhiteSpace(p)).Distinct())
            : value?.ToString() ?? string.Empty;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
