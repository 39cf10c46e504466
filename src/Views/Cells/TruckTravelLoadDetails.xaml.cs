using IxlaRex.ViewModels;
using UraniumUI.Material.Controls;

namespace IxlaRex.Views.Cells;

public partial class TruckTravelLoadDetails : ContentView
{
    private readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;

    private void FechaRealizado_Tapped(object sender, TappedEventArgs e)
    {
        TruckInfoTravelVM VWInfo = BindingContext as TruckInfoTravelVM;

        if (VWInfo != null)
        {
            if (!VWInfo.InfoViaje.Realizado)
                VWInfo.FechaRealizadoOnFocus();
            else
                Shell.Current.DisplayAlert(_localizer["LblAlert"], _localizer["ValidationTravelDate"],
                                           _localizer["LblAccept"]);
        }
    }

    private void SwipeGestureRecognizer_Swiped(object sender, SwipedEventArgs e)
    {
        TruckInfoTravelVM VWInfo = BindingContext as TruckInfoTravelVM;

        if (VWInfo != null)
            VWInfo.OnSwiperContainer(e.Direction);
    }

    private async void TextField_Completed(object sender, System.EventArgs e)
    {
        object BindContext = BindingContext;
        TruckInfoTravelVM VWInfo = BindContext as TruckInfoTravelVM;

        if (VWInfo != null)
        {
            if (VWInfo.InfoViaje.Realizado && ((TextField)sender).IsValid)
                await VWInfo.GuardarInfoViaje();
        }
    }
}
