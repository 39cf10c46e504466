/*
 * One shared instance reads translated strings from the app's resource file in the chosen culture.
 * When the culture changes, it raises PropertyChanged with a null name, so every binding through
 * its indexer reads its text again.
 */
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace IxlaRex;

/// <summary>
/// Textos traducidos de la app (Resources/Strings/AppResources) en el idioma elegido; avisa a los enlaces al cambiarlo.
/// </summary>
public class LocalizationResourceManager : INotifyPropertyChanged
{
    public const string DefaultCulture = "en-US";

    public static LocalizationResourceManager Instance { get; } = new();

    public static Dictionary<string, string> SupportedLanguages { get; } = new()
    {
        { "en-US", "English" },
        { "es-ES", "Español" }
    };

    private readonly ResourceManager _resourceManager = new("IxlaRex.IxlaRex.Resources.Strings.AppResources", typeof(LocalizationResourceManager).Assembly);
    private CultureInfo _culture = CultureInfo.CurrentUICulture;

    public event PropertyChangedEventHandler PropertyChanged;

    private LocalizationResourceManager() { }

    /// <summary>
    /// A key that is not found returns the key itself, so an untranslated text shows its key
    /// instead of a blank.
    /// </summary>
    public string this[string key] => _resourceManager.GetString(key, _culture) ?? key;

    /// <summary>
    /// Maps a display name back to a culture: "Español" gives es-ES. An unknown name yields a
    /// default pair whose null Key falls back to en-US.
    /// </summary>
    public static CultureInfo GetCurrentCulture(string languageName) =>
        new(SupportedLanguages.FirstOrDefault(l => l.Value == languageName).Key ?? DefaultCulture);

    /// <summary>
    /// Maps a culture name to its display name: "es-ES" gives "Español", while null or an
    /// unsupported name gives "English".
    /// </summary>
    public static string GetCurrentCultureName(string cultureName) =>
        cultureName != null && SupportedLanguages.TryGetValue(cultureName, out var nombre) ? nombre : SupportedLanguages[DefaultCulture];

    public void SetCulture(CultureInfo culture)
    {
        _culture = culture;
        CultureInfo.CurrentUICulture = culture;
        CultureInfo.CurrentCulture = culture;

        if (Application.Current is App app)
            app.CurrentCulture = culture.Name;

        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
    }
}
