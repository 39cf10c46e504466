// Stand-in for Microsoft.Maui.Controls resources, styles, data triggers and behaviors.
using System.Runtime.CompilerServices;

namespace Microsoft.Maui.Controls;

/// <summary>Keyed resources; a style added without a key is implicit, keyed by its target type's full name.</summary>
public class ResourceDictionary : Dictionary<string, object>
{
    public void Add(Style implicitStyle) => Add(implicitStyle.TargetType.FullName!, implicitStyle);
}

[ContentProperty(nameof(Value))]
public sealed class Setter
{
    public BindableProperty Property { get; set; }
    public object Value { get; set; }

    internal void Apply(BindableObject target, Layer layer)
    {
        if (Value is BindingBase binding) target.SetBinding(Property, binding, layer, this);
        else target.SetLayer(Property, Value, layer, fromBinding: false, this);
    }

    internal void Unapply(BindableObject target, Layer layer)
    {
        target.RemoveBinding(Property, layer, this);
        target.ClearLayer(Property, layer, this);
    }
}

[ContentProperty(nameof(Setters))]
public sealed class Style
{
    public Type TargetType { get; set; }
    public IList<Setter> Setters { get; } = new List<Setter>();

    internal void Apply(BindableObject target, Layer layer)
    {
        foreach (var setter in Setters) setter.Apply(target, layer);
    }

    internal void Unapply(BindableObject target, Layer layer)
    {
        foreach (var setter in Setters) setter.Unapply(target, layer);
    }
}

public abstract class TriggerBase : BindableObject
{
    public Type TargetType { get; set; }
    public IList<Setter> Setters { get; } = new List<Setter>();

    internal abstract void Attach(VisualElement element);
    internal abstract void Detach(VisualElement element);
}

/// <summary>Applies its setters while the bound value equals Value, and takes them back when it no longer does.</summary>
[ContentProperty(nameof(Setters))]
public sealed class DataTrigger : TriggerBase
{
    readonly BindableProperty condition;
    readonly ConditionalWeakTable<BindableObject, object> active = new();

    public DataTrigger() => condition = BindableProperty.Create("DataTriggerCondition", typeof(object), typeof(DataTrigger),
        propertyChanged: (b, _, value) => Evaluate(b, value));

    public BindingBase Binding { get; set; }
    public object Value { get; set; }

    internal override void Attach(VisualElement element) => element.SetBinding(condition, Binding, Layer.Local);

    internal override void Detach(VisualElement element)
    {
        element.RemoveBinding(condition, Layer.Local);
        Evaluate(element, null, forceOff: true);
    }

    void Evaluate(BindableObject target, object? value, bool forceOff = false)
    {
        bool on = !forceOff && Matches(value);
        bool wasOn = active.TryGetValue(target, out _);
        if (on == wasOn) return;
        if (on)
        {
            active.AddOrUpdate(target, this);
            foreach (var setter in Setters) setter.Apply(target, Layer.Trigger);
        }
        else
        {
            active.Remove(target);
            foreach (var setter in Setters) setter.Unapply(target, Layer.Trigger);
        }
    }

    bool Matches(object? value)
    {
        if (value == null || Value == null) return value == null && Value == null;
        return TypeConversion.TryConvert(Value, value.GetType(), out var expected) && Equals(expected, value)
               || string.Equals(Value.ToString(), value.ToString(), StringComparison.Ordinal);
    }
}

public abstract class Behavior : BindableObject
{
    internal BindableObject? AssociatedObject;

    /// <summary>
    /// No check is made that the object fits the behavior's type, whereas MAUI throws an
    /// InvalidOperationException for an object outside the associated type; here a mismatch shows
    /// up only as an InvalidCastException from the cast in Behavior&lt;T&gt;.
    /// </summary>
    internal void AttachTo(BindableObject bindable) => OnAttachedTo(bindable);

    internal void DetachFrom(BindableObject bindable) => OnDetachingFrom(bindable);

    protected virtual void OnAttachedTo(BindableObject bindable) => AssociatedObject = bindable;

    protected virtual void OnDetachingFrom(BindableObject bindable) => AssociatedObject = null;
}

public abstract class Behavior<T> : Behavior where T : BindableObject
{
    protected override void OnAttachedTo(BindableObject bindable) => OnAttachedTo((T)bindable);

    protected override void OnDetachingFrom(BindableObject bindable) => OnDetachingFrom((T)bindable);

    protected virtual void OnAttachedTo(T bindable) => base.OnAttachedTo(bindable);

    protected virtual void OnDetachingFrom(T bindable) => base.OnDetachingFrom(bindable);
}
