/*
 * Signs a user in. The Login command checks connectivity, then IniciarSesion validates both fields
 * and calls the service. It stores the returned user, destination email and flag on the running
 * App, optionally saves the credentials, and navigates to the truck list. IsLoading brackets the
 * attempt so the view can show progress. Problems surface as localized alerts, and when the
 * service returns no user the page simply stays where it is.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using IxlaRex.Helpers;
using IxlaRex.Navigation;
using IxlaRex.Services;

namespace IxlaRex.ViewModels;

public partial class LoginVM : BaseVM
{
    #region Constructor

    public string[] SupportedLanguages => LocalizationResourceManager.SupportedLanguages.Select(x => x.Value).ToArray();

    private readonly INavigationService _navigationService;
    private readonly GFService _servicio;
    private readonly App _app;

    /// <summary>
    /// Read on every access, so each login attempt sees current connectivity rather than the state
    /// at construction.
    /// </summary>
    private NetworkAccess _accessType => Connectivity.Current.NetworkAccess;

    [ObservableProperty]
    private string codUsuario;
    [ObservableProperty]
    private string password;

    //recuerdame
    [ObservableProperty]
    bool recuerdame = true;

    public readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;
    public LoginVM(INavigationService navService, GFService servicio)
    {
        _navigationService = navService;
        _servicio = servicio;
        _app = Application.Current as App;
    }

    #endregion

    #region Métodos

    [RelayCommand]
    public async Task Login()
    {
        if (_accessType == NetworkAccess.Internet)
            await IniciarSesion();
        else
            await Shell.Current.DisplayAlert("Error", _localizer["ErrInternetConn"], "OK");
    }

    private async Task IniciarSesion()
    {
        IsLoading = true;
        // Awaiting here yields control so the UI can pick up the IsLoading change before the
        // service call begins.
        await Task.Delay(100);

        if (!string.IsNullOrEmpty(CodUsuario) && !string.IsNullOrEmpty(Password))
        {
            try
            {
                var (emailDesti, esDeTelterix, usuario) = await _servicio.IniciarSesionAsync(CodUsuario, Password);
                // A null user leaves App state untouched and shows no alert.
                if (usuario != null)
                {
                    _app.UsuarioActual = usuario;
                    _app.EmailDestino = emailDesti;
                    _app.EsDeTelterix = esDeTelterix;
                    // Credentials are saved only when the remember option is on, which defaults to
                    // true.
                    if (Recuerdame)
                        await Helper.GuardarUsuario(CodUsuario, Password, emailDesti, esDeTelterix);
                    // The leading double slash makes this an absolute Shell route, replacing the
                    // navigation stack instead of pushing onto it.
                    await _navigationService.GoToAsync($"//{nameof(Views.TruckListPage)}");
                }
            }
            catch (Exception)
            {
                // Any exception from the service call, the save or the navigation shows this same
                // login error.
                await Shell.Current.DisplayAlert("Error", _localizer["ErrLogin"], "Ok");
                Password = null;
            }
        }
        else
            await Shell.Current.DisplayAlert("Error", _localizer["ErrRequiredFields"], "Ok");

        // Reached on every path, because the catch block does not rethrow.
        IsLoading = false;
    }

    #endregion

}
