/*
 * Holds session state for the app (the signed-in user, a destination email and a flag) and
 * settings kept in MAUI Preferences under their property names, so they survive restarts. The
 * constructor applies the saved culture before it creates the shell, so the first pages already
 * show the chosen language.
 */
using System.Globalization;
using WsGestflota;

namespace IxlaRex;

public partial class App : Application
{
    public wUsuario UsuarioActual { get; set; }
    public string EmailDestino { get; set; }
    public bool EsDeTelterix { get; set; }

    public string AppVersion => AppInfo.VersionString;

    /// <summary>
    /// Idioma elegido (nombre de la cultura); se guarda para el siguiente inicio.
    /// </summary>
    public string CurrentCulture
    {
        // On first run nothing is stored yet, so the default "en-US" is returned.
        get => Preferences.Get(nameof(CurrentCulture), LocalizationResourceManager.DefaultCulture);
        set => Preferences.Set(nameof(CurrentCulture), value);
    }

    public bool OrientacionCamara
    {
        get => Preferences.Get(nameof(OrientacionCamara), false);
        set
        {
            Preferences.Set(nameof(OrientacionCamara), value);
            // Only this setting raises PropertyChanged, so bindings to it update as soon as it
            // changes.
            OnPropertyChanged();
        }
    }

    public bool MostrarMensajeNotificaciones
    {
        get => Preferences.Get(nameof(MostrarMensajeNotificaciones), true);
        set => Preferences.Set(nameof(MostrarMensajeNotificaciones), value);
    }

    public App()
    {
        InitializeComponent();
        LocalizationResourceManager.Instance.SetCulture(new CultureInfo(CurrentCulture));
        MainPage = new AppShell();
    }
}
