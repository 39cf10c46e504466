// Stand-in for Microsoft.Maui.Controls bindable objects: BindableProperty, BindableObject (layered values: implicit
// style < style < local/binding < trigger), an inherited BindingContext, and property-change notification.
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Microsoft.Maui.Controls;

public enum BindingMode { Default, TwoWay, OneWay, OneWayToSource, OneTime }

public sealed class BindableProperty
{
    public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);

    public string PropertyName { get; }
    public Type ReturnType { get; }
    public Type DeclaringType { get; }
    public object DefaultValue { get; }
    public BindingMode DefaultBindingMode { get; }
    internal BindingPropertyChangedDelegate? Changed;

    BindableProperty(string name, Type returnType, Type declaringType, object? defaultValue, BindingMode mode, BindingPropertyChangedDelegate? changed)
    {
        PropertyName = name;
        ReturnType = returnType;
        DeclaringType = declaringType;
        DefaultValue = defaultValue ?? (returnType.IsValueType && Nullable.GetUnderlyingType(returnType) == null ? Activator.CreateInstance(returnType)! : null!);
        DefaultBindingMode = mode == BindingMode.Default ? BindingMode.OneWay : mode;
        Changed = changed;
    }

    /// <summary>
    /// Unlike MAUI's Create, this takes no validate, coerce or property-changing callbacks.
    /// </summary>
    public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object? defaultValue = null,
        BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate? propertyChanged = null) =>
        new(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, propertyChanged);

    /// <summary>
    /// Unlike MAUI's CreateAttached, this takes no default binding mode or change callback, so an
    /// attached property here is always one-way and raises no property callback.
    /// </summary>
    public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object? defaultValue = null) =>
        new(propertyName, returnType, declaringType, defaultValue, BindingMode.OneWay, null);

    public override string ToString() => $"{DeclaringType.Name}.{PropertyName}";
}

/// <summary>Where a value comes from; a higher layer wins.</summary>
internal enum Layer { ImplicitStyle, Style, Local, Trigger }

public abstract class BindableObject : INotifyPropertyChanged
{
    sealed class Slot
    {
        public readonly object?[] Values = new object?[4];
        public readonly bool[] Has = new bool[4];
        public readonly IBindingExpression?[] Bindings = new IBindingExpression?[4];
        public readonly object?[] Owners = new object?[4];
    }

    readonly Dictionary<BindableProperty, Slot> slots = new();
    object? localContext, inheritedContext;
    bool hasLocalContext;

    /// <summary>
    /// Only the after-change event is raised; MAUI's BindableObject also raises PropertyChanging
    /// before a value changes.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;
    public event EventHandler? BindingContextChanged;

    public static readonly BindableProperty BindingContextProperty =
        BindableProperty.Create(nameof(BindingContext), typeof(object), typeof(BindableObject));

    public object BindingContext
    {
        get => hasLocalContext ? localContext! : inheritedContext!;
        set
        {
            var old = BindingContext;
            localContext = value;
            hasLocalContext = true;
            ContextMaybeChanged(old);
        }
    }

    internal void SetInheritedBindingContext(object? context)
    {
        var old = BindingContext;
        inheritedContext = context;
        ContextMaybeChanged(old);
    }

    void ContextMaybeChanged(object? old)
    {
        if (ReferenceEquals(old, BindingContext))
        {
            OnAncestryChanged();
            return;
        }
        ApplyBindings(false);
        OnBindingContextChanged();
        OnPropertyChanged(nameof(BindingContext));
    }

    /// <summary>Re-resolves what depends on the tree above (relative-source bindings); elements pass it down.</summary>
    internal virtual void OnAncestryChanged() => ApplyBindings(true);

    protected virtual void OnBindingContextChanged() => BindingContextChanged?.Invoke(this, EventArgs.Empty);

    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    public object GetValue(BindableProperty property)
    {
        if (property == BindingContextProperty) return BindingContext;
        if (slots.TryGetValue(property, out var slot))
            for (int i = 3; i >= 0; i--)
                if (slot.Has[i]) return slot.Values[i]!;
        return property.DefaultValue;
    }

    /// <summary>Sets the local value; as in MAUI, a one-way binding on the property is dropped, a two-way one kept.</summary>
    public void SetValue(BindableProperty property, object? value)
    {
        if (property == BindingContextProperty)
        {
            BindingContext = value!;
            return;
        }
        if (slots.TryGetValue(property, out var slot) && slot.Bindings[(int)Layer.Local] is BindingExpression { PushesBack: false })
            RemoveBinding(property, Layer.Local);
        SetLayer(property, value, Layer.Local, fromBinding: false);
    }

    internal void SetLayer(BindableProperty property, object? value, Layer layer, bool fromBinding, object? owner = null)
    {
        value = TypeConversion.ConvertTo(value, property.ReturnType, property.PropertyName);
        var old = GetValue(property);
        var slot = SlotOf(property);
        slot.Values[(int)layer] = value;
        slot.Has[(int)layer] = true;
        if (!fromBinding) slot.Owners[(int)layer] = owner;
        Changed(property, old, layer == Layer.Local && !fromBinding);
    }

    /// <summary>Clears a layer; given an owner (a setter), only what that owner set there.</summary>
    internal void ClearLayer(BindableProperty property, Layer layer, object? owner = null)
    {
        if (!slots.TryGetValue(property, out var slot) || !slot.Has[(int)layer] || owner != null && slot.Owners[(int)layer] != owner) return;
        var old = GetValue(property);
        slot.Has[(int)layer] = false;
        slot.Values[(int)layer] = null;
        Changed(property, old, false);
    }

    void Changed(BindableProperty property, object? old, bool pushToSource)
    {
        var value = GetValue(property);
        if (Equals(old, value)) return;
        if (pushToSource) (slots[property].Bindings[(int)Layer.Local] as BindingExpression)?.TargetChanged(value);
        OnPropertyChanged(property.PropertyName);
        property.Changed?.Invoke(this, old!, value);
    }

    Slot SlotOf(BindableProperty property)
    {
        if (!slots.TryGetValue(property, out var slot)) slots[property] = slot = new Slot();
        return slot;
    }

    public void SetBinding(BindableProperty targetProperty, BindingBase binding) => SetBinding(targetProperty, binding, Layer.Local);

    internal void SetBinding(BindableProperty property, BindingBase binding, Layer layer, object? owner = null)
    {
        RemoveBinding(property, layer);
        IBindingExpression expression = binding is MultiBinding multi
            ? new MultiBindingExpression(this, property, multi, layer)
            : new BindingExpression(this, property, (Binding)binding, layer);
        SlotOf(property).Bindings[(int)layer] = expression;
        SlotOf(property).Owners[(int)layer] = owner;
        expression.Apply();
    }

    internal void RemoveBinding(BindableProperty property, Layer layer, object? owner = null)
    {
        if (!slots.TryGetValue(property, out var slot) || slot.Bindings[(int)layer] is not { } b || owner != null && slot.Owners[(int)layer] != owner) return;
        slot.Bindings[(int)layer] = null;
        b.Detach();
    }

    void ApplyBindings(bool relativeOnly)
    {
        foreach (var slot in slots.Values.ToArray())
            foreach (var b in slot.Bindings)
                if (b != null && (!relativeOnly || b.IsRelative)) b.Apply();
    }
}

public static class BindableObjectExtensions
{
    public static void SetBinding(this BindableObject self, BindableProperty targetProperty, string path) =>
        self.SetBinding(targetProperty, new Binding(path));
}
