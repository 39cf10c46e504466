/*
 * Shows a truck's route page and builds its overflow menu. OnAppearing starts an in-app update
 * check, builds the menu, takes the division and id from the view model's truck, rebuilds the menu
 * with them, then loads the route on a worker thread. The menu handlers use those cached fields:
 * they open Shell pages with an IdCamion query, open maps or documents, or log out using the
 * stored device token.
 */
using IxlaRex.Helpers;
using IxlaRex.Services;
using IxlaRex.ViewModels;
using Xamarin.Google.Android.Play.Core.AppUpdate;
using Android.Gms.Tasks;
using Maui.Android.InAppUpdates.Internal;

namespace IxlaRex.Views;

public partial class TruckRouteListPage : ContentPage
{
    private readonly App _app;
    private readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;
    private readonly GFService _gfService;
    /// <summary>
    /// Stays null until OnAppearing finds a truck, so division-dependent choices fall back to their
    /// default branch until then.
    /// </summary>
    private string _division;

    /// <summary>
    /// Stays 0 when the view model has no truck, and is then sent as IdCamion=0.
    /// </summary>
    private int _idCamion;
    /// <summary>
    /// Read from Preferences in OnAppearing; used only by logout to register the device.
    /// </summary>
    private string _tokenDevice;

    public TruckRouteListPage(GFService gfService, TruckRouteListVM vm)
    {
        InitializeComponent();
        _app = Application.Current as App;
        _gfService = gfService;

        BindingContext = vm;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // The listener gets the manager and the current activity, so it can act on the update info
        // once the lookup succeeds.
        var appUpdateMgr = AppUpdateManagerFactory.Create(Android.App.Application.Context);
        appUpdateMgr.GetAppUpdateInfo().AddOnSuccessListener(new AppUpdateSuccessListener(appUpdateMgr,
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, 12));

        // The first build runs before the truck is read. For a truck with Division "V", the
        // protocol item appears only after the second CargarMenu call below.
        CargarMenu();


        if (BindingContext is TruckRouteListVM vm)
        {
            if (vm.Camion != null)
            {
                Title = string.Format(_localizer["TruckRouteTitle"], vm.Camion.Matricula);
                _division = vm.Camion.Division;
                _idCamion = vm.Camion.Id;
                CargarMenu();
            }

            // ObtenerRutaCamion runs off the UI thread so loading the route does not block the
            // page.
            await Task.Run(vm.ObtenerRutaCamion);
        }


        // If the key is absent, the token keeps its previous value, which is null on first
        // appearance.
        if (Preferences.ContainsKey("DeviceToken"))
            _tokenDevice = Preferences.Get("DeviceToken", string.Empty);
    }

    private void CargarMenu()
    {
        // Clearing is required because the menu is built up to twice per appearance and again on
        // every return to the page; without it the items would repeat.
        ToolbarItems.Clear();


        // True for the app flag below, or for user codes starting with "admin" or equal to "bim".
        // For example, "admin2" gets the fuel and insurance items.
        var permisoGasolina =
            _app.EsDeTelterix || _app.UsuarioActual.CodUsuario.StartsWith("admin") ||
            _app.UsuarioActual.CodUsuario.Equals("bim");

        // Priority sets the order within the secondary menu, from 1 to 8.
        var miActaInformativa = new ToolbarItem { Text = _localizer["InformativeMinute"], Order = ToolbarItemOrder.Secondary, Priority = 1 };
        miActaInformativa.Clicked += Action_Acta_Info;

        var miGas_A = new ToolbarItem { Text = _localizer["GasStationA"], Order = ToolbarItemOrder.Secondary, Priority = 2 };
        miGas_A.Clicked += Action_Gas_A;
        
        var miGas_B = new ToolbarItem { Text = _localizer["GasStationB"], Order = ToolbarItemOrder.Secondary, Priority = 3 };
        miGas_B.Clicked += Action_Gas_B;
        
        var miSeguros = new ToolbarItem { Text = _localizer["Insurances"], Order = ToolbarItemOrder.Secondary, Priority = 4 };
        miSeguros.Clicked += Action_Seguros;

        var miPinTarjetas = new ToolbarItem { Text = _localizer["PinCards"], Order = ToolbarItemOrder.Secondary, Priority = 5 };
        miPinTarjetas.Clicked += Action_PinTarjetas;

        var miProtocoloCargas = new ToolbarItem { Text = _localizer["PickUpProtocol"], Order = ToolbarItemOrder.Secondary, Priority = 6 };
        miProtocoloCargas.Clicked += Action_ProtocoloCargas;
        
        var miAjustes = new ToolbarItem { Text = _localizer["Settings"], Order = ToolbarItemOrder.Secondary, Priority = 7 };
        miAjustes.Clicked += Action_Ajustes;
        
        var miCerrarSesion = new ToolbarItem { Text = _localizer["Logout"], Order = ToolbarItemOrder.Secondary, Priority = 8 };
        miCerrarSesion.Clicked += Action_CerrarSesion;

        
        ToolbarItems.Add(miActaInformativa);
        
        if (permisoGasolina) {
            ToolbarItems.Add(miGas_A);
            ToolbarItems.Add(miGas_B);
            ToolbarItems.Add(miSeguros);
        }
        
        ToolbarItems.Add(miPinTarjetas);
        
        // Only division "V" gets the pickup protocol item.
        if(_division == "V")
            ToolbarItems.Add(miProtocoloCargas);
        
        ToolbarItems.Add(miAjustes);
        ToolbarItems.Add(miCerrarSesion);
    }

    private async void Action_PinTarjetas(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync($"{nameof(PinCardsPage)}?IdCamion={_idCamion}");
    }
    
    private async void Action_Seguros(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync($"{nameof(InsurancesPage)}?IdCamion={_idCamion}");
    }
    
    private async void Action_Ajustes(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync(nameof(SettingsPage));
    }
    
    private async void Action_ProtocoloCargas(object sender, EventArgs e)
    {
        await Browser.Default.OpenAsync("https://documents.example/pickup-protocol");
    }

    private async void Action_Gas_A(object sender, EventArgs e)
    {
        await MapHelper.NavigateToMap(TipoGas.GASOLEO_A);
    }
    
    private async void Action_Gas_B(object sender, EventArgs e)
    {
        await MapHelper.NavigateToMap(TipoGas.GASOLEO_B);
    }
    
    private void Action_CerrarSesion(object sender, EventArgs e)
    {
        // Stored user preferences are cleared first. The in-memory UsuarioActual is still used
        // below for the device call.
        Helper.BorrarUsuarioPrefs();
        _ = Task.Run(async () => {
            // Shell navigation is marshalled to the main thread because this code runs inside
            // Task.Run. The device is registered with the flag true only after the login page is
            // shown.
            await MainThread.InvokeOnMainThreadAsync(() => Shell.Current.GoToAsync("//LoginPage"));
            await _gfService.RegistrarDispositivo(_app.UsuarioActual, _tokenDevice, true);
        });
    }

    private async void Action_Acta_Info(object sender, EventArgs e)
    {
        try
        {
            // The document is chosen by the app flag plus the division "V" or "M". Any other case,
            // including a null division, opens the general document.
            if (_app.EsDeTelterix && _division == "V")
                await Browser.Default.OpenAsync(
                    "https://documents.example/informative-minute-v");
            else if (_app.EsDeTelterix && _division == "M")
                await Browser.Default.OpenAsync(
                    "https://documents.example/informative-minute-m");
            else
                await Browser.Default.OpenAsync(
                    "https://documents.example/informative-minute");
        }
        catch (Exception ex)
        {
            // Any failure to open the browser is shown to the user instead of propagating from the
            // async void handler.
            await DisplayAlert("Error", ex.Message, "OK");
        }
    }
}
