using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using IxlaRex.Helpers;
using IxlaRex.Models;
using IxlaRex.Services;
using IxlaRex.ViewModels;
using WsGestflota;

namespace IxlaRex.Views.Cells;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TruckTravelLoadDetails : ContentView
{
}
