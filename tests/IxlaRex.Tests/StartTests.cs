/*
 * Checks the first screen: the login page when no user is saved, and the truck list straight away
 * after a remembered login, with the password not written to preferences.json.
 */
namespace IxlaRex.Tests;

public class StartTests : AppTest
{
    [Fact]
    public async Task With_no_saved_user_the_login_page_shows()
    {
        Assert.Equal("LoginPage", PageName);
        var screen = await Screen.Text();
        Assert.Contains("field User", screen);
        Assert.Contains("field Password", screen);
    }

    [Fact]
    public async Task A_user_remembered_at_login_goes_straight_to_his_trucks_on_the_next_start()
    {
        await LogIn();
        Assert.Equal("TruckListPage", PageName);
        Assert.DoesNotContain("pass1001", File.ReadAllText(Path.Combine(DataDir, "preferences.json")));

        await Restart();

        Assert.Equal("TruckListPage", PageName);
        Assert.Contains("4521KLM", await Screen.Text());
    }
}
