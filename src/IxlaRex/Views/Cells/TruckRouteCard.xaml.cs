/*
 * Tapping the card's coordinates label opens that location in a maps site, Google Maps on Android
 * or Apple Maps on iOS.
 */
using Microsoft.Maui.Devices;

namespace IxlaRex.Views.Cells;

public partial class TruckRouteCard : ContentView
{
	public TruckRouteCard()
	{
        InitializeComponent();
    }

    private async void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        
        Label lblCoords = sender as Label;

        if (lblCoords == null)
            return;

        
        // For example, "COORD.: 41.1,-8.6" becomes "41.1,-8.6" before it is put into the URL.
        string coords = lblCoords.Text.Replace("COORD.:", "").Trim();

        
        // On any platform other than Android or iOS, the tap does nothing.
        if (DeviceInfo.Current.Platform == DevicePlatform.Android)
            await Launcher.OpenAsync($"https://www.google.com/maps/place/{coords}");
        else if (DeviceInfo.Current.Platform == DevicePlatform.iOS)
            await Launcher.OpenAsync($"https://maps.apple.com/?daddr={coords}");
    }

}
