/*
 * Builds a multi-binding pairing the bound value with the format string looked up by key on the
 * localization manager, and formats them in its own Convert.
 */
using System.Globalization;
using Microsoft.Maui.Controls.Xaml;

namespace IxlaRex;

/// <summary>
/// {loc:TranslateBinding Path=..., TranslateFormat=Key}: el valor enlazado dentro del formato traducido.
/// </summary>
[ContentProperty(nameof(Path))]
public class TranslateBindingExtension : IMarkupExtension<BindingBase>, IMultiValueConverter
{
    /// <summary>
    /// Default "." binds the whole binding context.
    /// </summary>
    public string Path { get; set; } = ".";

    public string TranslateFormat { get; set; }

    public BindingBase ProvideValue(IServiceProvider serviceProvider) => new MultiBinding
    {
        Bindings =
        {
            new Binding(Path),
            new Binding($"[{TranslateFormat}]", BindingMode.OneWay, source: LocalizationResourceManager.Instance)
        },
        Converter = this
    };

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);

    /// <summary>
    /// values[0] is the bound value and values[1] the format; a null or non-string format falls
    /// back to "{0}", e.g. showing 5 as "5".
    /// </summary>
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
        string.Format(values[1] as string ?? "{0}", values[0]);

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
