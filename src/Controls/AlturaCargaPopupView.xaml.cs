/*
 * Shows a popup with the constructor's message and closes it, returning no result, when its button
 * is clicked; the close is cancelled after five seconds.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Xaml;

namespace IxlaRex.Controls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AlturaCargaPopupView : Popup
{
    public string Message { get; set; }

	public AlturaCargaPopupView(string msg)
	{
		InitializeComponent();
        Message = msg;
        // Message raises no change notification, so it is set before the popup becomes its own
        // binding source.
        BindingContext = this;
	}

    private async void Button_Clicked(object sender, EventArgs e)
    {
        var closing = new CancellationTokenSource(TimeSpan.FromSeconds(5));
        await CloseAsync(null, closing.Token);
    }
}
