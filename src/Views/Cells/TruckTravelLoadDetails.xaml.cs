/*
 * Code-behind for a content view that passes its tap, swipe and field-completion events to a
 * TruckInfoTravelVM taken from the BindingContext; each handler does nothing when the context is
 * not that view model.
 */
using IxlaRex.ViewModels;
using UraniumUI.Material.Controls;

namespace IxlaRex.Views.Cells;

public partial class TruckTravelLoadDetails : ContentView
{
    private readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;

    private void FechaRealizado_Tapped(object sender, TappedEventArgs e)
    {
        TruckInfoTravelVM viewModel = BindingContext as TruckInfoTravelVM;

        if (viewModel != null)
        {
            // Once Realizado is set, the date focus call is skipped and a localized alert is shown
            // instead.
            if (!viewModel.InfoViaje.Realizado)
                viewModel.FechaRealizadoOnFocus();
            else
                Shell.Current.DisplayAlert(_localizer["LblAlert"], _localizer["ValidationTravelDate"],
                                           _localizer["LblAccept"]);
        }
    }

    private void SwipeGestureRecognizer_Swiped(object sender, SwipedEventArgs e)
    {
        TruckInfoTravelVM viewModel = BindingContext as TruckInfoTravelVM;

        if (viewModel != null)
            viewModel.OnSwiperContainer(e.Direction);
    }

    private async void TextField_Completed(object sender, System.EventArgs e)
    {
        TruckInfoTravelVM viewModel = BindingContext as TruckInfoTravelVM;

        if (viewModel != null)
        {
            // Saving runs only for a trip marked Realizado and a valid field, and the cast expects
            // the sender to be a TextField.
            if (viewModel.InfoViaje.Realizado && ((TextField)sender).IsValid)
                await viewModel.GuardarInfoViaje();
        }
    }
}
