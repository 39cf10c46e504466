// Stand-in for Microsoft.Maui.Controls Shell navigation: ShellContent items with routes and page templates,
// registered routes, GoToAsync ("//Route" shows a content alone, "Route?Key=Value" pushes, ".." pops), query
// parameters through IQueryAttributable and [QueryProperty], and appearing/disappearing as pages show and hide.
using System.Reflection;
using Maui.StandIn;
using Microsoft.Extensions.DependencyInjection;
using BP = Microsoft.Maui.Controls.BindableProperty;

namespace Microsoft.Maui.Controls;

public interface IQueryAttributable
{
    void ApplyQueryAttributes(IDictionary<string, object> query);
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class QueryPropertyAttribute(string name, string queryId) : Attribute
{
    public string Name { get; } = name;
    public string QueryId { get; } = queryId;
}

public class ShellNavigationQueryParameters : Dictionary<string, object> { }

public class ShellNavigationState
{
    public ShellNavigationState(string location) => Location = new Uri(location, UriKind.Relative);

    public Uri Location { get; }

    public static implicit operator ShellNavigationState(string location) => new(location);

    public override string ToString() => Location.OriginalString;
}

public static class Routing
{
    static readonly Dictionary<string, Type> routes = new();

    /// <summary>
    /// A route registered again with another type simply replaces the old one in this stub, whereas
    /// MAUI's Routing throws an ArgumentException for a duplicated route with a different type.
    /// </summary>
    public static void RegisterRoute(string route, Type type) => routes[route] = type;

    internal static Type? Find(string route) => routes.GetValueOrDefault(route);

    internal static void Clear() => routes.Clear();
}

public class ShellContent : Element
{
    public static readonly BP TitleProperty = BP.Create(nameof(Title), typeof(string), typeof(ShellContent));

    Page? page;

    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public string Route { get; set; }
    public DataTemplate ContentTemplate { get; set; }

    /// <summary>The content's page, made once through the app's services.</summary>
    internal Page Page
    {
        get
        {
            if (page != null) return page;
            page = (Page)(ContentTemplate.Type is { } type ? Shell.Create(type) : ContentTemplate.CreateContent());
            AddLogicalChild(page);
            return page;
        }
    }
}

[ContentProperty(nameof(Items))]
public class Shell : Page
{
    public static readonly BP NavBarIsVisibleProperty = BP.CreateAttached("NavBarIsVisible", typeof(bool), typeof(Shell), true);

    readonly List<(string Route, Page Page)> stack = new();
    ShellContent? content;

    public Shell() => Items = new AttachedCollection<ShellContent>(AddLogicalChild, RemoveLogicalChild);

    public static Shell Current => Application.Current?.MainPage as Shell;

    /// <summary>
    /// Items holds ShellContent directly in this stub, whereas MAUI's Shell.Items holds ShellItem
    /// objects with ShellSection and ShellContent beneath them.
    /// </summary>
    public IList<ShellContent> Items { get; }

    /// <summary>The page on top: the last pushed route, else the shown content's page.</summary>
    public Page CurrentPage => stack.Count > 0 ? stack[^1].Page : content?.Page!;


    internal static object Create(Type type) =>
        ActivatorUtilities.GetServiceOrCreateInstance(AppHost.Services ?? throw new InvalidOperationException("The app has not been started: call AppHost.Start."), type);

    /// <summary>Shows the first content, as the app's window does when it opens.</summary>
    internal void ShowFirst() => Navigate("//" + Items[0].Route, null);

    public Task GoToAsync(ShellNavigationState state) => GoTo(state, null);
    /// <summary>
    /// The animate argument is ignored by every overload here, so no transition is played, unlike
    /// MAUI, which animates pushes and pops by default.
    /// </summary>
    public Task GoToAsync(ShellNavigationState state, bool animate) => GoTo(state, null);
    public Task GoToAsync(ShellNavigationState state, IDictionary<string, object> parameters) => GoTo(state, parameters);
    public Task GoToAsync(ShellNavigationState state, bool animate, IDictionary<string, object> parameters) => GoTo(state, parameters);
    public Task GoToAsync(ShellNavigationState state, ShellNavigationQueryParameters shellNavigationQueryParameters) => GoTo(state, shellNavigationQueryParameters);
    public Task GoToAsync(ShellNavigationState state, bool animate, ShellNavigationQueryParameters shellNavigationQueryParameters) =>
        GoTo(state, shellNavigationQueryParameters);

    Task GoTo(ShellNavigationState state, IDictionary<string, object>? parameters)
    {
        if (UiThread.IsStarted && !UiThread.IsCurrent) // as on the phone, whose views only their own thread may touch
            return Task.FromException(new InvalidOperationException("Shell navigation must run on the UI thread"));
        Navigate(state.ToString(), parameters);
        // The returned task is already complete because Navigate ran synchronously above, whereas
        // MAUI's GoToAsync finishes only after the navigation, including any animation, has run.
        return Task.CompletedTask;
    }

    void Navigate(string location, IDictionary<string, object>? parameters)
    {
        var parts = location.Split('?', 2);
        var query = new Dictionary<string, object>();
        foreach (var pair in parts.Length > 1 ? parts[1].Split('&', StringSplitOptions.RemoveEmptyEntries) : [])
        {
            var kv = pair.Split('=', 2);
            query[Uri.UnescapeDataString(kv[0])] = Uri.UnescapeDataString(kv.Length > 1 ? kv[1] : "");
        }
        foreach (var (key, value) in parameters ?? new Dictionary<string, object>()) query[key] = value;

        var before = content == null ? null : CurrentPage;
        var segments = parts[0].TrimStart('/').Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (parts[0].StartsWith("//"))
        {
            content = Items.FirstOrDefault(i => i.Route == segments.FirstOrDefault())
                      ?? throw new ArgumentException($"unable to figure out route for: {location}", nameof(location));
            while (stack.Count > 0) Pop();
            segments = segments[1..];
        }
        foreach (var segment in segments)
        {
            if (segment == "..")
            {
                if (stack.Count == 0) throw new InvalidOperationException("There is no page to go back from.");
                Pop();
                continue;
            }
            var type = Routing.Find(segment) ?? throw new ArgumentException($"unable to figure out route for: {location}", nameof(location));
            var page = (Page)Create(type);
            stack.Add((segment, page));
            AddLogicalChild(page);
        }
        var after = CurrentPage;
        if (query.Count > 0) ApplyQuery(after, query);
        if (after == before) return;
        before?.SendDisappearing();
        after.SendAppearing();
    }

    void Pop()
    {
        var page = stack[^1].Page;
        stack.RemoveAt(stack.Count - 1);
        RemoveLogicalChild(page);
    }

    static void ApplyQuery(object target, Dictionary<string, object> query)
    {
        (target as IQueryAttributable)?.ApplyQueryAttributes(query);
        if (target is BindableObject { BindingContext: { } context } && context != target) ApplyQuery(context, query);
        foreach (var attribute in target.GetType().GetCustomAttributes<QueryPropertyAttribute>(true))
        {
            if (!query.TryGetValue(attribute.QueryId, out var value)) continue;
            var property = target.GetType().GetProperty(attribute.Name) ?? throw new MissingMemberException(target.GetType().Name, attribute.Name);
            property.SetValue(target, TypeConversion.ConvertTo(value, property.PropertyType));
        }
    }

    /// <summary>Back: the page may handle it; otherwise the top pushed page is popped.</summary>
    protected override bool OnBackButtonPressed()
    {
        if (CurrentPage?.SendBackButtonPressed() == true) return true;
        if (stack.Count == 0) return false;
        GoTo("..", null);
        return true;
    }

    internal override IEnumerable<Element> VisualChildren() => content == null ? [] : [CurrentPage];
}
