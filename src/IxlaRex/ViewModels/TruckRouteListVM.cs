/*
 * Shows the route movements of the truck received through the navigation key "Truck". When one is
 * selected, it fetches that movement's trip information and opens TruckInfoTravelPage with the
 * trip, its transits, the truck and a flag saying whether it is the last pending active load
 * movement. Refresh runs ObtenerRutaCamion on the thread pool, which marshals collection changes
 * onto the main thread. Selected uses IsInProgress to ignore repeat taps and clears
 * RutaSeleccionada so the same row can be picked again.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using IxlaRex.Helpers.Extensions;
using IxlaRex.Models;
using IxlaRex.Navigation;
using IxlaRex.Services;

namespace IxlaRex.ViewModels
{
    [QueryProperty(nameof(Camion), "Truck")]
    public partial class TruckRouteListVM : BaseVM, IQueryAttributable
    {
        // fields
        private readonly INavigationService _navigationService;
        private readonly GFService _servicio;
        private readonly App app;
        [ObservableProperty]
        bool isRefreshing;
        [ObservableProperty]
        WsGestflota.Camion camion;
        [ObservableProperty]
        ZDetalleDTO rutaSeleccionada;
        [ObservableProperty]
        bool isInProgress;

        // properties
        private NetworkAccess _accessType => Connectivity.Current.NetworkAccess;
        public readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;
        public ObservableCollection<ZDetalleDTO> RutasCamion { get; } = [];

        // constructor
        public TruckRouteListVM(INavigationService navigationService, GFService servicio)
        {
            _navigationService = navigationService;
            _servicio = servicio;
            app = Microsoft.Maui.Controls.Application.Current as App;
        }

        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            
        }

        // RelayCommands
        [RelayCommand]
        public async Task Refresh()
        {
            await Task.Run(ObtenerRutaCamion);
        }

        [RelayCommand]
        public async Task Selected()
        {
            // The command returns early when nothing is selected or an earlier selection is still
            // running.
            if (RutaSeleccionada == null || IsInProgress)
                return;

            IsInProgress = true;

            // The route is marked accepted before its trip information is requested.
            RutaSeleccionada.Aceptado = true;
            var ruta = RutaSeleccionada;
            // The selection is cleared after a local copy is kept, so the rest of the method uses
            // ruta and the list can take a new tap on the same row.
            RutaSeleccionada = null;

            // Computed on the calling thread against the current RutasCamion, before the work
            // moves to the thread pool.
            var esUltimoMovCarga = ComprobarSiEsUltimoMovimientoCarga(ruta);

            await Task.Run(async () =>
            {
                try
                {
                    // The number before the first '-' of Nummov is sent as an integer, and the
                    // full Nummov is sent as well. For example, "12-3" gives 12. A non-numeric
                    // prefix throws a FormatException, which the second catch turns into an alert.
                    var respuesta = await _servicio.ObtenerInfoViaje(app.UsuarioActual, ruta.Anodoc, Convert.ToInt32(ruta.Nummov.Split('-')[0]), ruta.Nummov);
                    var infoViaje = respuesta.RespuestaInfoViajeToVM();
                    infoViaje.NumMovs = ruta.Nummov;

                    // Navigation is posted to the main thread and not awaited, so IsInProgress can
                    // be reset before the page opens.
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        await _navigationService.GoToAsync("TruckInfoTravelPage", true, new Dictionary<string, object>
                        {
                            { "InfoViaje", infoViaje },
                            { "Transits", ruta.Transits },
                            { "Camion", Camion },
                            { "EsUltimoMovCarga", esUltimoMovCarga }
                        });
                    });
                }
                catch (System.Reflection.TargetInvocationException ex)
                {
                    MainThread.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Error", ex.Message, "OK"));
                }
                catch (Exception e)
                {
                    MainThread.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Error", e.Message, "OK"));
                }
            });

            IsInProgress = false;
        }

        /// <summary>
        /// Comprueba si el movimiento de carga seleccionado es el último que queda pendiente o no.
        /// </summary>
        /// <param name="ruta">Ruta seleccionada por el usuario.</param>
        private bool ComprobarSiEsUltimoMovimientoCarga(ZDetalleDTO ruta)
        {
            // Pending load movements are those with CargaActiva equal to 1, TipusMov equal to "C"
            // and not yet Realizado.
            var carga = RutasCamion.Where(r => r.CargaActiva == 1 && r.TipusMov == "C" && !r.Realizado).ToList();

            // True only when exactly one pending load remains and it is the selected route,
            // compared with ==. With two pending loads, the result is false even if one of them is
            // the selected route.
            if (carga.Count() == 1 && carga[0] == ruta)
                return true;

            return false;
        }

        // Funciones
        /// <summary>
        /// Obtiene las rutas del camión seleccionado.
        /// </summary>
        public async Task ObtenerRutaCamion()
        {
            if (IsLoading)
                return;

            try
            {
                // The list is cleared before the connectivity check, so an offline device ends up
                // with an empty list.
                await MainThread.InvokeOnMainThreadAsync(RutasCamion.Clear);

                if (_accessType == NetworkAccess.Internet)
                {
                    IsLoading = true;
                    var resultado = await _servicio.ObtenerRutaCamionAsync(app.UsuarioActual, Camion);
                    
                    await MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        // Cleared again on the main thread right before the new rows are added
                        // from the service result.
                        RutasCamion.Clear();

                        // Obtenemos todas las rutas del camión el cual se ha seleccioando
                        foreach (var res in resultado)
                            RutasCamion.Add(res.ConvertirAZDetalleDTO());
                    });
                }
                else
                {
                    MainThread.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Error", _localizer["ErrInternetConn"], "OK"));
                }
            }
            catch (Exception ex)
            {
                MainThread.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Error", ex.Message, "OK"));
            }

            // These resets run after both the try and the catch, so the loading and refresh flags
            // are always cleared.
            IsLoading = false;
            IsRefreshing = false;
        }
    }
}
