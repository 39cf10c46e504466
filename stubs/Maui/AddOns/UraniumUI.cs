// Stand-in for UraniumUI.Material.Controls: TextField (with validations and attachments), PickerField, the material
// CheckBox (InputKit's, with CheckChangedCommand) and the password show/hide attachment.
using System.Collections;
using System.Windows.Input;
using InputKit.Shared;
using InputKit.Shared.Validations;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace UraniumUI.Material.Controls;

public class TextField : View
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TextField), null, BindingMode.TwoWay,
        propertyChanged: (b, _, n) => ((TextField)b).TextChanged?.Invoke(b, new TextChangedEventArgs((string)n)));
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(TextField));
    public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(TextField));

    IList<View>? attachments;

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
    public bool IsPassword { get; set; }
    public Keyboard Keyboard { get; set; } = Keyboard.Default;
    public ReturnType ReturnType { get; set; }
    public Color AccentColor { get; set; }
    public Color TitleColor { get; set; }
    public Color TextColor { get; set; }
    public Color BorderColor { get; set; }

    public IList<IValidation> Validations { get; } = new List<IValidation>();

    /// <summary>Views shown inside the field, after the text.</summary>
    public IList<View> Attachments => attachments ??= new AttachedCollection<View>(AddLogicalChild, RemoveLogicalChild);

    public bool IsValid => Validations.All(v => v.Validate(Text));

    public event EventHandler<TextChangedEventArgs>? TextChanged;
    public event EventHandler? Completed;

    /// <summary>The person presses the keyboard's return key.</summary>
    public void SendCompleted()
    {
        if (IsEnabled) Completed?.Invoke(this, EventArgs.Empty);
    }
}

/// <summary>Tapped, it shows or hides the password of the TextField it is attached to.</summary>
public class TextFieldPasswordShowHideAttachment : View
{
    public TextFieldPasswordShowHideAttachment()
    {
        var tap = new TapGestureRecognizer();
        tap.Tapped += (_, _) => ((TextField)Parent).IsPassword ^= true;
        GestureRecognizers.Add(tap);
    }
}

public class PickerField : View
{
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(PickerField));
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IList), typeof(PickerField));
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(PickerField), null,
        BindingMode.TwoWay, propertyChanged: (b, _, n) => ((PickerField)b).SelectedValueChanged?.Invoke(b, n));

    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public IList ItemsSource { get => (IList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public bool AllowClear { get; set; } = true;
    public ImageSource Icon { get; set; }
    public Color TextColor { get; set; }
    public Color AccentColor { get; set; }
    public Color TitleColor { get; set; }

    public event EventHandler<object>? SelectedValueChanged;
}

/// <summary>A check with a label; each change of IsChecked (a tap or a binding) raises CheckChanged and runs CheckChangedCommand.</summary>
public class CheckBox : View
{
    public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(CheckBox), false,
        BindingMode.TwoWay, propertyChanged: (b, _, _) => ((CheckBox)b).CheckedChanged());
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(CheckBox));
    public static readonly BindableProperty CheckChangedCommandProperty = BindableProperty.Create(nameof(CheckChangedCommand), typeof(ICommand), typeof(CheckBox));

    public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public ICommand CheckChangedCommand { get => (ICommand)GetValue(CheckChangedCommandProperty); set => SetValue(CheckChangedCommandProperty, value); }
    public LabelPosition LabelPosition { get; set; }
    public Color Color { get; set; }
    public Color BorderColor { get; set; }
    public Color IconColor { get; set; }
    public Color TextColor { get; set; }

    public event EventHandler? CheckChanged;

    void CheckedChanged()
    {
        CheckChanged?.Invoke(this, EventArgs.Empty);
        CommandRunner.Execute(CheckChangedCommand, null);
    }
}
