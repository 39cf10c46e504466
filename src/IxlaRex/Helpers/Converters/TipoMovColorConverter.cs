using System.Globalization;

namespace IxlaRex.Helpers.Converters;

/// <summary>
/// Color de fondo según el tipo de movimiento: carga (C) o descarga (D).
/// </summary>
public class TipoMovColorConverter : IValueConverter
{
    public static Color ColorDe(string tipusMov) => tipusMov switch
    {
        "C" => Color.FromArgb("#E3F2FD"),
        "D" => Color.FromArgb("#FFF3E0"),
        _ => Colors.White
    };

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => ColorDe(value as string);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
