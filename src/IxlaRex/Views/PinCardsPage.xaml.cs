/*
 * Page bound to its injected view model. It awaits RefreshCommand on every appearance, so the data
 * reloads each time it is shown.
 */
using IxlaRex.ViewModels;

namespace IxlaRex.Views;

public partial class PinCardsPage : ContentPage
{
    private readonly TruckCardsVM _vm;

    public PinCardsPage(TruckCardsVM vm)
    {
        InitializeComponent();
        BindingContext = _vm = vm;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _vm.RefreshCommand.ExecuteAsync(null);
    }
}
