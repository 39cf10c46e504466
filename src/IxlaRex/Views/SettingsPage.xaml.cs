/*
 * Fills a language picker from the supported languages each time the page appears, preselects the
 * current culture's name, and applies the culture of whatever language the user picks.
 */
using IxlaRex.Services;
using System.Globalization;

namespace IxlaRex.Views;

public partial class SettingsPage : ContentPage
{
    public SettingsPage()
	{
		InitializeComponent();

        // Bindings on this page resolve against the running application object.
        BindingContext = Application.Current;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        App app = Application.Current as App;

        langSelection.ItemsSource = (from x in LocalizationResourceManager.SupportedLanguages select x.Value).ToArray();
        // The handler is detached while the current language is preselected, so that programmatic
        // selection does not reapply the culture.
        langSelection.SelectedIndexChanged -= langSelection_SelectedIndexChanged;
        langSelection.SelectedItem = LocalizationResourceManager.GetCurrentCultureName(app.CurrentCulture);
        langSelection.SelectedIndexChanged += langSelection_SelectedIndexChanged;
    }

    private void langSelection_SelectedIndexChanged(object sender, EventArgs e)
    {
        // With no selection, the code falls back to the "English" entry.
        string langName = langSelection.SelectedItem != null ? langSelection.SelectedItem.ToString() : "English";
        CultureInfo ci = LocalizationResourceManager.GetCurrentCulture(langName);
        LocalizationResourceManager.Instance.SetCulture(ci);
    }
}
