using IxlaRex.Services;
using IxlaRex.ViewModels;

namespace IxlaRex.Views;

public partial class LoginPage : ContentPage
{
    public LoginPage(LoginVM vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        App app = Application.Current as App;
        langSelection.SelectedValueChanged -= langSelection_SelectedValueChanged;
        langSelection.SelectedItem = LocalizationResourceManager.GetCurrentCultureName(app!.CurrentCulture);
        langSelection.SelectedValueChanged += langSelection_SelectedValueChanged;

#if ANDROID
        Microsoft.Maui.Handlers.EntryHandler.Mapper.AppendToMapping("EntryReturnTypeFix", (handler, view) =>
        {
            var nativeHandler = (Android.Widget.EditText)handler.PlatformView;
            Microsoft.Maui.Platform.EditTextExtensions.UpdateReturnType(nativeHandler, view);
        });
#endif
    }

    private void langSelection_SelectedValueChanged(object sender, object e)
    {
        string langKey = langSelection.SelectedItem != null ? langSelection.SelectedItem.ToString() : "English";
        var currentCulture = LocalizationResourceManager.GetCurrentCulture(langKey);
        LocalizationResourceManager.Instance.SetCulture(currentCulture);
    }
}
