// Stand-in for the Android host that opens the app: starts a built MauiApp on the UI thread (the Application from
// the services, its main page shown) and stops it so the next test can start afresh in the same process.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace Maui.StandIn;

public static class AppHost
{
    /// <summary>The started app's services; Shell makes its pages through them.</summary>
    public static IServiceProvider? Services { get; private set; }

    public static Task Start(MauiApp app)
    {
        UiThread.Start();
        return UiThread.InvokeAsync(() =>
        {
            Services = app.Services;
            var application = app.Services.GetRequiredService<Application>();
            Application.Current = application;
            if (application.MainPage is Shell shell) shell.ShowFirst();
            else application.MainPage?.SendAppearing();
        });
    }

    public static Task Stop() => UiThread.InvokeAsync(() =>
    {
        Application.Current = null!;
        Services = null;
        Routing.Clear();
    });
}
