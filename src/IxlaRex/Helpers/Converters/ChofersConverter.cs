using System.Globalization;
using WsGestflota;

namespace IxlaRex.Helpers.Converters;

/// <summary>
/// Nombres de los chóferes de un camión separados por comas.
/// </summary>
public class ChofersConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is IEnumerable<Chofer> choferes ? string.Join(", ", choferes.Select(c => c.Descripcio)) : string.Empty;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
