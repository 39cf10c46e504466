/*
 * Shows CommunityToolkit popups on the application's main page. Both methods throw
 * NullReferenceException when there is no current application or main page, and only the async one
 * awaits the popup's dismissal.
 */
using CommunityToolkit.Maui.Views;

namespace IxlaRex.Services;

public class PopupService : IPopupService
{
    public void ShowPopup(Popup popup)
    {
        var page = Application.Current?.MainPage ?? throw new NullReferenceException();
        page.ShowPopup(popup);
    }

    public async Task ShowPopupAsync(Popup popup)
    {
        var page = Application.Current?.MainPage ?? throw new NullReferenceException();
        await page.ShowPopupAsync(popup);
    }
}        
