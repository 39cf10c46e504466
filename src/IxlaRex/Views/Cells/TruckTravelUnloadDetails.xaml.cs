/*
 * Forwards taps, swipes and completed text from this cell to its TruckInfoTravelVM binding context
 * and ignores any other context. The trip's Realizado flag decides whether a tap edits the date or
 * shows an alert, and whether completed text is saved.
 */
using IxlaRex.ViewModels;
using UraniumUI.Material.Controls;

namespace IxlaRex.Views.Cells;

public partial class TruckTravelUnloadDetails : ContentView
{
	private readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;

    public TruckTravelUnloadDetails()
	{
		InitializeComponent();
	}

	private void FechaRealizado_Tapped(object sender, TappedEventArgs e)
	{
		if(BindingContext is TruckInfoTravelVM viajesVM)
		{
			// Unfinished trips get date editing, while finished ones get a localized alert that is
			// not awaited.
			if (!viajesVM.InfoViaje.Realizado)
				viajesVM.FechaRealizadoOnFocus();
			else
                Shell.Current.DisplayAlert(_localizer["LblAlert"], _localizer["ValidationTravelDate"], _localizer["LblAccept"]);
        }

    }

    private void SwipeGestureRecognizer_Swiped(object? sender, SwipedEventArgs e)
    {
		if (BindingContext is TruckInfoTravelVM viajesVM)
			viajesVM.OnSwiperContainer(e.Direction);
    }

    private async void TextField_Completed(object sender, EventArgs e)
    {
        if (BindingContext is TruckInfoTravelVM viajeVM)
        {
			if (viajeVM.InfoViaje.Realizado)
			{
				// Saves only when the sending field passes its validation.
				if (((TextField)sender).IsValid)
					await viajeVM.GuardarInfoViaje();
			}
        }
    }
}
