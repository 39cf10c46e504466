// Stand-in for Microsoft.Maui.Controls bindings: Binding (path, mode, converter, string format, source, relative
// source) and the expression that follows INotifyPropertyChanged along the path, both ways, on the UI thread.
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using Maui.StandIn;

namespace Microsoft.Maui.Controls;

public interface IValueConverter
{
    object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
}

public interface IMultiValueConverter
{
    object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);
    object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture);
}

/// <summary>
/// Unlike MAUI's BindingBase, this stub has no FallbackValue or TargetNullValue: a path that cannot
/// be resolved always sets the property's default value, and a null source value goes to the
/// converter or type conversion as it is.
/// </summary>
public abstract class BindingBase
{
    public BindingMode Mode { get; set; }
    public string StringFormat { get; set; }
}

public enum RelativeBindingSourceMode { Self, FindAncestor, FindAncestorBindingContext }

public sealed class RelativeBindingSource
{
    public RelativeBindingSource(RelativeBindingSourceMode mode, Type? ancestorType = null)
    {
        Mode = mode;
        AncestorType = ancestorType;
    }

    public RelativeBindingSourceMode Mode { get; }
    public Type? AncestorType { get; }
}

public sealed class Binding : BindingBase
{
    public const string SelfPath = ".";

    /// <summary>
    /// Unlike MAUI's Binding, which also has a parameterless constructor and throws on a null or
    /// blank path, this stub has only this constructor and checks nothing. A blank path splits into
    /// no parts, so it binds to the source itself, just as "." does.
    /// </summary>
    public Binding(string path, BindingMode mode = BindingMode.Default, IValueConverter? converter = null, object? converterParameter = null,
        string? stringFormat = null, object? source = null)
    {
        Path = path;
        Mode = mode;
        Converter = converter!;
        ConverterParameter = converterParameter!;
        StringFormat = stringFormat!;
        Source = source!;
    }

    public string Path { get; set; } = SelfPath;
    public IValueConverter Converter { get; set; }
    public object ConverterParameter { get; set; }
    public object Source { get; set; }
}

/// <summary>Several bindings whose values a converter (or the string format) makes into one.</summary>
public sealed class MultiBinding : BindingBase
{
    public IList<BindingBase> Bindings { get; } = new List<BindingBase>();
    public IMultiValueConverter Converter { get; set; }
    public object ConverterParameter { get; set; }
}

internal interface IBindingExpression
{
    bool IsRelative { get; }
    void Apply();
    void Detach();
}

/// <summary>Each inner binding feeds a hidden property of the target; any change recomputes the value.</summary>
internal sealed class MultiBindingExpression : IBindingExpression
{
    readonly BindableObject target;
    readonly BindableProperty property;
    readonly MultiBinding binding;
    readonly Layer layer;
    readonly BindableProperty[] parts;
    bool ready;

    public MultiBindingExpression(BindableObject target, BindableProperty property, MultiBinding binding, Layer layer)
    {
        (this.target, this.property, this.binding, this.layer) = (target, property, binding, layer);
        parts = binding.Bindings.Select((_, i) => BindableProperty.Create($"MultiBinding{i}", typeof(object), typeof(MultiBinding),
            propertyChanged: (_, _, _) => Compute())).ToArray();
    }

    public bool IsRelative => false;

    public void Apply()
    {
        if (!ready)
            for (int i = 0; i < parts.Length; i++) target.SetBinding(parts[i], binding.Bindings[i], layer);
        ready = true;
        Compute();
    }

    void Compute()
    {
        if (!ready) return;
        var values = parts.Select(target.GetValue).ToArray();
        object? value = binding.Converter != null
            ? binding.Converter.Convert(values, property.ReturnType, binding.ConverterParameter, CultureInfo.CurrentUICulture)
            : string.Format(CultureInfo.CurrentCulture, binding.StringFormat ?? "{0}", values);
        if (binding.Converter != null && binding.StringFormat != null) value = string.Format(CultureInfo.CurrentCulture, binding.StringFormat, value);
        if (TypeConversion.TryConvert(value, property.ReturnType, out var converted)) target.SetLayer(property, converted, layer, fromBinding: true);
    }

    public void Detach()
    {
        ready = false;
        foreach (var part in parts) target.RemoveBinding(part, layer);
    }
}

/// <summary>One binding applied to one target property on one value layer.</summary>
internal sealed class BindingExpression : IBindingExpression
{
    readonly BindableObject target;
    readonly BindableProperty property;
    readonly Binding binding;
    readonly Layer layer;
    readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> subscriptions = new();
    object? leaf;
    string? leafPart;
    bool applying, detached;

    public BindingExpression(BindableObject target, BindableProperty property, Binding binding, Layer layer)
    {
        this.target = target;
        this.property = property;
        this.binding = binding;
        this.layer = layer;
    }

    public bool IsRelative => binding.Source is RelativeBindingSource;

    BindingMode Mode => binding.Mode == BindingMode.Default ? property.DefaultBindingMode : binding.Mode;

    public bool PushesBack => Mode is BindingMode.TwoWay or BindingMode.OneWayToSource;

    string[] Parts => binding.Path.Split('.', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
        .SelectMany(SplitIndexer).ToArray();

    static IEnumerable<string> SplitIndexer(string part)
    {
        int i = part.IndexOf('[');
        if (i > 0) return [part[..i], part[i..]];
        return [part];
    }

    object? Root() => binding.Source switch
    {
        RelativeBindingSource { Mode: RelativeBindingSourceMode.Self } => target,
        RelativeBindingSource r => Ancestor(r),
        null => target.BindingContext,
        var s => s,
    };

    object? Ancestor(RelativeBindingSource r)
    {
        for (var e = (target as Element)?.Parent; e != null; e = e.Parent)
        {
            if (r.Mode == RelativeBindingSourceMode.FindAncestorBindingContext || !typeof(Element).IsAssignableFrom(r.AncestorType))
            {
                if (r.AncestorType!.IsInstanceOfType(e.BindingContext)) return e.BindingContext;
            }
            else if (r.AncestorType!.IsInstanceOfType(e)) return e;
        }
        return null;
    }

    public void Apply()
    {
        if (detached) return;
        Unsubscribe();
        object? value = Root();
        leaf = null;
        var parts = Parts;
        bool found = value != null;
        for (int i = 0; i < parts.Length && found; i++)
        {
            if (value == null)
            {
                found = false;
                break;
            }
            Subscribe(value, parts[i]);
            if (i == parts.Length - 1)
            {
                leaf = value;
                leafPart = parts[i];
            }
            value = Read(value, parts[i], out found);
        }
        if (Mode == BindingMode.OneWayToSource)
        {
            TargetChanged(target.GetValue(property));
            return;
        }
        if (!found)
        {
            SetTarget(property.DefaultValue);
            return;
        }
        if (binding.Converter != null)
            value = binding.Converter.Convert(value!, property.ReturnType, binding.ConverterParameter, CultureInfo.CurrentUICulture);
        if (binding.StringFormat != null)
            value = string.Format(CultureInfo.CurrentCulture, binding.StringFormat, value);
        SetTarget(value);
    }

    void SetTarget(object? value)
    {
        if (!TypeConversion.TryConvert(value, property.ReturnType, out var converted)) return;
        applying = true;
        try { target.SetLayer(property, converted, layer, fromBinding: true); }
        finally { applying = false; }
        if (Mode == BindingMode.OneTime) Unsubscribe();
    }

    static object? Read(object source, string part, out bool found)
    {
        var (member, index) = Member(source.GetType(), part);
        found = member != null;
        return member?.GetValue(source, index);
    }

    static (PropertyInfo? Member, object[]? Index) Member(Type type, string part)
    {
        if (!part.StartsWith('[')) return (type.GetProperty(part, BindingFlags.Public | BindingFlags.Instance), null);
        var key = part.Trim('[', ']');
        var indexer = type.GetProperties().FirstOrDefault(p => p.GetIndexParameters() is [var ip] && ip.ParameterType == typeof(string))
                      ?? type.GetProperties().FirstOrDefault(p => p.GetIndexParameters() is [var ip] && ip.ParameterType == typeof(int));
        return indexer == null ? (null, null)
            : (indexer, [indexer.GetIndexParameters()[0].ParameterType == typeof(int) ? int.Parse(key, CultureInfo.InvariantCulture) : key]);
    }

    void Subscribe(object source, string part)
    {
        if (source is not INotifyPropertyChanged npc) return;
        PropertyChangedEventHandler handler = (_, e) =>
        {
            if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != part && !(part.StartsWith('[') && e.PropertyName is "Item[]" or "Item"))
                return;
            if (UiThread.IsStarted && !UiThread.IsCurrent) UiThread.Post(Apply);
            else Apply();
        };
        npc.PropertyChanged += handler;
        subscriptions.Add((npc, handler));
    }

    void Unsubscribe()
    {
        foreach (var (source, handler) in subscriptions) source.PropertyChanged -= handler;
        subscriptions.Clear();
    }

    /// <summary>The target's value changed by other means: write it back for TwoWay and OneWayToSource.</summary>
    public void TargetChanged(object? value)
    {
        if (applying || detached || !PushesBack || leaf == null) return;
        var (member, index) = Member(leaf.GetType(), leafPart!);
        if (member is not { CanWrite: true }) return;
        if (binding.Converter != null)
            value = binding.Converter.ConvertBack(value!, member.PropertyType, binding.ConverterParameter, CultureInfo.CurrentUICulture);
        if (TypeConversion.TryConvert(value, member.PropertyType, out var converted)) member.SetValue(leaf, converted, index);
    }

    public void Detach()
    {
        detached = true;
        Unsubscribe();
    }
}
