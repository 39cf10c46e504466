// Stand-in for Microsoft.Maui.Controls.Xaml's markup extensions and XAML attributes: IMarkupExtension,
// Binding, StaticResource, AppThemeBinding, RelativeSource, x:Type, DataTemplate.
using Microsoft.Maui.ApplicationModel;

namespace Microsoft.Maui.Controls.Xaml;

public interface IMarkupExtension
{
    object ProvideValue(IServiceProvider serviceProvider);
}

public interface IMarkupExtension<out T> : IMarkupExtension
{
    new T ProvideValue(IServiceProvider serviceProvider);
}

public class XamlParseException(string message) : Exception(message);

public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class)]
public sealed class XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) : Attribute
{
    public XamlCompilationOptions XamlCompilationOptions { get; } = xamlCompilationOptions;
}

[ContentProperty(nameof(Path))]
public sealed class BindingExtension : IMarkupExtension<BindingBase>
{
    public string Path { get; set; } = Binding.SelfPath;
    public BindingMode Mode { get; set; }
    public IValueConverter Converter { get; set; }
    public object ConverterParameter { get; set; }
    public string StringFormat { get; set; }
    public object Source { get; set; }

    public BindingBase ProvideValue(IServiceProvider serviceProvider) =>
        new Binding(Path, Mode, Converter, ConverterParameter, StringFormat, Source);

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}

/// <summary>A resource from the enclosing elements' resources, then the application's; missing fails loudly.</summary>
[ContentProperty(nameof(Key))]
public sealed class StaticResourceExtension : IMarkupExtension
{
    public string Key { get; set; }

    public object ProvideValue(IServiceProvider serviceProvider) => ((XamlServices)serviceProvider).Loader.FindResource(Key);
}

/// <summary>The value for the app's theme (the stand-in phone is light unless the app picks dark).</summary>
public sealed class AppThemeBindingExtension : IMarkupExtension
{
    public object Light { get; set; }
    public object Dark { get; set; }
    public object Default { get; set; }

    /// <summary>
    /// The value is picked once, when it is provided, and is not updated if the theme changes
    /// later, unlike MAUI, whose AppThemeBinding keeps the property in step with the theme.
    /// </summary>
    public object ProvideValue(IServiceProvider serviceProvider) =>
        (Application.Current?.RequestedTheme == AppTheme.Dark ? Dark : Light) ?? Default;
}

[ContentProperty(nameof(Mode))]
public sealed class RelativeSourceExtension : IMarkupExtension
{
    public RelativeBindingSourceMode Mode { get; set; } = RelativeBindingSourceMode.FindAncestor;
    public Type AncestorType { get; set; }

    public object ProvideValue(IServiceProvider serviceProvider) => new RelativeBindingSource(Mode, AncestorType);
}

[ContentProperty(nameof(TypeName))]
public sealed class TypeExtension : IMarkupExtension
{
    public string TypeName { get; set; }

    public object ProvideValue(IServiceProvider serviceProvider) => ((XamlServices)serviceProvider).ResolveType(TypeName);
}

[ContentProperty(nameof(TypeName))]
public sealed class DataTemplateExtension : IMarkupExtension
{
    public string TypeName { get; set; }

    public object ProvideValue(IServiceProvider serviceProvider) => new DataTemplate(((XamlServices)serviceProvider).ResolveType(TypeName));
}
