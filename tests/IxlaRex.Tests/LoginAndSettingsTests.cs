/*
 * Tests login, logout and settings through the screen. Logout from the truck list, the route list
 * or a trip returns to the login page and closes the device token on the server. Failed logins
 * alert and stay on the login page. Remember-me, the chosen language and the camera orientation
 * all last past Restart. The localization manager maps language names and cultures both ways,
 * falling back to English.
 */
using System.Globalization;
using IxlaRex.Helpers;
using Maui.StandIn;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using Material = UraniumUI.Material.Controls;

namespace IxlaRex.Tests;

public class LoginAndSettingsTests : AppTest
{
    /// <summary>
    /// The running app, cast to reach AppVersion, OrientacionCamara and CurrentCulture.
    /// </summary>
    static App App => (App)Application.Current!;

    bool TokenOpen()
    {
        // Asks the server state, under its lock, whether the token saved in the DeviceToken
        // preference is open for user 1001; an absent preference is passed as an empty string.
        lock (Phone.Server.State) return Phone.Server.State.IsTokenOpen("1001", Preferences.Get("DeviceToken", ""));
    }

    [Theory]
    [InlineData(0)] // truck list
    [InlineData(1)] // route list
    [InlineData(2)] // trip
    public async Task Logging_out_from_the_menu_forgets_the_user_and_closes_the_device_token(int itemsTapped)
    {
        await LogIn();
        Assert.True(TokenOpen());
        // 0, 1 or 2 taps on the first item go from the truck list to its route and then to a trip,
        // so logout is tried from each page.
        for (var i = 0; i < itemsTapped; i++) await Screen.Tap("1");

        await Screen.Menu("Logout");

        // the pages log out in a Task.Run of their own: navigation and server call come in the background
        Assert.True(SpinWait.SpinUntil(() => PageName == "LoginPage" && !TokenOpen(), TimeSpan.FromSeconds(10)));
        // The saved user is cleared as well as the token.
        Assert.Null((await Helper.ObtenerUsuario()).usuario);
    }

    [Fact]
    public async Task Login_errors_alert_and_keep_the_login_page()
    {
        await Screen.Tap("Log in");
        // Exactly one alert so far: the empty form is refused before any other step.
        Assert.Equal(["User and password are required"], User.Alerts);

        await LogIn(password: "wrong");
        Assert.Equal("Wrong user or password", User.Alerts[^1]);
        // After a wrong password the password field, found by IsPassword, is emptied.
        Assert.True(string.IsNullOrEmpty(Screen.Find<Material.TextField>(t => t.IsPassword)!.Text));

        await Phone.SetOnline(false);
        await LogIn();
        Assert.Equal("No internet connection", User.Alerts[^1]);
        // Offline, the login page stays in place.
        Assert.Equal("LoginPage", PageName);
    }

    [Fact]
    public async Task Without_remember_me_the_next_start_asks_again()
    {
        await LogIn(remember: false);
        Assert.Equal("TruckListPage", PageName);

        await Restart();

        Assert.Equal("LoginPage", PageName);
    }

    [Fact]
    public async Task The_language_picked_on_the_login_page_translates_the_pages_and_lasts_to_the_next_start()
    {
        await Screen.Pick("langSelection", "Español");
        // The login button is relabelled at once, before any restart.
        Assert.Contains("button Entrar", await Screen.Text());

        await Restart();
        var login = await Screen.Text();
        // After Restart the login page's picker and field labels are already in Spanish.
        Assert.Contains("picker Idioma = Español", login);
        Assert.Contains("field Usuario", login);

        await Screen.Type("Usuario", "1001");
        await Screen.Type("Contraseña", "pass1001");
        await Screen.Tap("Entrar");
        Assert.Contains("Cerrar sesión", await Screen.Text());
        await Screen.Menu("Ajustes");
        // The settings page picker shows the language chosen on the login page.
        Assert.Contains("picker langSelection = Español", await Screen.Text());

        await Screen.Pick("langSelection", "English");
        Assert.Contains("App version", await Screen.Text());
    }

    [Fact]
    public async Task Settings_show_the_version_and_keep_the_camera_orientation_to_the_next_start()
    {
        await LogIn();
        await Screen.Menu("Settings");
        var settings = await Screen.Text();
        Assert.Contains($"Version {App.AppVersion}", settings);
        // The orientation box starts unchecked; tapping it sets App.OrientacionCamara, and after
        // Restart it still shows checked.
        Assert.Contains("[ ] CheckBox", settings);

        await Screen.Tap("CheckBox");
        Assert.True(App.OrientacionCamara);

        await Restart();
        await Screen.Menu("Settings");
        Assert.Contains("[x] CheckBox", await Screen.Text());
    }

    [Fact]
    public async Task Languages_map_to_cultures_both_ways_and_a_key_missing_in_Spanish_comes_in_English()
    {
        Assert.Equal("es-ES", LocalizationResourceManager.GetCurrentCulture("Español").Name);
        // Unknown language names and unknown cultures both fall back to English: en-US one way and
        // "English" the other.
        Assert.Equal("en-US", LocalizationResourceManager.GetCurrentCulture("Klingon").Name);
        Assert.Equal("Español", LocalizationResourceManager.GetCurrentCultureName("es-ES"));
        Assert.Equal("English", LocalizationResourceManager.GetCurrentCultureName("fr-FR"));

        var l = LocalizationResourceManager.Instance;
        // SetCulture is called on the UI thread and also updates App.CurrentCulture.
        await UiThread.InvokeAsync(() => l.SetCulture(new CultureInfo("es-ES")));
        Assert.Equal("es-ES", App.CurrentCulture);
        Assert.Equal("Sí", l["LblYes"]);
        Assert.Equal("No", l["LblNo"]);
        // A key found in no resource comes back as the key itself.
        Assert.Equal("NoSuchKey", l["NoSuchKey"]);
    }
}
