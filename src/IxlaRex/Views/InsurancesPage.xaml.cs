/*
 * Page bound to its injected view model. Each time it appears it awaits RefreshCommand, so its
 * data reloads whenever the user returns to it.
 */
using IxlaRex.ViewModels;

namespace IxlaRex.Views;

public partial class InsurancesPage : ContentPage
{
    private readonly TruckInsurancesVM _vm;

    public InsurancesPage(TruckInsurancesVM vm)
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
