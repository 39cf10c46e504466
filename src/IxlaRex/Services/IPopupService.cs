/*
 * Shows a popup, either fire-and-forget or as an awaitable task.
 */
using CommunityToolkit.Maui.Views;

namespace IxlaRex.Services;

public interface IPopupService
{
    void ShowPopup(Popup popup);

    Task ShowPopupAsync(Popup popup);
}
