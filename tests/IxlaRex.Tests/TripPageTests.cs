/*
 * Exercises the trip page of each move on the first truck's route: the details and cars tabs,
 * checking cars, marking the trip done under its height and date rules, and the mails sent for a
 * load above the route limit or a partial delivery. Each test checks both the printed screen and
 * the move held in the server state. TripRuleTests then checks the Helper height and date rules
 * and the notice flags of TruckInfoTravelVM without a phone. T reads localized text, so
 * expectations follow the labels the app itself uses.
 */
using System.Globalization;
using IxlaRex.Helpers;
using IxlaRex.Models;
using IxlaRex.ViewModels;
using IxlaRex.Views.Cells;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SkiaSharp;
using WsGestflota;

namespace IxlaRex.Tests;

public class TripPageTests : AppTest
{
    static string T(string key) => LocalizationResourceManager.Instance[key];
    /// <summary>
    /// Labels of the done check box and the height field, read through T as the screen reads them.
    /// </summary>
    static readonly string Done = T("LblDone"), Height = T("LblMaxLoadHeight");
    /// <summary>
    /// Returns the server's own Move object, so a reference taken once sees every later save.
    /// </summary>
    GestFlotaServer.Move Move(string nummov) => Phone.Server.State.FindMove(2025, nummov);

    /// <summary>Route of 4521KLM, item n: 1 = C 1230 (done), 2 = D 1231 (load done), 3 = C 1234-1235, 4 = D 1236.</summary>
    async Task Open(int n)
    {
        await LogIn();
        await Screen.Tap("1");
        await Screen.Tap(n.ToString());
        User.Alerts.Clear();
    }

    /// <summary>
    /// First printed line starting with the prefix; First throws if no line does.
    /// </summary>
    async Task<string> Line(string start) => (await Screen.Text()).Split(Environment.NewLine).First(l => l.StartsWith(start));

    /// <summary>
    /// Tab headers are labels: the selected one is Coral, the other White.
    /// </summary>
    Color TabColor(string text) => Screen.Find<Label>(l => l.Text == text)!.TextColor;

    [Fact]
    public async Task Load_or_unload_details_show_and_tabs_and_swipes_switch_to_the_cars()
    {
        await Open(3);
        // The cars tab title takes the car count, 3 for this move.
        string trip = T("TravelActions"), cars = string.Format(T("Cars"), 3);
        Assert.NotNull(Screen.Find<TruckTravelLoadDetails>());
        var text = await Screen.Text();
        Assert.Contains(T("LblLoadUnloadDestination"), text);
        Assert.Contains(T("UnloadDestination"), text);
        Assert.Equal((Colors.Coral, Colors.White), (TabColor(trip), TabColor(cars)));

        // Swiping left shows the cars list in place of the details; swiping right brings the
        // details back.
        await Screen.Swipe("left");
        Assert.Null(Screen.Find<TruckTravelLoadDetails>());
        Assert.Contains("1. Cupra Formentor | VSSZZZKMZPR100201", await Screen.Text());
        Assert.Equal((Colors.White, Colors.Coral), (TabColor(trip), TabColor(cars)));
        await Screen.Swipe("right");
        Assert.NotNull(Screen.Find<TruckTravelLoadDetails>());
        await Screen.Tap(cars);
        Assert.NotNull(Screen.Find<TruckTravelCarsList>());
        await Screen.Tap(trip);
        Assert.NotNull(Screen.Find<TruckTravelLoadDetails>());

        await Screen.Back();
        await Screen.Tap("4");
        Assert.Null(Screen.Find<TruckTravelLoadDetails>());
        Assert.NotNull(Screen.Find<TruckTravelUnloadDetails>());
        // An unload's details have no height field.
        Assert.False(await Screen.HasField(Height));
    }

    [Fact]
    public async Task Cars_checked_one_or_all_are_saved_and_shown_on_the_next_query()
    {
        await Open(3);
        await Screen.Swipe("left");
        // Save stays hidden until a car's check changes.
        Assert.DoesNotContain("button " + T("BtnSave"), await Screen.Text());
        await Screen.Tap("VSSZZZKMZPR100201");
        await Screen.Tap(T("BtnSave"));
        Assert.Equal([T("LblChangesSaved")], User.Alerts);
        var cars = Move("1234-1235").Coches;
        // Only the first car is saved as done, with a done date that parses.
        Assert.Equal([true, false, false], cars.Select(c => c.Realizado));
        Assert.NotNull(Helper.ObtenerFechaDateTime(cars[0].FechaRealizado));

        // The header box checks all three cars at once.
        await Screen.Tap("cbRealizadoTodos");
        await Screen.Tap(T("BtnSave"));
        Assert.All(cars, c => Assert.True(c.Realizado));
        await Screen.Back();
        await Screen.Tap("3");
        await Screen.Swipe("left");
        // After reopening, no car shows unchecked.
        Assert.DoesNotContain("[ ] VSS", await Screen.Text());

        await Screen.Tap("cbRealizadoTodos"); // the header starts unchecked: checking it changes nothing
        await Screen.Tap("cbRealizadoTodos");
        await Screen.Tap(T("BtnSave"));
        // Unchecking through the header clears each car's flag and date together.
        Assert.All(cars, c => Assert.Equal((false, null), (c.Realizado, c.FechaRealizado)));
    }

    [Fact]
    public async Task Marking_a_load_done_dates_and_saves_it_and_unmarking_asks_then_clears_the_date()
    {
        await Open(3);
        // 4.00 lies inside the valid 3.80 to 4.52 range and does not exceed the route limit.
        await Screen.Type(Height, "4.00");
        await Screen.Tap(Done);

        var move = Move("1234-1235");
        Assert.True(move.Z.Realizado);
        Assert.Equal("4.00", move.Z.AlturaCargaMax);
        // The done date is now, within a two-minute window.
        Assert.InRange(Helper.ObtenerFechaDateTime(move.FechaRealizado)!.Value, DateTime.Now.AddMinutes(-2), DateTime.Now);
        // The date entry shows the stored date once marked.
        Assert.Contains($"= {move.FechaRealizado}", await Line("field Entry"));
        Assert.Equal([T("LblChangesSaved")], User.Alerts);

        await Screen.Tap(Done); // "No"
        // Accept is still the default, so the unmark question gets cancel and the trip stays done.
        Assert.Equal([T("LblChangesSaved"), T("UnmarkTrip")], User.Alerts);
        Assert.Equal($"[x] {Done}", await Line("[x]"));
        Assert.True(move.Z.Realizado);

        User.Accept = m => m == T("UnmarkTrip");
        await Screen.Tap(Done);
        Assert.False(move.Z.Realizado);
        Assert.Null(move.FechaRealizado);
        // The entry empties but stays tappable for a new date.
        Assert.Equal("field Entry =  (read-only) (tap)", await Line("field Entry"));
    }

    /// <summary>
    /// Each row gives the item, the height typed (or none), the expected error key and the move
    /// number.
    /// </summary>
    [Theory]
    [InlineData(3, null, "ErrMaxHeightMissing", "1234-1235")]
    [InlineData(3, "3.7", "ErrMaxHeight", "1234-1235")]
    [InlineData(4, null, "ErrViajeCargaNoRealizado", "1236")]
    [InlineData(2, null, "ErrPhotosRequired", "1231")]
    public async Task A_refused_mark_says_why_once_and_leaves_the_trip_not_done(int item, string? height, string error, string nummov)
    {
        await Open(item);
        if (height != null) await Screen.Type(Height, height);
        await Screen.Tap(Done);

        // Every message is formatted with 3.80 and 4.52 in en-US; keys without placeholders ignore
        // the arguments.
        Assert.Equal([string.Format(CultureInfo.GetCultureInfo("en-US"), T(error), 3.80f, 4.52f)], User.Alerts);
        Assert.Equal($"[ ] {Done}", await Line("[ ]"));
        Assert.False(Move(nummov).Z.Realizado);
    }

    [Fact]
    public async Task The_height_takes_a_comma_and_above_the_route_limit_shows_a_popup_and_is_mailed()
    {
        await Open(3);
        // Non-numeric input is dropped and the field stays empty.
        await Screen.Type(Height, "abc");
        Assert.Equal($"field {Height} = ", await Line("field Max"));
        await Screen.Type(Height, "4.6");
        // A dot shows as a comma; 4.6 is above 4.52, so the validation message shows, and 4.1
        // clears it.
        Assert.Equal($"field {Height} = 4,6 ! {T("ValidationLoadHeight")}", await Line("field Max"));
        await Screen.Type(Height, "4.1");
        Assert.Equal($"field {Height} = 4,1", await Line("field Max"));

        await Screen.Tap(Done);
        // 4.1 passes the range but exceeds the route's 4.00, so marking done shows one popup and
        // sends a mail with no subject.
        Assert.Contains(string.Format(T("MsgErrorHeight"), "4,1", "Francia", "4.00"), Assert.Single(User.Popups));
        var mail = Phone.Server.Outbox().First(m => m.Subject == null);
        Assert.Contains("Altura de Carga 4,1 superior al límite del país: <strong>Francia</strong> (4,00m)", mail.Body);
        // Stored with a dot though shown with a comma.
        Assert.Equal("4.1", Move("1234-1235").Z.AlturaCargaMax);
        // Once the trip is done, the height is read-only.
        Assert.Equal($"field {Height} = 4,1 (read-only)", await Line("field Max"));
    }

    [Fact]
    public async Task The_height_mail_goes_out_for_a_truck_without_drivers()
    {
        // With truck 11's drivers emptied, the mail is still built with an empty driver row.
        Phone.Server.State.Trucks.First(t => t.Id == 11).Choferes = [];
        await LogIn("admin.trafico", "admin2025");
        await Screen.Tap("1");
        await Screen.Tap("3");
        await Screen.Type(Height, "4.1");
        await Screen.Tap(Done);
        Assert.Contains("<td><b>Nombre Conductor:</b></td>", Phone.Server.Outbox().First(m => m.Subject == null).Body);
    }

    [Fact]
    public async Task A_trip_done_without_a_date_refuses_saving_and_can_still_be_unmarked()
    {
        var move = Move("1234-1235");
        move.Z.Realizado = true; // done at the office, with no date
        await Open(3);
        await Screen.Swipe("left");
        await Screen.Tap("VSSZZZKMZPR100201");
        await Screen.Tap(T("BtnSave"));
        // Saving the cars of a done trip is refused while the trip has no done date.
        Assert.Equal([T("ErrFechaRealizado")], User.Alerts);

        User.Accept = m => m == T("UnmarkTrip");
        await Screen.Swipe("right");
        await Screen.Tap(Done);
        Assert.False(move.Z.Realizado);
    }

    [Fact]
    public async Task The_done_date_is_picked_kept_when_marked_and_refused_once_done()
    {
        await Open(3);
        await Screen.Type(Height, "4.00");
        // A cancelled pick leaves the date empty.
        User.Dates.Enqueue((true, null));
        await Screen.Tap("Entry");
        Assert.Equal("field Entry =  (read-only) (tap)", await Line("field Entry"));
        User.Dates.Enqueue((false, new DateTime(2025, 3, 12, 9, 30, 0)));
        await Screen.Tap("Entry");
        Assert.Equal("field Entry = 12/03/2025 09:30 (read-only) (tap)", await Line("field Entry"));
        // Picking a date does not save it; marking done does.
        Assert.Null(Move("1234-1235").FechaRealizado);

        await Screen.Tap(Done);
        Assert.Equal("12/03/2025 09:30", Move("1234-1235").FechaRealizado);
        User.Alerts.Clear();
        User.Dates.Enqueue((false, new DateTime(2025, 3, 13, 9, 30, 0)));
        await Screen.Tap("Entry");
        Assert.Equal([T("ValidationTravelDate")], User.Alerts);
        // Once done, the picker is refused before it opens, so the queued date stays unused.
        Assert.Single(User.Dates);
    }

    /// <summary>
    /// Each row gives the item, the car checked and the car left unchecked.
    /// </summary>
    [Theory]
    [InlineData(3, "VSSZZZKMZPR100201", "VSSZZZKLZPR100202")]
    [InlineData(2, "VSSZZZKJZPR012345", "VSSZZZKJZPR012399")]
    public async Task A_done_trip_of_division_V_with_cars_not_done_mails_them_struck_through(int item, string done, string notDone)
    {
        await Open(item);
        await Screen.Swipe("left");
        await Screen.Tap(done);
        await Screen.Tap(T("BtnSave"));
        // Saving the cars alone sends no mail.
        Assert.Empty(Phone.Server.Outbox());
        await Screen.Swipe("right");
        // Item 3 is a load marked done through its height; item 2 is an unload marked done by a
        // photo.
        if (item == 3)
        {
            await Screen.Type(Height, "4.00");
            await Screen.Tap(Done);
        }
        else
        {
            var photo = Path.Combine(DataDir, "albaran.jpg");
            // A small blank picture serves as the delivery note.
            File.WriteAllBytes(photo, SKImage.FromBitmap(new SKBitmap(40, 30)).Encode().ToArray());
            User.Photos.Enqueue(photo);
            await Screen.Tap("ic_camera");
        }

        // Exactly one mail carries the partial-delivery subject.
        var mail = Assert.Single(Phone.Server.Outbox(), m => m.Subject == "NOTIFICACIÓN ALBARÁN VIAJE PARCIAL");
        Assert.Equal(["logistica@transportes.example"], mail.To);
        Assert.Contains($"<td>Chasis: <span>{done}</span></td>", mail.Body);
        // The unchecked car is struck through in red.
        Assert.Contains($"<td>Chasis: <span style='text-decoration: line-through; color: red;'>{notDone}</span></td>", mail.Body);
    }
}

/// <summary>
/// Runs without a phone, calling the helpers and the view model directly.
/// </summary>
public class TripRuleTests
{
    [Fact]
    public void Height_rules_and_date_parsing()
    {
        // Valid heights run from 3.80 to 4.52 inclusive, written with a comma or a dot.
        Assert.All(new[] { "3,80", "4.52", "4,1" }, h => Assert.True(Helper.AlturaCargaValida(h)));
        Assert.All(new[] { "3.79", "4,53", "abc", "", null }, h => Assert.False(Helper.AlturaCargaValida(h)));
        // Compares the numbers across comma and dot; a height equal to the limit is not above it.
        Assert.True(Helper.AlturaCargaSuperiorAlMaximoViaje("4,01", "4.00"));
        Assert.False(Helper.AlturaCargaSuperiorAlMaximoViaje("4,00", "4.00"));
        Assert.False(Helper.AlturaCargaSuperiorAlMaximoViaje("4,50", null)); // no limit known for the route
        Assert.Equal(new DateTime(2025, 3, 12, 9, 30, 0), Helper.ObtenerFechaDateTime("12/03/2025 09:30"));
        // Only "dd/MM/yyyy HH:mm" parses; other forms, empty and null give null.
        Assert.All(new[] { "2025-03-12 09:30", "12/03/2025", "", null }, f => Assert.Null(Helper.ObtenerFechaDateTime(f)));
    }

    /// <summary>
    /// Each row gives the move type, load at an intermediate point, unload at an intermediate
    /// point, the previous move type, and the one Mostrar flag expected true (or none).
    /// </summary>
    [Theory]
    [InlineData("C", false, false, "D", nameof(TruckInfoTravelVM.MostrarCargaDescargaDestinoFinal))]
    [InlineData("C", false, true, "N", nameof(TruckInfoTravelVM.MostrarCargaDescargaPtoIntermedio))]
    [InlineData("C", true, false, "X", nameof(TruckInfoTravelVM.MostrarPrimerMovVenta))]
    [InlineData("C", true, false, "C", nameof(TruckInfoTravelVM.MostrarPrimerMovRotacion))]
    [InlineData("C", false, false, "X", null)]
    [InlineData("D", true, true, "C", null)]
    public void The_notice_follows_the_move_and_the_one_before(string tipus, bool cargaPto, bool descargaPto, string anterior, string? shown)
    {
        // Built with a null argument; the query attributes alone set its state.
        var vm = new TruckInfoTravelVM(null);
        vm.ApplyQueryAttributes(new Dictionary<string, object>
        {
            ["InfoViaje"] = new InfoViaje { TipusMov = tipus, CargaEnPuntoIntermedio = cargaPto, DescargaEnPuntoIntermedio = descargaPto, TipoMovAnt = anterior, AlturaMax = "", CochesEnViaje = [new CocheEnViaje()] },
            ["Camion"] = new Camion { Division = "V" }, ["Transits"] = 1, ["EsUltimoMovCarga"] = false,
        });
        // Finds every Mostrar property except the height field's by reflection, so a newly added
        // flag is checked too.
        var flags = typeof(TruckInfoTravelVM).GetProperties().Where(p => p.Name.StartsWith("Mostrar") && p.Name != nameof(vm.MostrarCampoAlturaCarga));
        // At most one notice shows: only the expected one, or none at all.
        Assert.Equal(shown == null ? [] : [shown], flags.Where(p => (bool)p.GetValue(vm)!).Select(p => p.Name));
    }
}
