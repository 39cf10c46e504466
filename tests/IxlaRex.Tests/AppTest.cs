/*
 * Runs each test against the app on a Device.Phone started in a fresh temp folder with a new
 * TestUser. Restart disposes the phone and starts another on the same folder and user, so saved
 * preferences and queued answers carry over. Parallel runs are off for the whole assembly because
 * PageName reads the static Device.Screen.Page.
 */
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxlaRex.Tests;

/// <summary>Runs the app as MauiProgram joins it, on the phone stand-in with the server stand-in, one phone at a time.</summary>
public abstract class AppTest : IAsyncLifetime
{
    protected readonly string DataDir = Directory.CreateTempSubdirectory("ixlarex-test").FullName;
    protected readonly TestUser User = new();
    protected Device.Phone Phone = null!;
    protected Device.Screen Screen => Phone.Screen;

    public virtual async Task InitializeAsync() => Phone = await Device.Phone.StartAsync(DataDir, User);

    public async Task DisposeAsync()
    {
        await Phone.DisposeAsync();
        // Runs only after the phone is disposed, and deletes the folder with everything in it.
        Directory.Delete(DataDir, true);
    }

    /// <summary>
    /// Keeps DataDir and User, so whatever the app saved before shows up on the new start.
    /// </summary>
    protected async Task Restart()
    {
        await Phone.DisposeAsync();
        Phone = await Device.Phone.StartAsync(DataDir, User);
    }

    protected async Task LogIn(string user = "1001", string password = "pass1001", bool remember = true)
    {
        await Screen.Type("TxtUsuario", user);
        await Screen.Type("Password", password);
        if (!remember) await Screen.Tap("Remember me");
        await Screen.Tap("Log in");
    }

    protected static string PageName => Device.Screen.Page.GetType().Name;
}
