// Stand-in for MAUI's type converters: turns XAML text and bound values into the type a property wants
// (enums and flags, numbers, Color, Brush, Thickness, LayoutOptions, GridLength lists, ImageSource, Keyboard, ...).
using System.Globalization;
using System.Reflection;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui.Controls;

internal static class TypeConversion
{
    static readonly Dictionary<string, double> namedFontSizes = new(StringComparer.OrdinalIgnoreCase)
    {
        ["Default"] = 14, ["Micro"] = 10, ["Small"] = 12, ["Medium"] = 17, ["Large"] = 22,
        ["Body"] = 16, ["Header"] = 14, ["Title"] = 24, ["Subtitle"] = 20, ["Caption"] = 12,
    };

    public static bool TryConvert(object? value, Type type, out object? result)
    {
        try
        {
            result = ConvertTo(value, type);
            return true;
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException or ArgumentException)
        {
            result = null;
            return false;
        }
    }

    public static object? ConvertTo(object? value, Type type, string? member = null)
    {
        var underlying = Nullable.GetUnderlyingType(type);
        if (value == null) return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
        if (type.IsInstanceOfType(value)) return value;
        if (value is string s) return FromString(s, type, null, member);
        type = underlying ?? type;
        if (type.IsEnum) return Enum.ToObject(type, value);
        if (type == typeof(Brush) && value is Color c) return new SolidColorBrush(c);
        if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type)) return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        if (type == typeof(string)) return value.ToString();
        throw new InvalidCastException($"Cannot convert {value.GetType().Name} to {type.Name}.");
    }

    /// <summary>Converts XAML text; resolveType maps a XAML type name (with prefix) to a type.</summary>
    public static object? FromString(string text, Type type, Func<string, Type>? resolveType, string? member = null)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        var s = text.Trim();
        if (type == typeof(string) || type == typeof(object)) return text;
        if (type.IsEnum) return Enum.Parse(type, s, ignoreCase: true);
        if (type == typeof(bool)) return bool.Parse(s);
        if (type == typeof(double) && member == "FontSize" && namedFontSizes.TryGetValue(s, out var size)) return size;
        if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
        if (type == typeof(Color)) return ParseColor(s);
        if (type == typeof(Brush)) return new SolidColorBrush(ParseColor(s));
        if (type == typeof(Thickness)) return Numbers(s) switch
        {
            [var u] => new Thickness(u),
            [var h, var v] => new Thickness(h, v),
            [var l, var t, var r, var b] => new Thickness(l, t, r, b),
            _ => throw new FormatException($"'{s}' is not a Thickness.")
        };
        if (type == typeof(GridLength)) return ParseGridLength(s);
        if (type == typeof(RowDefinitionCollection))
            return new RowDefinitionCollection(s.Split(',').Select(p => new RowDefinition(ParseGridLength(p))).ToArray());
        if (type == typeof(ColumnDefinitionCollection))
            return new ColumnDefinitionCollection(s.Split(',').Select(p => new ColumnDefinition(ParseGridLength(p))).ToArray());
        // Every text becomes a file source here; MAUI's converter instead turns an absolute URI
        // that is not a file URI into a URI source.
        if (type == typeof(ImageSource)) return ImageSource.FromFile(s);
        // Only the exact texts VerticalGrid and HorizontalGrid are accepted here; MAUI's converter
        // also accepts VerticalList and HorizontalList, and a span after a comma, as in
        // "VerticalGrid, 2".
        if (type == typeof(IItemsLayout))
            return new GridItemsLayout(s == "VerticalGrid" ? ItemsLayoutOrientation.Vertical : s == "HorizontalGrid" ? ItemsLayoutOrientation.Horizontal
                : throw new FormatException($"'{s}' is not a grid items layout."));
        if (type == typeof(Type) && resolveType != null) return resolveType(s);
        const BindingFlags statics = BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase;
        var named = type.GetField(s, statics)?.GetValue(null) ?? type.GetProperty(s, statics)?.GetValue(null);
        if (named != null && type.IsInstanceOfType(named)) return named;
        throw new FormatException($"Cannot convert \"{text}\" into {type.FullName}.");
    }

    static double[] Numbers(string s) => s.Split(',').Select(p => double.Parse(p, NumberStyles.Float, CultureInfo.InvariantCulture)).ToArray();

    static GridLength ParseGridLength(string s)
    {
        s = s.Trim();
        if (s.Equals("Auto", StringComparison.OrdinalIgnoreCase)) return GridLength.Auto;
        if (s.EndsWith('*')) return new GridLength(s.Length == 1 ? 1 : double.Parse(s[..^1], CultureInfo.InvariantCulture), GridUnitType.Star);
        return new GridLength(double.Parse(s, CultureInfo.InvariantCulture));
    }

    static Color ParseColor(string s)
    {
        var named = typeof(Colors).GetField(s, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
        if (named != null) return (Color)named.GetValue(null)!;
        if (Color.TryParse(s, out var color)) return color;
        throw new FormatException($"'{s}' is not a color.");
    }
}
