/*
 * Registers the detail pages as Shell routes named after their types, so navigation can reach them
 * by a route string such as nameof(SettingsPage).
 */
using IxlaRex.Views;

namespace IxlaRex;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();

        Routing.RegisterRoute(nameof(TruckRouteListPage), typeof(TruckRouteListPage));
        Routing.RegisterRoute(nameof(TruckInfoTravelPage), typeof(TruckInfoTravelPage));
        Routing.RegisterRoute(nameof(PinCardsPage), typeof(PinCardsPage));
        Routing.RegisterRoute(nameof(InsurancesPage), typeof(InsurancesPage));
        Routing.RegisterRoute(nameof(SettingsPage), typeof(SettingsPage));
    }
}
