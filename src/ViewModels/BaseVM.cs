/*
 * Base view model with a loading flag whose inverse, IsNotLoading, is raised alongside it.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace IxlaRex.ViewModels;

public partial class BaseVM : ObservableObject
{
    public bool IsNotLoading => !IsLoading;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(IsNotLoading))]
    bool isLoading;
}
