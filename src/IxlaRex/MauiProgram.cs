/*
 * Builds the MAUI app with the Community Toolkit and fills the DI container. Services are
 * singletons shared for the app's lifetime. Pages and view models are transient, so each
 * resolution creates a fresh instance with clean state.
 */
using CommunityToolkit.Maui;
using IxlaRex.Navigation;
using IxlaRex.Services;
using IxlaRex.ViewModels;
using IxlaRex.Views;
using Microsoft.Extensions.DependencyInjection;

namespace IxlaRex;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit();

        // Servicios
        builder.Services.AddSingleton<GFService>();
        builder.Services.AddSingleton<INavigationService, NavigationService>();
        builder.Services.AddSingleton<IPopupService, PopupService>();

        // Páginas y sus ViewModels
        builder.Services.AddTransient<InitPage>();
        builder.Services.AddTransient<LoginPage>();
        builder.Services.AddTransient<LoginVM>();
        builder.Services.AddTransient<TruckListPage>();
        builder.Services.AddTransient<TruckListVM>();
        builder.Services.AddTransient<TruckRouteListPage>();
        builder.Services.AddTransient<TruckRouteListVM>();
        builder.Services.AddTransient<TruckInfoTravelPage>();
        builder.Services.AddTransient<TruckInfoTravelVM>();
        // PinCardsPage and InsurancesPage take their view models as constructor arguments, so each
        // of those view models must stay registered along with its page.
        builder.Services.AddTransient<PinCardsPage>();
        builder.Services.AddTransient<TruckCardsVM>();
        builder.Services.AddTransient<InsurancesPage>();
        builder.Services.AddTransient<TruckInsurancesVM>();
        builder.Services.AddTransient<SettingsPage>();

        return builder.Build();
    }
}
