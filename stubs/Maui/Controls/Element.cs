// Stand-in for Microsoft.Maui.Controls' element tree: Element (parent, logical children, name scope, resources
// lookup, implicit styles), VisualElement, View, and the visual-tree interface the device walks.
using System.Collections.ObjectModel;
using Maui.StandIn;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui
{
    /// <summary>
    /// This has only GetVisualChildren; MAUI's interface also has GetVisualParent.
    /// </summary>
    public interface IVisualTreeElement
    {
        IReadOnlyList<IVisualTreeElement> GetVisualChildren();
    }

    /// <summary>What a layout holds.</summary>
    public interface IView { }

    /// <summary>The pull-to-refresh view as its platform handler sees it: a person's pull sets IsRefreshing, bindings kept.</summary>
    public interface IRefreshView
    {
        bool IsRefreshing { get; set; }
    }
}

namespace Microsoft.Maui.Controls
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    /// <summary>A collection that tells its owner what comes and goes.</summary>
    internal sealed class AttachedCollection<T>(Action<T> added, Action<T> removed) : Collection<T>
    {
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added(item);
        }

        protected override void SetItem(int index, T item)
        {
            removed(this[index]);
            base.SetItem(index, item);
            added(item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            removed(item);
        }

        protected override void ClearItems()
        {
            var items = this.ToList();
            base.ClearItems();
            items.ForEach(removed);
        }
    }

    public abstract class Element : BindableObject, IVisualTreeElement
    {
        readonly List<Element> children = new();
        Element? parent;
        ResourceDictionary? resources;
        internal Dictionary<string, object>? NameScope;

        public static readonly BindableProperty ClassIdProperty = BindableProperty.Create(nameof(ClassId), typeof(string), typeof(Element));

        public string ClassId { get => (string)GetValue(ClassIdProperty); set => SetValue(ClassIdProperty, value); }

        internal ResourceDictionary? ResourcesOrNull => resources;

        public ResourceDictionary Resources
        {
            get => resources ??= new ResourceDictionary();
            set
            {
                resources = value;
                StyleTreeChanged();
            }
        }

        public Element Parent
        {
            get => parent!;
            set
            {
                if (parent == value) return;
                parent = value;
                SetInheritedBindingContext(value?.BindingContext);
                StyleTreeChanged();
            }
        }

        internal IReadOnlyList<Element> LogicalChildren => children;

        internal void AddLogicalChild(Element? child)
        {
            if (child == null) return;
            children.Add(child);
            child.Parent = this;
        }

        internal void RemoveLogicalChild(Element? child)
        {
            if (child != null && children.Remove(child) && child.Parent == this) child.Parent = null!;
        }

        internal static void SwapChild(BindableObject owner, object? old, object? value)
        {
            ((Element)owner).RemoveLogicalChild(old as Element);
            ((Element)owner).AddLogicalChild(value as Element);
        }

        protected override void OnBindingContextChanged()
        {
            foreach (var child in children.ToArray()) child.SetInheritedBindingContext(BindingContext);
            base.OnBindingContextChanged();
        }

        internal override void OnAncestryChanged()
        {
            base.OnAncestryChanged();
            foreach (var child in children.ToArray()) child.SetInheritedBindingContext(BindingContext);
        }

        internal virtual void StyleTreeChanged()
        {
            foreach (var child in children.ToArray()) child.StyleTreeChanged();
        }

        /// <summary>This element, its ancestors, then the application: where resources are looked up.</summary>
        internal IEnumerable<object> ResourceChain()
        {
            for (Element? e = this; e != null; e = e.parent) yield return e;
            if (Application.Current != null) yield return Application.Current;
        }

        internal static bool TryGetResource(IEnumerable<object> chain, string key, out object value)
        {
            foreach (var o in chain)
            {
                var dictionary = o switch
                {
                    ResourceDictionary d => d,
                    Element e => e.ResourcesOrNull,
                    _ => null
                };
                if (dictionary != null && dictionary.TryGetValue(key, out value!)) return true;
            }
            value = null!;
            return false;
        }

        public object FindByName(string name)
        {
            for (Element? e = this; e != null; e = e.parent)
                if (e.NameScope != null)
                    return e.NameScope.TryGetValue(name, out var found) ? found : null!;
            return null!;
        }

        internal virtual IEnumerable<Element> VisualChildren() => children.Where(c => c is VisualElement);

        IReadOnlyList<IVisualTreeElement> IVisualTreeElement.GetVisualChildren() => VisualChildren().ToList();
    }

    public static class NameScopeExtensions
    {
        public static T FindByName<T>(this Element element, string name) => (T)element.FindByName(name);
    }

    public class FocusEventArgs : EventArgs;

    public class VisualElement : Element
    {
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(VisualElement));
        public static readonly BindableProperty BackgroundProperty = BindableProperty.Create(nameof(Background), typeof(Brush), typeof(VisualElement));
        public static readonly BindableProperty OpacityProperty = BindableProperty.Create(nameof(Opacity), typeof(double), typeof(VisualElement), 1.0);
        public static readonly BindableProperty ScaleProperty = BindableProperty.Create(nameof(Scale), typeof(double), typeof(VisualElement), 1.0);
        public static readonly BindableProperty HeightRequestProperty = BindableProperty.Create(nameof(HeightRequest), typeof(double), typeof(VisualElement), -1.0);
        public static readonly BindableProperty WidthRequestProperty = BindableProperty.Create(nameof(WidthRequest), typeof(double), typeof(VisualElement), -1.0);
        public static readonly BindableProperty StyleProperty = BindableProperty.Create(nameof(Style), typeof(Style), typeof(VisualElement),
            propertyChanged: (b, o, n) =>
            {
                (o as Style)?.Unapply(b, Layer.Style);
                (n as Style)?.Apply(b, Layer.Style);
            });

        Style? implicitStyle;
        IList<TriggerBase>? triggers;
        IList<Behavior>? behaviors;

        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
        public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
        public double Opacity { get => (double)GetValue(OpacityProperty); set => SetValue(OpacityProperty, value); }
        public double Scale { get => (double)GetValue(ScaleProperty); set => SetValue(ScaleProperty, value); }
        public double HeightRequest { get => (double)GetValue(HeightRequestProperty); set => SetValue(HeightRequestProperty, value); }
        public double WidthRequest { get => (double)GetValue(WidthRequestProperty); set => SetValue(WidthRequestProperty, value); }
        public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }

        public IList<TriggerBase> Triggers => triggers ??= new AttachedCollection<TriggerBase>(t => t.Attach(this), t => t.Detach(this));

        public IList<Behavior> Behaviors => behaviors ??= new AttachedCollection<Behavior>(b => b.AttachTo(this), b => b.DetachFrom(this));

        public event EventHandler<FocusEventArgs>? Unfocused;

        /// <summary>The person leaves the field.</summary>
        public void Unfocus() => Unfocused?.Invoke(this, new FocusEventArgs());

        /// <summary>Finds the implicit style (keyed by type name) for this type or a base type, up the tree.</summary>
        internal override void StyleTreeChanged()
        {
            Style? found = null;
            // Here a style keyed by a base type's name applies to any derived type, whereas MAUI
            // applies a base type's implicit style only when its ApplyToDerivedTypes is set.
            for (var t = GetType(); found == null && t != typeof(Element); t = t.BaseType!)
                if (TryGetResource(ResourceChain(), t.FullName!, out var s)) found = s as Style;
            if (found != implicitStyle)
            {
                implicitStyle?.Unapply(this, Layer.ImplicitStyle);
                implicitStyle = found;
                found?.Apply(this, Layer.ImplicitStyle);
            }
            base.StyleTreeChanged();
        }
    }

    public class View : VisualElement, IView
    {
        public static readonly BindableProperty MarginProperty = BindableProperty.Create(nameof(Margin), typeof(Thickness), typeof(View));
        public static readonly BindableProperty HorizontalOptionsProperty = BindableProperty.Create(nameof(HorizontalOptions), typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);
        public static readonly BindableProperty VerticalOptionsProperty = BindableProperty.Create(nameof(VerticalOptions), typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);

        IList<IGestureRecognizer>? gestures;

        public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }
        public LayoutOptions HorizontalOptions { get => (LayoutOptions)GetValue(HorizontalOptionsProperty); set => SetValue(HorizontalOptionsProperty, value); }
        public LayoutOptions VerticalOptions { get => (LayoutOptions)GetValue(VerticalOptionsProperty); set => SetValue(VerticalOptionsProperty, value); }

        public IList<IGestureRecognizer> GestureRecognizers =>
            gestures ??= new AttachedCollection<IGestureRecognizer>(g => AddLogicalChild(g as Element), g => RemoveLogicalChild(g as Element));
    }

    public abstract class Brush { }

    public class SolidColorBrush(Color color) : Brush
    {
        public Color Color { get; } = color;
    }

    public sealed class Easing
    {
        public static readonly Easing Linear = new();
    }

    public static class ViewExtensions
    {
        /// <summary>The animation is look-only: the element takes its final scale at once.</summary>
        public static Task<bool> ScaleTo(this VisualElement view, double scale, uint length = 250, Easing? easing = null)
        {
            view.Scale = scale;
            return Task.FromResult(true);
        }
    }

    /// <summary>Runs a control's command as MAUI does, and counts an async command's task as pending UI work.</summary>
    internal static class CommandRunner
    {
        public static void Execute(System.Windows.Input.ICommand? command, object? parameter)
        {
            if (command == null || !command.CanExecute(parameter)) return;
            command.Execute(parameter);
            UiThread.Track(command.GetType().GetProperty("ExecutionTask")?.GetValue(command) as Task);
        }
    }
}
