/*
 * Runs the app against a simulated phone and fleet server, and checks converters directly. Most
 * tests log in, then read list items from the screen text, the toolbar, alerts and opened URLs.
 * The server's state is changed between steps, and a swipe down reloads the list so the change
 * shows up. The last two tests call a route-line converter and a visibility converter without any
 * screen.
 */
using IxlaRex.Helpers.Converters;
using IxlaRex.Helpers.Extensions;
using IxlaRex.ViewModels;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using WsGestflota;

namespace IxlaRex.Tests;

public class TruckAndRouteTests : AppTest
{
    /// <summary>
    /// Looks up localized text so the assertions match whatever language the resource manager is
    /// set to.
    /// </summary>
    static string L(string key) => LocalizationResourceManager.Instance[key];
    /// <summary>
    /// Toolbar item texts of the current page, in display order.
    /// </summary>
    static string[] Menu() => Device.Screen.Page.ToolbarItems.Select(i => i.Text).ToArray();
    /// <summary>
    /// The fake server's state: tests edit it, and the next refresh returns the edited data.
    /// </summary>
    GestFlotaServer.FleetState State => Phone.Server.State;

    /// <summary>The list items on the screen, without their numbers.</summary>
    async Task<string[]> Items() => (await Screen.Text()).Split(Environment.NewLine)
        .Where(l => l.Length > 2 && char.IsDigit(l[0])).Select(l => l[(l.IndexOf(". ") + 2)..]).ToArray();

    [Fact]
    public async Task A_driver_sees_his_trucks_with_only_his_name_the_phone_is_registered_and_refresh_reloads()
    {
        // Logs in as the default user, whose code 1001 is used below for the token and device
        // checks.
        await LogIn();

        Assert.Equal(["4521KLM | R4410BCD | Jordi Puig", "7788HJK | R5520CDF | Jordi Puig"], await Items());
        Assert.True(await Screen.HasField(L("TruckSearch")));
        Assert.True(State.IsTokenOpen("1001", Preferences.Get("DeviceToken", "")));
        // SpinUntil polls for up to 10 000 ms, so the device info need not be stored yet when
        // login returns.
        Assert.True(SpinWait.SpinUntil(() => State.DeviceInfo("1001")?.Plataforma == "Android", 10_000));

        // Removing truck 12 drops 7788HJK after the refresh, and with one truck left the search
        // field is hidden.
        State.Trucks.RemoveAll(t => t.Id == 12);
        await Screen.Swipe("down");
        Assert.Equal(["4521KLM | R4410BCD | Jordi Puig"], await Items());
        Assert.False(await Screen.HasField(L("TruckSearch")));
    }

    [Fact]
    public async Task The_office_sees_all_drivers_and_the_search_filters_by_plate_trailer_or_first_driver()
    {
        await LogIn("admin.trafico", "admin2025");
        // The office sees every driver of a truck, joined by commas.
        Assert.Equal("4521KLM | R4410BCD | Jordi Puig,Marc Soler", (await Items())[0]);

        // Types into the search field and returns the plate of each remaining item, which is its
        // first seven characters, joined by spaces.
        async Task<string> Found(string text)
        {
            await Screen.Type(L("TruckSearch"), text);
            return string.Join(" ", (await Items()).Select(i => i[..7]));
        }
        // Lowercase "klm" matches plate 4521KLM, so matching ignores case.
        Assert.Equal("4521KLM", await Found("klm"));
        Assert.Equal("7788HJK", await Found("r5520"));
        Assert.Equal("3390GTR", await Found("SOLER")); // also second driver of 4521KLM: only the first counts
        // Clearing the text brings back the full list in its original order.
        Assert.Equal("4521KLM 7788HJK 3390GTR", await Found(""));
    }

    [Theory, InlineData(true), InlineData(false)]
    public async Task The_notification_question_is_not_asked_again_once_answered(bool enable)
    {
        // Answers the notification question with the theory's value.
        User.Accept = _ => enable;
        await LogIn();
        Assert.Equal([L("MsgNotificationText")], User.Alerts);
        Assert.Equal(enable ? PermissionStatus.Granted : PermissionStatus.Denied, await Permissions.CheckStatusAsync<Permissions.PostNotifications>());

        await Restart();
        // After the restart there is still only the alert from the first launch.
        Assert.Single(User.Alerts);
    }

    [Fact]
    public async Task The_lists_report_a_server_error_and_no_network()
    {
        await LogIn();
        await Screen.Tap("1");
        // With the server-side password changed, the next reload fails to authenticate.
        State.Users.First(u => u.CodUsuario == "1001").Info.Password = "changed";

        await Screen.Swipe("down");
        // The server's own message is shown as it comes, not a localized text.
        Assert.Equal("Usuario o contraseña incorrectos", User.Alerts[^1]);
        await Screen.Back();
        // Back on the truck list, its own load now fails and reports ErrTruckList.
        Assert.Equal(L("ErrTruckList"), User.Alerts[^1]);
        await Phone.SetOnline(false);
        await Screen.Swipe("down");
        Assert.Equal(L("ErrInternetConn"), User.Alerts[^1]);
    }

    [Fact]
    public async Task A_truck_opens_its_route_list_whose_coordinates_open_the_map()
    {
        await LogIn();
        await Screen.Tap("1");

        // the in-app update check found no update: the page goes on to show the route
        Assert.Equal(string.Format(L("TruckRouteTitle"), "4521KLM"), Device.Screen.Page.Title);
        // Each line shows the move type, a number, the destination name and address, then the
        // coordinates or icon names when present, and a date.
        Assert.Equal([
            "C | 2 | SEAT Martorell Campa Norte | Autovía A-2 km 585 | (ic_realizado) | 10/03/2025",
            "D | 2 | Campa Plaza Logística | Calle Bari 55 | 11/03/2025",
            "C | 3 | SEAT Martorell Campa Norte | Autovía A-2 km 585 | COORD.: 41.4936,1.8995 | 12/03/2025",
            "D | 3 | Concession Auto Lyon Sud | 12 Rue de Gerland | (ic_aceptar_viaje) | 13/03/2025",
            "C | 2 | Campa Plaza Logística | Calle Bari 55 | (ic_aceptar_viaje) | 14/03/2025"], await Items());
        // The only alert so far is the notification question.
        Assert.Single(User.Alerts);

        await Screen.Tap("COORD.: 41.4936,1.8995");
        Assert.Equal(["https://www.google.com/maps/place/41.4936,1.8995"], User.Urls);

        // Marking move 1237 done adds the ic_realizado icon to the fifth line after the refresh.
        State.Moves.First(m => m.Z.Nummov == "1237").Z.Realizado = true;
        await Screen.Swipe("down");
        Assert.EndsWith("(ic_aceptar_viaje) | (ic_realizado) | 14/03/2025", (await Items())[4]);
    }

    [Fact]
    public async Task A_move_opens_its_trip_as_last_load_only_when_it_is_the_one_pending_active_load()
    {
        await LogIn();
        await Screen.Tap("1");
        // Goes back after reading the trip's view model, so the next call starts again from the
        // route list.
        async Task<TruckInfoTravelVM> Open(string item)
        {
            await Screen.Tap(item);
            Assert.Equal("TruckInfoTravelPage", PageName);
            var trip = (TruckInfoTravelVM)Device.Screen.Page.BindingContext;
            await Screen.Back();
            return trip;
        }
        var trip = await Open("3");
        Assert.Equal(("1234-1235", 3, "4521KLM", true), (trip.InfoViaje.NumMovs, trip.Transits, trip.Camion.Matricula, trip.EsUltimoMovCarga));
        Assert.False((await Open("5")).EsUltimoMovCarga); // load not active

        // Making move 1237 an active load as well leaves two pending active loads.
        var other = State.Moves.First(m => m.Z.Nummov == "1237").Z;
        other.CargaActiva = 1;
        await Screen.Swipe("down");
        Assert.False((await Open("3")).EsUltimoMovCarga); // two pending active loads
        other.Realizado = true;
        await Screen.Swipe("down");
        Assert.True((await Open("3")).EsUltimoMovCarga); // the other one is done
    }

    [Theory]
    [InlineData("1001", "pass1001", "", "https://docs.example/acta-informativa-general https://documents.example/informative-minute")]
    [InlineData("admin.trafico", "admin2025", "GasStationA GasStationB Insurances", "https://documents.example/informative-minute-v")]
    public async Task The_menus_follow_the_user_and_the_trucks_division(string user, string password, string office, string urls)
    {
        await LogIn(user, password);
        // Localizes each key after dropping empty ones, e.g. the driver with no division gives
        // InformativeMinute PinCards Settings Logout.
        string[] Expected(string division) =>
            $"InformativeMinute {office} PinCards {division} Settings Logout".Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(L).ToArray();

        Assert.Equal(Expected(""), Menu());
        await Screen.Menu(L("InformativeMinute"));
        // On the truck list the office is asked to pick a truck, while the driver gets a document
        // at once, which is why the driver's case expects two URLs.
        Assert.Equal(office != "", User.Alerts.Contains(L("SelectTruckToShowInfoReport")));
        await Screen.Tap("1");
        Assert.Equal(Expected("PickUpProtocol"), Menu());
        await Screen.Menu(L("InformativeMinute"));
        Assert.Equal(urls.Split(' '), User.Urls);
        // Opening route item 3 keeps the same menu.
        await Screen.Tap("3");
        Assert.Equal(Expected("PickUpProtocol"), Menu());
    }

    [Fact]
    public async Task A_driver_with_one_truck_of_division_V_has_the_pick_up_protocol_on_the_truck_list()
    {
        // With truck 12 removed, the driver's single remaining truck is of division V, so the
        // protocol shows on the truck list.
        State.Trucks.RemoveAll(t => t.Id == 12);
        await LogIn();
        Assert.Contains(L("PickUpProtocol"), Menu());
    }

    [Fact]
    public void A_route_line_splits_its_destination_and_is_dated_by_departure_for_a_load_and_arrival_for_an_unload()
    {
        // "Campa Norte - A-2 - km 585" splits at its first " - " into the name "Campa Norte" and
        // the address "A-2 - km 585". A load takes DataSortida, and Realizado turns it light
        // green.
        var load = new ZDetalle { TipusMov = "C", Desti = "Campa Norte - A-2 - km 585", DataSortida = "10/03/2025", DataArrivada = "11/03/2025", Realizado = true }.ConvertirAZDetalleDTO();
        Assert.Equal(("Campa Norte", "A-2 - km 585", "10/03/2025", Colors.LightGreen), (load.DestiPersona, load.DestiDireccion, load.Fecha, load.ColorFondo));
        // Without " - " the address is empty. An unload takes DataArrivada, and a move not done
        // gets the colour of its type.
        var unload = new ZDetalle { TipusMov = "D", Desti = "Campa Norte", DataSortida = "10/03/2025", DataArrivada = "11/03/2025" }.ConvertirAZDetalleDTO();
        Assert.Equal(("Campa Norte", "", "11/03/2025", TipoMovColorConverter.ColorDe("D")), (unload.DestiPersona, unload.DestiDireccion, unload.Fecha, unload.ColorFondo));
    }

    [Fact]
    public void Coordinates_and_drivers_show_only_when_there_are_some()
    {
        // Null, whitespace and empty arrays all count as nothing to show.
        var shown = new NullToBoolConverter();
        bool Shown(object v) => (bool)shown.Convert(v, typeof(bool), null, null);
        Assert.False(Shown(null));
        Assert.False(Shown(" "));
        Assert.False(Shown(Array.Empty<Chofer>()));
        Assert.True(Shown("41.4936,1.8995"));
        Assert.True(Shown(new[] { new Chofer() }));
    }
}
