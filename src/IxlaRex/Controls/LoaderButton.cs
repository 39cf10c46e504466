/*
 * A ContentView that puts a Button and an ActivityIndicator in the same Grid cell, so the spinner
 * draws over the button. The property-changed callbacks push the bindable Text and Command
 * straight into the inner button, and IsInProgress switches the button's enabled state and the
 * spinner together.
 */
using System.Windows.Input;

namespace IxlaRex.Controls;

/// <summary>
/// Botón que se desactiva y muestra un indicador de actividad mientras su acción está en curso.
/// </summary>
public class LoaderButton : ContentView
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(LoaderButton),
        propertyChanged: (b, _, valor) => ((LoaderButton)b)._button.Text = (string)valor);

    public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(LoaderButton),
        propertyChanged: (b, _, valor) => ((LoaderButton)b)._button.Command = (ICommand)valor);

    /// <summary>
    /// The default is false, so the spinner stays hidden and the button enabled until a binding
    /// sets it. The callback runs only when the value changes, so setting false first has no
    /// effect.
    /// </summary>
    public static readonly BindableProperty IsInProgressProperty = BindableProperty.Create(nameof(IsInProgress), typeof(bool), typeof(LoaderButton), false,
        propertyChanged: (b, _, valor) => ((LoaderButton)b).MostrarProgreso((bool)valor));

    private readonly Button _button = new();
    private readonly ActivityIndicator _indicator = new() { IsVisible = false };

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public bool IsInProgress
    {
        get => (bool)GetValue(IsInProgressProperty);
        set => SetValue(IsInProgressProperty, value);
    }

    public LoaderButton()
    {
        Content = new Grid { Children = { _button, _indicator } };
    }

    private void MostrarProgreso(bool enCurso)
    {
        // Turning the button off while busy stops further taps on it until the work ends.
        _button.IsEnabled = !enCurso;
        _indicator.IsRunning = enCurso;
        _indicator.IsVisible = enCurso;
    }
}
