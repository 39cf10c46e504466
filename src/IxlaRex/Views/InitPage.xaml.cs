/*
 * Startup page that, whenever it appears, shows a busy indicator and localized text, loads the
 * stored user data, and routes to the truck list when a user exists or to login otherwise. Before
 * leaving, the user, destination email and flag are copied onto the App instance for later pages.
 */
using IxlaRex.Helpers;
using IxlaRex.Navigation;
using IxlaRex.Services;
using WsGestflota;

namespace IxlaRex.Views;

public partial class InitPage : ContentPage
{
    private readonly INavigationService _navigationService;
     private readonly GFService servicio;

    public InitPage(INavigationService navigationService, GFService servicio)
    {
        InitializeComponent();
        _navigationService = navigationService;
        this.servicio = servicio;
    }

    protected override async void OnAppearing()
    {
        
        base.OnAppearing();
        try
        {
            progressBar.IsRunning = true;
            lblText.Text = LocalizationResourceManager.Instance["InitApp"];
           
            await NavigateToLoginOrTruckList();
        }
        catch (Exception ex)
        {
            await Shell.Current.DisplayAlert("Error", ex.Message, "Ok");
        }
        finally
        {
            // Runs on success or failure, so the indicator stops even when loading or navigation
            // throws.
            progressBar.IsRunning = false;
        }
    }

    private async Task NavigateToLoginOrTruckList()
    {
        App app = Application.Current as App;
        var datosUsuario = await Helper.ObtenerUsuario();
        var usuario = datosUsuario.usuario;
        var emailDestino = datosUsuario.emailDestino;
        var esTelterix = datosUsuario.esTelterix;

        // Only the user decides the route; the email and flag are stored just when a user exists.
        if (usuario != null)
        {
            app.UsuarioActual = usuario;
            app.EmailDestino = emailDestino;
            app.EsDeTelterix = esTelterix;
            
            await _navigationService.GoToAsync("//TruckListPage");
        }
        else
        {
            await _navigationService.GoToAsync("//LoginPage");
        }
    }
}
