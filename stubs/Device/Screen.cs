// Stand-in for the Android phone's screen and touch: finds what the app shows in the visual tree, prints it as text,
// and types, taps, picks and swipes on it as a person would. The device and the tests drive the app through it.
using System.Reflection;
using Maui.StandIn;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Material = UraniumUI.Material.Controls;

namespace Device;

public class ScreenException(string message) : Exception(message);

public class Screen(Func<bool>? asking = null)
{
    /// <summary>How long one wait for the app to settle may take (a question being answered doesn't count).</summary>
    public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(30);

    public static Page Page => Shell.Current?.CurrentPage ?? Application.Current!.MainPage!;

    /// <summary>Waits until the UI thread is idle with no pending work.</summary>
    public async Task Settle()
    {
        for (;;)
            try
            {
                await UiThread.WaitIdleAsync(Timeout);
                return;
            }
            catch (TimeoutException) when (asking?.Invoke() == true) { }
            catch (TimeoutException) { throw new ScreenException($"the app did not settle in {Timeout.TotalSeconds:0} s"); }
    }

    public Task<string> Text() => UiThread.InvokeAsync(() => Print(Page, true));
    public T? Find<T>(Func<T, bool>? predicate = null) where T : Element =>
        UiThread.InvokeAsync(() => Visible(Page).OfType<T>().FirstOrDefault(e => predicate?.Invoke(e) ?? true)).GetAwaiter().GetResult();

    public Task Tap(string target) => Act(() => Tap(Page, target));
    public Task Type(string field, string text) => Act(() => Type(Page, field, text));
    public Task Pick(string picker, string item) => Act(() => Pick(Page, picker, item));
    public Task Swipe(string direction) => Act(() => Swipe(Page, direction));
    public Task Menu(string item) => Act(() =>
    {
        var items = Page.ToolbarItems;
        (items.FirstOrDefault(i => Eq(i.Text, item)) ?? throw new ScreenException(
            $"no menu item '{item}' (menu: {string.Join(" | ", items.Select(i => i.Text))})")).SendClicked();
    });
    /// <summary>The phone's back button: the page may handle it, else Shell goes back (..).</summary>
    public Task Back() => Act(() =>
    {
        // On an Android phone, back with nothing to go back to leaves the app; here it throws a
        // ScreenException instead.
        if (!Shell.Current.SendBackButtonPressed()) throw new ScreenException("nothing to go back to");
    });

    async Task Act(Action action)
    {
        await UiThread.InvokeAsync(action);
        await Settle();
    }

    // ---- the tree as a person sees it

    static IEnumerable<Element> Kids(Element e) => ((IVisualTreeElement)e).GetVisualChildren().OfType<Element>();

    /// <summary>
    /// Only IsVisible is checked, not scroll position or overlap, so elements a person would first
    /// have to scroll to can still be found and tapped.
    /// </summary>
    static IEnumerable<Element> Visible(Element e) =>
        e is VisualElement { IsVisible: false } ? [] : Kids(e).SelectMany(Visible).Prepend(e);

    /// <summary>x:Name of each named element: the generated fields of the XAML classes on the screen.</summary>
    static Dictionary<Element, string> XNames(Element root)
    {
        var names = new Dictionary<Element, string>();
        foreach (var e in Visible(root))
            for (var t = e.GetType(); t != null && t.Assembly != typeof(Element).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (typeof(Element).IsAssignableFrom(f.FieldType) && f.GetValue(e) is Element v)
                        names.TryAdd(v, f.Name);
        return names;
    }

    record Item(CollectionView List, Element View, bool Header);

    static IEnumerable<Item> Rows(CollectionView cv)
    {
        var source = cv.ItemsSource?.Cast<object>().ToList() ?? [];
        if (source.Count == 0) yield break;
        foreach (var k in Kids(cv))
            if (k is not VisualElement { IsVisible: false })
                yield return new Item(cv, k, cv.IsGrouped && source.Contains(k.BindingContext));
    }

    static List<Item> Items(Element root) =>
        Visible(root).OfType<CollectionView>().SelectMany(Rows).Where(r => !r.Header).ToList();

    static bool IsField(Element e) => e is InputView or Material.TextField;
    static bool IsPicker(Element e) => e is Picker or Material.PickerField;

    static TapGestureRecognizer? TapOf(Element e) =>
        (e as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

    static bool Tappable(Element e) => e is Button or ImageButton or CheckBox or Material.CheckBox || TapOf(e) != null;

    static string Texts(Element e) =>
        string.Join(" ", Visible(e).OfType<Label>().Select(l => l.Text).Where(t => !string.IsNullOrEmpty(t)));

    /// <summary>The names a person can call an element by; the first is the one printed.</summary>
    static IEnumerable<string> Names(Element e, Dictionary<Element, string> x)
    {
        var list = new List<string?>();
        switch (e)
        {
            case Button b: list.Add(b.Text); break;
            case Material.CheckBox c: list.Add(c.Text); break;
            case Material.TextField t: list.Add(t.Title); break;
            case Material.PickerField p: list.Add(p.Title); break;
            case Picker p: list.Add(p.Title); break;
            case SearchBar s: list.Add(s.Placeholder); break;
            case Entry en: list.Add(en.Placeholder); break;
            case Label l: list.Add(l.Text); break;
        }
        list.Add(x.GetValueOrDefault(e));
        if (((e as ImageButton)?.Source ?? (e as Image)?.Source) is FileImageSource f) list.Add(Path.GetFileNameWithoutExtension(f.File));
        if (e is CheckBox) list.Add(e.ClassId);
        if (TapOf(e) != null && e is not Label && !IsField(e)) list.Add(Texts(e));
        list.Add(e.GetType().Name);
        return list.Where(n => !string.IsNullOrEmpty(n))!;
    }

    /// <summary>Same text, whatever the case, spaces and punctuation ("Login" is "Log in").</summary>
    static bool Eq(string? a, string? b) => Plain(a) == Plain(b);
    static string Plain(string? s) => string.Concat((s ?? "").Where(char.IsLetterOrDigit)).ToLowerInvariant();

    static Element? Lookup(Element root, string target, Func<Element, bool> kind)
    {
        var x = XNames(root);
        var all = Visible(root).Where(kind).ToList();
        return all.FirstOrDefault(e => Names(e, x).Any(n => Eq(n, target)))
            ?? all.FirstOrDefault(e => Names(e, x).Any(n => Plain(target) != "" && Plain(n).Contains(Plain(target))));
    }

    static Element Match(Element root, string target, Func<Element, bool> kind, string what) =>
        Lookup(root, target, kind) ?? throw new ScreenException($"no {what} '{target}' on the screen");

    /// <summary>Whether a field or picker of that name is on the screen.</summary>
    public Task<bool> HasField(string name) => UiThread.InvokeAsync(() => Lookup(Page, name, e => IsField(e) || IsPicker(e)) != null);

    // ---- printing

    public static string Print(Element root, bool page = false)
    {
        var lines = new List<string>();
        if (page && root is Page p)
        {
            lines.Add($"== {(string.IsNullOrEmpty(p.Title) ? p.GetType().Name : p.Title)} ==");
            if (p.ToolbarItems.Count > 0) lines.Add("menu: " + string.Join(" | ", p.ToolbarItems.Select(i => i.Text)));
        }
        var n = 0;
        lines.AddRange(Lines(root, XNames(root), ref n, false));
        return string.Join(Environment.NewLine, lines);
    }

    static List<string> Lines(Element e, Dictionary<Element, string> x, ref int n, bool inItem)
    {
        var lines = new List<string>();
        if (e is VisualElement { IsVisible: false }) return lines;
        if (See(e, x, inItem) is { } line) return [line];
        if (e is CollectionView cv && Rows(cv).Any())
        {
            foreach (var r in Rows(cv))
            {
                var no = r.Header ? 0 : ++n;
                var parts = string.Join(" | ", Lines(r.View, x, ref n, true));
                lines.Add(r.Header ? $"-- {parts} --" : $"{no}. {parts}");
            }
            return lines;
        }
        foreach (var k in Kids(e)) lines.AddRange(Lines(k, x, ref n, inItem));
        return lines;
    }

    /// <summary>The line of a leaf as a person sees it; null for containers.</summary>
    static string? See(Element e, Dictionary<Element, string> x, bool inItem)
    {
        var name = Names(e, x).First();
        var tap = TapOf(e) != null ? " (tap)" : "";
        return e switch
        {
            Material.TextField t => $"field {name} = {Value(t.Text, t.IsPassword)}{(t.IsReadOnly ? " (read-only)" : "")}{tap}{Invalid(t)}",
            Entry en => $"field {name} = {Value(en.Text, en.IsPassword)}{(en.IsReadOnly ? " (read-only)" : "")}{tap}",
            InputView i => $"field {name} = {i.Text}{tap}",
            Picker or Material.PickerField => $"picker {name} = {(e as Picker)?.SelectedItem ?? (e as Material.PickerField)?.SelectedItem} (of {string.Join(", ", PickerItems(e))})",
            Button b => $"button {name}{(b.IsEnabled ? "" : " (disabled)")}",
            ImageButton => $"button {name}",
            CheckBox c => $"[{(c.IsChecked ? "x" : " ")}] {name}",
            Material.CheckBox c => $"[{(c.IsChecked ? "x" : " ")}] {name}",
            Label l => string.IsNullOrEmpty(l.Text) ? null : tap == "" || inItem ? l.Text : $"tap {l.Text}",
            ActivityIndicator { IsRunning: true } => "(busy)",
            Image when inItem => $"({name})",
            _ when tap != "" && !inItem => $"tap {name}",
            _ => null,
        };
    }

    /// <summary>The message of the first validation that the typed text fails, shown under the field.</summary>
    static string Invalid(Material.TextField t) =>
        !string.IsNullOrEmpty(t.Text) && t.Validations.FirstOrDefault(v => !v.Validate(t.Text)) is { } v ? $" ! {v.Message}" : "";

    static string Value(string? text, bool password) => password ? new string('*', text?.Length ?? 0) : text ?? "";

    static List<object> PickerItems(Element p) =>
        ((p as Picker)?.ItemsSource ?? (p as Material.PickerField)?.ItemsSource)?.Cast<object>().ToList() ?? [];

    // ---- acting

    /// <summary>Taps a button, checkbox or view with a tap gesture by name or text, or a list item by its number.</summary>
    public static void Tap(Element root, string target)
    {
        if (string.IsNullOrWhiteSpace(target)) throw new ScreenException("tap what?");
        if (int.TryParse(target, out var number))
        {
            var items = Items(root);
            if (number < 1 || number > items.Count) throw new ScreenException($"no list item {number} (there are {items.Count})");
            var (cv, view, _) = items[number - 1];
            if (cv.SelectionMode != SelectionMode.None) cv.SelectedItem = view.BindingContext;
            else Touch(Visible(view).FirstOrDefault(Tappable) ?? throw new ScreenException($"list item {number} has nothing to tap"));
            return;
        }
        Touch(Match(root, target, Tappable, "button, checkbox or tappable view"));
    }

    static void Touch(Element e)
    {
        // On a phone, a tap on a disabled control does nothing; here it throws, so the step fails
        // instead of quietly doing nothing.
        if (e is VisualElement { IsEnabled: false }) throw new ScreenException($"'{e}' is disabled");
        switch (e)
        {
            case Button b: b.SendClicked(); break;
            case ImageButton b: b.SendClicked(); break;
            case CheckBox c: c.IsChecked = !c.IsChecked; break;
            case Material.CheckBox c: c.IsChecked = !c.IsChecked; break;
            default: TapOf(e)!.SendTapped((View)e); break;
        }
    }

    /// <summary>Types into a field (x:Name, title or placeholder) and presses the keyboard's done key.</summary>
    public static void Type(Element root, string field, string text)
    {
        var f = (VisualElement)Match(root, field, IsField, "field");
        switch (f)
        {
            case Material.TextField t when t.IsReadOnly:
            case Entry { IsReadOnly: true }: throw new ScreenException($"field '{field}' is read-only");
            // The whole text is set in one step, so TextChanged fires once with the final text. On
            // a phone keyboard it fires once per keystroke. Completed is then sent as if the done
            // key were pressed.
            case Material.TextField t: t.Text = text; t.SendCompleted(); break;
            case Entry en: en.Text = text; en.SendCompleted(); break;
            case InputView i: i.Text = text; break;
        }
        f.Unfocus();
    }

    public static void Pick(Element root, string picker, string item)
    {
        var p = Match(root, picker, IsPicker, "picker");
        var items = PickerItems(p);
        var value = items.FirstOrDefault(i => Eq(i.ToString(), item))
            ?? throw new ScreenException($"no item '{item}' in '{picker}' (items: {string.Join(", ", items)})");
        if (p is Picker mp) mp.SelectedIndex = items.IndexOf(value);
        else ((Material.PickerField)p).SelectedItem = value;
    }

    /// <summary>left or right: a view with a swipe gesture for that direction; down: pull to refresh.</summary>
    public static void Swipe(Element root, string direction)
    {
        if (Eq(direction, "down"))
        {
            var r = Visible(root).OfType<RefreshView>().FirstOrDefault() ?? throw new ScreenException("nothing to refresh");
            ((IRefreshView)r).IsRefreshing = true;
            return;
        }
        if (!Enum.TryParse<SwipeDirection>(direction, true, out var d) || d is not (SwipeDirection.Left or SwipeDirection.Right))
            throw new ScreenException("swipe left, right or down");
        foreach (var v in Visible(root).OfType<View>())
            if (v.GestureRecognizers.OfType<SwipeGestureRecognizer>().FirstOrDefault(g => g.Direction.HasFlag(d)) is { } g)
            {
                g.SendSwiped(v, d);
                return;
            }
        throw new ScreenException($"nothing to swipe {direction}");
    }
}
