/*
 * Lists the current user's trucks, filters them by search text and opens the route list for the
 * chosen truck. The constructor starts a device-information registration on the thread pool
 * without waiting for it. GetTrucks runs ObtenerCamiones off the UI thread, so that method
 * marshals every change to Camiones onto the main thread. It also keeps an unfiltered copy,
 * CamionesOriginales, which Search rebuilds the visible collection from. Selected passes the
 * chosen truck to the next page under the key "Truck".
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using IxlaRex.Navigation;
using IxlaRex.Services;
using WsGestflota;

namespace IxlaRex.ViewModels
{
    public partial class TruckListVM : BaseVM
    {
        // fields
        private readonly INavigationService _navigationService;
        private readonly GFService _servicio;
        private readonly App app;
        [ObservableProperty]
        bool isSearchBarVisible = false;
        [ObservableProperty]
        bool isRefreshing;
        [ObservableProperty]
        Camion selectedTruck;
        [ObservableProperty]
        string searchText;
        /// <summary>
        /// Unfiltered snapshot of the last load. Camiones is rebuilt from it on every search, so
        /// filtering never loses trucks.
        /// </summary>
        private List<WsGestflota.Camion> CamionesOriginales = [];

        // properties
        private NetworkAccess _accessType => Connectivity.Current.NetworkAccess;
        public readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;
        public ObservableCollection<Camion> Camiones { get; private set; } = [];

        // constructor
        public TruckListVM(INavigationService navigationService, GFService servicio)
        {
            this._navigationService = navigationService;
            this._servicio = servicio;
            this.app = Microsoft.Maui.Controls.Application.Current as App;

            // Not awaited, so the constructor returns before the registration finishes.
            Task.Run(RegistrarInfoDispositivo);
        }

        // RelayCommands
        [RelayCommand]
        public async Task GetTrucks()
        {
            // Running on the thread pool is the reason ObtenerCamiones wraps its collection
            // updates in MainThread calls.
            await Task.Run(ObtenerCamiones);
        }

        [RelayCommand]
        public async Task Selected(Camion camion)
        {
            IsLoading = true;
            // IsLoading stays raised for this 250 ms pause even when camion turns out to be null.
            await Task.Delay(250);

            if (camion == null)
            {
                IsLoading = false;
                return;
            }

            SearchText = string.Empty;

            // The key "Truck" matches the QueryProperty on TruckRouteListVM, which binds it to
            // that view model's Camion property.
            await this._navigationService.GoToAsync("TruckRouteListPage", true, new Dictionary<string, object>
            {
                { "Truck", camion }
            });

            IsLoading = false;
        }

        [RelayCommand]
        public void Search(string searchText)
        {
            // Null or empty text restores the whole snapshot, and any other text filters it.
            if (!String.IsNullOrEmpty(searchText))
            {
                if (CamionesOriginales == null)
                    return;

                // A truck matches when its plate or its trailer contains the text, ignoring case,
                // or when the first driver's Descripcio does. Later drivers are not checked. For
                // example, "ab" matches the plate "1234ABC".
                var result = CamionesOriginales.Where(x => x.Matricula.Contains(searchText, StringComparison.CurrentCultureIgnoreCase) ||
                                                            x.Remolque.Contains(searchText, StringComparison.CurrentCultureIgnoreCase) ||
                                                            (x.Choferes.Length > 0 && x.Choferes[0].Descripcio != null && x.Choferes[0].Descripcio.Contains(searchText, StringComparison.CurrentCultureIgnoreCase))).ToList();
                Camiones.Clear();

                foreach (var res in result)
                    Camiones.Add(res);
            }
            else
            {
                Camiones.Clear();

                foreach (var res in CamionesOriginales)
                    Camiones.Add(res);
            }
        }

        // Funciones
        /// <summary>
        /// Obtiene los camiones del usuario.
        /// </summary>
        private async Task ObtenerCamiones()
        {
            if (IsLoading)
                return;

            try
            {
                IsLoading = true;

                // The visible list and the snapshot are cleared together so that Search cannot
                // restore trucks from an earlier load.
                if (Camiones.Any())
                {
                    await MainThread.InvokeOnMainThreadAsync(Camiones.Clear);
                    CamionesOriginales.Clear();
                }

                if (this._accessType == NetworkAccess.Internet)
                {
                    var resultado = await this._servicio.ObtenerCamionesAsync(app.UsuarioActual);

                    // For example, a single truck hides the search bar, while two or more show it.
                    IsSearchBarVisible = resultado.Length > 1;

                    await MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        foreach (var camion in resultado)
                            Camiones.Add(camion);
                    });

                    // The snapshot is replaced with a new list copied from Camiones after the
                    // main-thread adds have completed, so both hold the same trucks.
                    CamionesOriginales = new List<WsGestflota.Camion>(Camiones.Count);
                    CamionesOriginales.AddRange(Camiones); // Creamos una copia de la lista de camiones, para poder filtrar más tarde.
                }
                else
                {
                    // Posted to the main thread without awaiting, so the finally block runs before
                    // the alert is dismissed.
                    MainThread.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Error", _localizer["ErrInternetConn"], "OK"));
                }
            }
            catch (Exception)
            {
                MainThread.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Error", _localizer["ErrTruckList"], "OK"));
            }
            finally
            {
                // Both flags are reset on every exit, including offline and exception paths, so
                // the refresh indicator always stops.
                IsRefreshing = false;
                IsLoading = false;
            }
        }

        /// <summary>
        /// Registra la info del dispositivo del usuario.
        /// </summary>
        private async Task RegistrarInfoDispositivo()
        {
            // Sends the device name, model, manufacturer, OS version string, platform, idiom and
            // app version, tied to the current user.
            await this._servicio.RegistrarInfoDispositivo(this.app.UsuarioActual, new WsGestflota.InfoDispositivo
            {
                Nombre = DeviceInfo.Name,
                Modelo = DeviceInfo.Model,
                Marca = DeviceInfo.Manufacturer,
                VersionApp = this.app.AppVersion,
                VersionSDK = DeviceInfo.VersionString,
                Plataforma = DeviceInfo.Platform.ToString(),
                Tipo = DeviceInfo.Idiom.ToString()
            });
        }
    }
}
