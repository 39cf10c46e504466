/*
 * Shows the user's trucks and a toolbar menu whose items depend on the current user and on the
 * trucks loaded. Each time the page appears, it loads trucks through the view model and records a
 * division only when exactly one truck exists. It then rebuilds the menu, may ask for notification
 * permission, and registers any stored device token. The menu handlers read the recorded division
 * and token. Logout clears the stored user, goes to the login page and then sends the token again
 * with the last argument set to true.
 */
namespace IxlaRex.Views;

using IxlaRex.Helpers;
using IxlaRex.Services;
using IxlaRex.ViewModels;

using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;

public partial class TruckListPage : ContentPage
{
    private readonly App _app;
    private readonly GFService _gfService;
    /// <summary>
    /// Null unless the last load returned exactly one truck. It decides whether the load protocol
    /// item appears and which info report opens.
    /// </summary>
    private string _division = null;
    /// <summary>
    /// Stays null until OnAppearing finds a stored token, so logout before that sends null.
    /// </summary>
    private string _tokenDevice = null;
    private readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;

    // Constructor
    public TruckListPage(GFService gfService, TruckListVM vm)
    {
        InitializeComponent();
        _app = Application.Current as App;
        _gfService = gfService;
        BindingContext = vm;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // The first build uses the division from the previous appearance, so the toolbar exists
        // while the trucks load.
        CargarMenu();

        if (BindingContext is TruckListVM vm)
        {
            await vm.GetTrucks();
            // Comprobamos si hay un solo camión la división para cargar el icono en el menú superior correspondiente
            _division = vm.Camiones.Count() == 1 ? vm.Camiones[0].Division : null;
            // The menu is rebuilt with the new division. For example, one truck with Division "V"
            // adds the protocol item, while two trucks reset the division to null and drop it.
            CargarMenu();
        }

        // Solicitar permisos de notificación
        PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.PostNotifications>();

        // The user is asked only while permission is denied and the app flag allows it. Declining
        // clears the flag, so later appearances stop asking.
        if (status == PermissionStatus.Denied && _app.MostrarMensajeNotificaciones)
        {
            bool permiteNotif = await Shell.Current.DisplayAlert(_localizer["MsgNotificationTitle"], _localizer["MsgNotificationText"], _localizer["BtnEnable"], _localizer["BtnNoThanks"]);
            if (permiteNotif)
                await Permissions.RequestAsync<Permissions.PostNotifications>();
            else
                _app.MostrarMensajeNotificaciones = false;
        }

        // Registrar dispositivo en base de datos
        if (Preferences.ContainsKey("DeviceToken"))
        {
            _tokenDevice = Preferences.Get("DeviceToken", string.Empty);

            // Re-sent on every appearance with false as the last argument. Logout sends the same
            // token with true to remove the user's record.
            await _gfService.RegistrarDispositivo(_app.UsuarioActual, _tokenDevice, false);
        }
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true consumes the hardware back press, so logout is the way off this page.
        return true;
    }

    // Carga del menú de la aplicación
    private void CargarMenu()
    {
        // Needed because CargarMenu runs twice per appearance. Without it, every item would be
        // added again.
        ToolbarItems.Clear();

        // The gas station and insurance items are shown to EsDeTelterix users, to codes starting
        // with "admin" and to one specific code.
        bool esGasolineraDisponible = (_app.EsDeTelterix || _app.UsuarioActual.CodUsuario.StartsWith("admin")) || _app.UsuarioActual.CodUsuario.Equals("usuario01");

        // Definición de items de la barra de herramientas
        var tbInfoMinute = new ToolbarItem { Text = _localizer["InformativeMinute"], Order = ToolbarItemOrder.Secondary, Priority = 1 };
        tbInfoMinute.Clicked += Action_Acta_Info;

        var tbDestinoA = new ToolbarItem { Text = _localizer["GasStationA"], Order = ToolbarItemOrder.Secondary, Priority = 2 };
        tbDestinoA.Clicked += Action_Gas_A;

        var tbDestinoB = new ToolbarItem { Text = _localizer["GasStationB"], Order = ToolbarItemOrder.Secondary, Priority = 3 };
        tbDestinoB.Clicked += Action_Gas_B;

        var tbSeguros = new ToolbarItem { Text = _localizer["Insurances"], Order = ToolbarItemOrder.Secondary, Priority = 4 };
        tbSeguros.Clicked += Action_Seguros;

        var tbTarjetas = new ToolbarItem { Text = _localizer["PinCards"], Order = ToolbarItemOrder.Secondary, Priority = 5 };
        tbTarjetas.Clicked += Action_PinTarjetas;

        var tbProtocoloCargas = new ToolbarItem { Text = _localizer["PickUpProtocol"], Order = ToolbarItemOrder.Secondary, Priority = 6 };
        tbProtocoloCargas.Clicked += Action_ProtocoloCargas;

        var tbAjustes = new ToolbarItem { Text = _localizer["Settings"], Order = ToolbarItemOrder.Secondary, Priority = 7 };
        tbAjustes.Clicked += Action_Ajustes;

        var tbLogout = new ToolbarItem { Text = _localizer["Logout"], Order = ToolbarItemOrder.Secondary, Priority = 8 };
        tbLogout.Clicked += Action_CerrarSesion;

        // Definición de items del menú safeArea y si es administrativo añadimos los ítems de Gasolinera
        ToolbarItems.Add(tbInfoMinute);

        // The order of the Add calls matches the Priority values, so hidden items leave no gaps.
        if (esGasolineraDisponible)
        {
            ToolbarItems.Add(tbDestinoA);
            ToolbarItems.Add(tbDestinoB);
            ToolbarItems.Add(tbSeguros);
        }

        ToolbarItems.Add(tbTarjetas);

        if (_division == "V")
            ToolbarItems.Add(tbProtocoloCargas);

        ToolbarItems.Add(tbAjustes);
        ToolbarItems.Add(tbLogout);
    }

    // Acciones de navegación del menú
    private async void Action_PinTarjetas(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync("PinCardsPage?IdCamion=0");
    }

    private async void Action_Seguros(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync("InsurancesPage?IdCamion=0");
    }

    private async void Action_ProtocoloCargas(object sender, EventArgs e)
    {
        await Browser.OpenAsync("https://docs.example/protocolo-cargas");
    }

    private async void Action_Ajustes(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync("SettingsPage");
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
        Helper.BorrarUsuarioPrefs();

        // Navigation is marshalled to the main thread from the background task. Deregistration
        // starts only after navigation completes, and the click handler does not wait for it.
        _ = Task.Run(async () => {
            await MainThread.InvokeOnMainThreadAsync(() => Shell.Current.GoToAsync("//LoginPage"));

            // Registrar dispositivo en base de datos y borrar el registro del usuario
            await _gfService.RegistrarDispositivo(_app.UsuarioActual, _tokenDevice, true);
        });
    }

    private async void Action_Acta_Info(object sender, EventArgs e)
    {
        try
        {
            if(_app.EsDeTelterix)
            {
                // Without exactly one truck there is no division to pick a report, so the user is
                // told to select a truck.
                if (_division is null)
                {
                    await DisplayAlert("PelviLin", _localizer["SelectTruckToShowInfoReport"], "Ok");
                    return;
                }

                // Division "V" gets its own report, and any other division gets the common one.
                var url = _division == "V" ? "https://docs.example/acta-informativa-v"
                    : "https://docs.example/acta-informativa";
                await Browser.OpenAsync(url);
            }
            else await Browser.OpenAsync("https://docs.example/acta-informativa-general");
        }
        catch (Exception exc)
        {
            // Any failure, such as the browser failing to open, is shown to the user instead of
            // escaping the async void handler.
            await DisplayAlert("Error", exc.Message, "OK");
        }
    }
}
