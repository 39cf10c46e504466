/*
 * Checks the PIN card and insurance lists of a user's trucks. Opened from the truck list, a list
 * covers every truck; after tapping a truck, it covers only that truck. Each list is grouped under
 * a "-- plate --" header. Only office users see insurances, and an empty list shows a message.
 * Pulling down reloads the list, and the test checks that path with no network, with network back,
 * and with a changed password.
 */
namespace IxlaRex.Tests;

public class CardsAndInsurancesTests : AppTest
{
    /// <summary>
    /// Expected lines for the first truck; numbering runs on across plates, so the second truck's
    /// card is number 3.
    /// </summary>
    const string Truck11Cards = "-- 4521KLM --\n1. Solred | 4821\n2. AS24 | 1934";

    /// <summary>
    /// Turns every line ending into "\n" so the expected strings match on any platform.
    /// </summary>
    async Task<string> Shows() => (await Screen.Text()).ReplaceLineEndings("\n");

    [Fact]
    public async Task PIN_cards_of_all_the_users_trucks_or_of_one_are_grouped_by_plate()
    {
        await LogIn();
        await Screen.Menu("PIN cards");
        Assert.EndsWith($"== PIN cards ==\n{Truck11Cards}\n-- 7788HJK --\n3. Solred | 7730", await Shows());

        await Screen.Back();
        await Screen.Tap("1");
        await Screen.Menu("PIN cards");
        Assert.EndsWith($"== PIN cards ==\n{Truck11Cards}", await Shows());
    }

    [Fact]
    public async Task Insurances_of_a_truck_are_grouped_by_plate_for_office_users_only()
    {
        // Not remembered, so Restart shows the login page again for the office user.
        await LogIn(remember: false);
        Assert.DoesNotContain("Insurances", await Screen.Text());
        await Restart();

        await LogIn("admin.trafico", "admin2025");
        await Screen.Tap("1");
        await Screen.Menu("Insurances");
        Assert.EndsWith("== Insurances ==\n-- 4521KLM --\n1. Responsabilidad civil | Mapfre | RC-2025-00411 | 31/12/2025\n" +
            "2. Mercancías | Allianz | MT-88120 | 30/06/2025", await Shows());
    }

    [Fact]
    public async Task A_truck_without_cards_or_insurances_says_so()
    {
        await LogIn("admin.trafico", "admin2025");
        await Screen.Tap("3");
        await Screen.Menu("PIN cards");
        Assert.EndsWith("== PIN cards ==\nNo cards associated", await Shows());
        await Screen.Back();
        await Screen.Menu("Insurances");
        Assert.EndsWith("== Insurances ==\nNo insurances", await Shows());
    }

    [Fact]
    public async Task Pulling_down_reloads_after_no_network_and_shows_a_server_error()
    {
        await LogIn();
        await Screen.Menu("PIN cards");
        await Phone.SetOnline(false);
        await Screen.Swipe("down");
        Assert.Equal("No internet connection", User.Alerts[^1]);
        // Offline, the reload alerts and the list is left empty under its header.
        Assert.EndsWith("== PIN cards ==", await Shows());

        await Phone.SetOnline(true);
        await Screen.Swipe("down");
        Assert.Contains(Truck11Cards, await Shows());

        // Locked like every other use of the server state; the changed password makes the next
        // reload fail and show the server's message in the list.
        lock (Phone.Server.State) Phone.Server.State.Users[0].Info.Password = "changed";
        await Screen.Swipe("down");
        Assert.EndsWith("== PIN cards ==\nUsuario o contraseña incorrectos", await Shows());
    }
}
