/*
 * Shows one truck's trip screen with two switchable panes, the load or unload details and the list
 * of cars carried, plus an overflow menu built per user and division. OnAppearing reads the truck
 * and trip from the bound TruckInfoTravelVM, builds the menu, picks the pane and subscribes to the
 * view model's swipe event, which OnDisappearing removes. Tap handlers and swipes both set
 * IsVisible on the panes and then call SetActiveView, which derives the tab highlight only from
 * that visibility. Menu actions navigate through Shell with the cached truck id, open documents in
 * the browser or sign the user out.
 */
using IxlaRex.Helpers;
using IxlaRex.Services;
using IxlaRex.ViewModels;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Handlers;

namespace IxlaRex.Views;

public partial class TruckInfoTravelPage : ContentPage
{
	private readonly App _app;
	private readonly GFService _gfService;
	private readonly TruckInfoTravelVM vm;
	private readonly LocalizationResourceManager _localizer;

	/// <summary>
	/// _division and _idCamion are copied from the view model on each appearance and read later by
	/// the menu and its actions; _tokenDevice keeps the last device token read from Preferences.
	/// </summary>
	private string _division;
    private int _idCamion;
    private string _tokenDevice;

    static TruckInfoTravelPage()
    {
        // Being in the static constructor, this runs once before the first page is built and
        // applies to every Entry handled afterwards in the app, not only this page's; entries with
        // the numeric keyboard get the Android phone input type instead.
        EntryHandler.Mapper.AppendToMapping("NumericKeyboardFix", (handler, view) =>
        {
            if (view.Keyboard == Keyboard.Numeric)
                ((Android.Widget.TextView)handler.PlatformView).InputType = Android.Text.InputTypes.ClassPhone;
        });
    }

    public TruckInfoTravelPage(GFService gfService, TruckInfoTravelVM vm)
	{
		InitializeComponent();

        _localizer = LocalizationResourceManager.Instance;

		// CargarMenu reads the current user and flag from this App instance, so it needs this
		// field set.
		_app = Microsoft.Maui.Controls.Application.Current as App;
		_gfService = gfService;
		BindingContext = vm;

		this.vm = vm;
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

        // Paired with the removal in OnDisappearing so repeated appearances do not stack handlers.
        vm.SwipeContainerViewChanged += Vm_SwipeContainerViewChanged;

        // This first build uses the division from the previous appearance, or null on the first
        // one; the call below rebuilds the menu once the current truck is known, and
        // ToolbarItems.Clear keeps the rebuild from duplicating items.
        CargarMenu();

		if (BindingContext is TruckInfoTravelVM viewModel)
		{
            _division = viewModel.Camion.Division;
            _idCamion = viewModel.Camion.Id;
            CargarMenu();

            // Mostramos la info solo de uno de los dos
            travelDetailsLoad.IsVisible = viewModel.InfoViaje.TipusMov == "C";
			travelDetailsUnload.IsVisible = viewModel.InfoViaje.TipusMov == "D";
			// The localized Cars text is a format string whose placeholder receives the Transits
			// value.
			txtCarsList.Text = string.Format(_localizer["Cars"], viewModel.Transits);

			// Each appearance starts on the details pane; if TipusMov is neither C nor D both
			// detail panes stay hidden and SetActiveView highlights the cars tab although the list
			// is hidden too.
			carsList.IsVisible = false;
			SetActiveView();
        }

        // If the key is absent, the token from an earlier appearance, or null, is kept and later
        // sent on logout.
        if (Preferences.ContainsKey("DeviceToken"))
            _tokenDevice = Preferences.Get("DeviceToken", string.Empty);
    }

    protected override void OnDisappearing()
	{
		base.OnDisappearing();

        vm.SwipeContainerViewChanged -= Vm_SwipeContainerViewChanged;
    }

    private void CargarMenu()
	{
		ToolbarItems.Clear();

        // A user counts as admin through the App flag or by matching the user code.
        bool admin = _app.EsDeTelterix || _app.UsuarioActual.CodUsuario.StartsWith("admin") || _app.UsuarioActual.CodUsuario.Equals("usuario1");

        // Añadimos los botones
        var actaInfo = new ToolbarItem { Text = _localizer["InformativeMinute"], Order = ToolbarItemOrder.Secondary, Priority = 1 };
        actaInfo.Clicked += Action_Acta_Info;

        var gasA = new ToolbarItem { Text = _localizer["GasStationA"], Order = ToolbarItemOrder.Secondary, Priority = 2 };
        gasA.Clicked += Action_Gas_A;

        var gasB = new ToolbarItem { Text = _localizer["GasStationB"], Order = ToolbarItemOrder.Secondary, Priority = 3 };
        gasB.Clicked += Action_Gas_B;

        var seguros = new ToolbarItem { Text = _localizer["Insurances"], Order = ToolbarItemOrder.Secondary, Priority = 4 };
        seguros.Clicked += Action_Seguros;

        var pinTarjetas = new ToolbarItem { Text = _localizer["PinCards"], Order = ToolbarItemOrder.Secondary, Priority = 5 };
        pinTarjetas.Clicked += Action_PinTarjetas;

        var protocoloCargas = new ToolbarItem { Text = _localizer["PickUpProtocol"], Order = ToolbarItemOrder.Secondary, Priority = 6 };
        protocoloCargas.Clicked += Action_ProtocoloCargas;

        var settings = new ToolbarItem { Text = _localizer["Settings"], Order = ToolbarItemOrder.Secondary, Priority = 7 };
        settings.Clicked += Action_Ajustes;

        var session = new ToolbarItem { Text = _localizer["Logout"], Order = ToolbarItemOrder.Secondary, Priority = 8 };
        session.Clicked += Action_CerrarSesion;

        // Items are appended in this order, so a non-admin in division M gets four entries:
        // minute, PIN cards, settings and logout; admins add the two gas entries and insurance,
        // and division V adds the protocol entry.
        ToolbarItems.Add(actaInfo);

        if (admin)
        {
            ToolbarItems.Add(gasA);
            ToolbarItems.Add(gasB);
            ToolbarItems.Add(seguros);
        }
        
        ToolbarItems.Add(pinTarjetas);

        if (_division == "V")
            ToolbarItems.Add(protocoloCargas);
        
        ToolbarItems.Add(settings);
        ToolbarItems.Add(session);
    }

    private async void Action_PinTarjetas(object sender, EventArgs e)
	{
		// The truck id reaches the target page as a Shell query parameter.
		await Shell.Current.GoToAsync($"{nameof(PinCardsPage)}?IdCamion={_idCamion}", true);
    }

    private async void Action_Seguros(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync($"{nameof(InsurancesPage)}?IdCamion={_idCamion}", true);
    }

    private async void Action_ProtocoloCargas(object sender, EventArgs e)
	{
		await Browser.OpenAsync(new Uri("https://drive.google.com/file/d/PICKUP_PROTOCOL_FILE_ID/view?usp=sharing"));
    }

    private async void Action_Ajustes(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync(nameof(SettingsPage), true);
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

        // Runs on a pool thread without being awaited, so the handler returns at once; navigation
        // is marshalled back to the main thread, and the absolute route replaces the stack with
        // the login page before the device is registered again with the last argument set to true.
        Task.Run(async () =>
        {
            await MainThread.InvokeOnMainThreadAsync(() => Shell.Current.GoToAsync("//LoginPage"));
            await _gfService.RegistrarDispositivo(_app.UsuarioActual, _tokenDevice, true);
        });
    }

    private async void Action_Acta_Info(object sender, EventArgs e)
	{
		try
		{
            // The document depends on the App flag together with division V or M; any other
            // combination opens the general one, and a failure to open is shown in an alert
            // instead of escaping the async void handler.
            if (_app.EsDeTelterix && _division == "V")
                await Browser.OpenAsync(new Uri("https://docs.google.com/document/d/MINUTE_V_DOCUMENT_ID/edit?usp=sharing&ouid=OWNER_ID&rtpof=true&sd=true"));
            else if (_app.EsDeTelterix && _division == "M")
                await Browser.OpenAsync(new Uri("https://docs.google.com/document/d/MINUTE_M_DOCUMENT_ID/edit?usp=drive_link&ouid=OWNER_ID&rtpof=true&sd=true"));
            else
                await Browser.OpenAsync(new Uri("https://docs.google.com/document/d/MINUTE_DOCUMENT_ID/edit?usp=sharing&ouid=OWNER_ID&rtpof=true&sd=true"));
        }
        catch (Exception ex)
		{
				await DisplayAlert("Error", ex.Message, "OK");
		}
	}

	private void BtnActions_Clicked(object sender, TappedEventArgs e)
	{
		// Mostramos la info de la carga y la descarga
		carsList.IsVisible = false;
		travelDetailsLoad.IsVisible = vm.InfoViaje.TipusMov == "C";
        travelDetailsUnload.IsVisible = vm.InfoViaje.TipusMov == "D";
        SetActiveView();
    }

	private void BtnCarsList_Clicked(object sender, TappedEventArgs e)
	{
		carsList.IsVisible = true;
		travelDetailsLoad.IsVisible = false;
        travelDetailsUnload.IsVisible = false;
        SetActiveView();
    }

	private void ShowTravelInfo()
	{
		// Resets unless both detail panes are already visible, so in the usual case it reselects
		// the pane by TipusMov and hides the cars list.
		if (!travelDetailsLoad.IsVisible || !travelDetailsUnload.IsVisible)
		{
			travelDetailsLoad.IsVisible = vm.InfoViaje.TipusMov == "C";
			travelDetailsUnload.IsVisible = vm.InfoViaje.TipusMov == "D";
			carsList.IsVisible = false;
		}

		SetActiveView();
	}

	private void ShowCarsList()
	{
		// Only switches panes when the list is hidden; SetActiveView runs either way.
		if (!carsList.IsVisible)
		{
			carsList.IsVisible = true;
            travelDetailsLoad.IsVisible = false;
            travelDetailsUnload.IsVisible = false;
		}

        SetActiveView();
	}

	private void SetActiveView()
	{
		// Cambiamos el color de la view seleccionada
		if (travelDetailsLoad.IsVisible || travelDetailsUnload.IsVisible)
		{
			// The selected tab grows to 1.05 over 250 ms and turns coral while the other returns
			// to scale 1 and white.
			icTravelDetails.ScaleTo(1.05, 250, Easing.Linear);
			// Behaviors are cleared first so each icon holds a single tint behavior.
			icTravelDetails.Behaviors.Clear();
			icTravelDetails.Behaviors.Add(GetIconTintColorBehavior());
			txtTravelDetails.ScaleTo(1.05, 250, Easing.Linear);
			txtTravelDetails.TextColor = Colors.Coral;

			icCarsList.ScaleTo(1, 250);
			icCarsList.Behaviors.Clear();
			icCarsList.Behaviors.Add(GetIconTintColorBehavior(false));
			txtCarsList.ScaleTo(1, 250);
			txtCarsList.TextColor = Colors.White;
        }
		else
		{
			icCarsList.ScaleTo(1.05, 250, Easing.Linear);
			icCarsList.Behaviors.Clear();
			icCarsList.Behaviors.Add(GetIconTintColorBehavior());
			txtCarsList.ScaleTo(1.05, 250, Easing.Linear);
			txtCarsList.TextColor = Colors.Coral;

			icTravelDetails.ScaleTo(1, 250);
			icTravelDetails.Behaviors.Clear();
			icTravelDetails.Behaviors.Add(GetIconTintColorBehavior(false));
            txtTravelDetails.ScaleTo(1, 250);
            txtTravelDetails.TextColor = Colors.White;
        }
    }

	/// <summary>
	/// Builds a new tint behavior on each call: coral when active, which is the default, white
	/// otherwise.
	/// </summary>
	private CommunityToolkit.Maui.Behaviors.IconTintColorBehavior GetIconTintColorBehavior(bool active = true)
	{
		if (!active)
		{
            return new CommunityToolkit.Maui.Behaviors.IconTintColorBehavior
			{ 
				TintColor = Colors.White,
			};
        }

		return new CommunityToolkit.Maui.Behaviors.IconTintColorBehavior
		{
			TintColor = Colors.Coral,
		};
    }

	/// <summary>
	/// A right swipe shows the trip details and a left swipe the cars list; any other direction
	/// only refreshes the highlight, which the Show methods have already applied.
	/// </summary>
	private void Vm_SwipeContainerViewChanged(object? sender, SwipeDirection direction)
	{
		// Mostramos la info del viaje / coches que lleva
		if (direction == SwipeDirection.Right)
		{
			ShowTravelInfo();
		}
		else if (direction == SwipeDirection.Left)
		{
			ShowCarsList();
		}

        SetActiveView();
    }
}
