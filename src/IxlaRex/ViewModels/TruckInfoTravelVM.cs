/*
 * Backs the page for one leg of a truck trip. Navigation parameters supply the trip, the truck and
 * a numbered list of car view models, and they decide which load/unload template and whether the
 * load-height field is shown. A background task started at navigation fetches the route's maximum
 * load height and its country, and saving waits for it before comparing heights. Marking the trip
 * done, undoing that, and changing the done date all end in GuardarInfoViaje, which sends the trip
 * and its cars through the service and triggers email notices. IsLoading and IsSaving are shared
 * busy flags that most commands set and clear on each exit path.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.NullableDateTimePicker;
using IxlaRex.Controls;
using IxlaRex.Helpers;
using IxlaRex.Helpers.Extensions;
using IxlaRex.Models;
using IxlaRex.Services;
using IxlaRex.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace IxlaRex.ViewModels
{
    public partial class TruckInfoTravelVM : BaseVM, IQueryAttributable
    {
        private readonly GFService _servicio;

        private readonly App _app;
        private readonly CameraService _cameraService;
        private EmailService _servicioEmail;

        private string _alturaMaxOld;
        /// <summary>
        /// Route height limit and its country, filled by the background task. They stay null when
        /// the task skips the lookup or has not finished.
        /// </summary>
        private string _alturaMaxViaje;
        private string _paisAlturaMaxViaje;
        /// <summary>
        /// Set only after a photo returns at least one path. It lets MarcarViajeRealizado accept
        /// trips that are not load trips.
        /// </summary>
        private bool _existenFotosTramo;
        /// <summary>
        /// Handle to the height lookup started in ApplyQueryAttributes. GuardarInfoViaje awaits it
        /// so the limit is known before comparing.
        /// </summary>
        private Task _obtenerAlturaMaxViaje;

        [ObservablePropertyAttribute]
        private InfoViaje infoViaje;

        [ObservablePropertyAttribute]
        private WsGestflota.Camion camion;

        [ObservablePropertyAttribute]
        private bool esUltimoMovCarga;

        [ObservablePropertyAttribute]
        private bool isSaving;

        [ObservablePropertyAttribute]
        private int transits;

        [ObservablePropertyAttribute]
        private bool mostrarCargaDescargaPtoIntermedio;

        [ObservablePropertyAttribute]
        private bool mostrarCargaDescargaDestinoFinal;

        [ObservablePropertyAttribute]
        private bool mostrarPrimerMovVenta;

        [ObservablePropertyAttribute]
        private bool mostrarPrimerMovRotacion;

        [ObservablePropertyAttribute]
        public string packingList;

        [ObservablePropertyAttribute]
        public bool mostrarCampoAlturaCarga;

        [ObservablePropertyAttribute]
        public string lblDescargaEn;

        /// <summary>
        /// Rebuilt on every navigation, wrapping each trip car with a 1-based position.
        /// </summary>
        public ObservableCollection<CocheEnViajeVM> Coches { get; } = new ObservableCollection<CocheEnViajeVM>();

        private readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;

        // CONSTRUCTOR 
        public TruckInfoTravelVM(GFService servicio)
        {
            _servicio = servicio;
            _app = Application.Current as App;
            _cameraService = new CameraService();
        }

        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            IsLoading = true;
            InfoViaje = query["InfoViaje"] as InfoViaje;
            Camion = query["Camion"] as WsGestflota.Camion;
            Transits = (int)query["Transits"];
            EsUltimoMovCarga = (bool)query["EsUltimoMovCarga"];

            // && binds tighter than ||. The field shows when this is the last load move of a "V"
            // division truck, or when a height was already stored. For example, division "X" with
            // AlturaMax "4.1" still shows it.
            MostrarCampoAlturaCarga = EsUltimoMovCarga && Camion.Division == "V" || !string.IsNullOrEmpty(InfoViaje.AlturaMax);
            // Started after MostrarCampoAlturaCarga is assigned, because the lookup reads that
            // flag to decide whether to query at all.
            _obtenerAlturaMaxViaje = Task.Run(ObtenerAlturaCargaMaxEnRutaPorPais);

            var num = 1;
            Coches.Clear();
            foreach (var c in InfoViaje.CochesEnViaje)
            {
                Coches.Add(new CocheEnViajeVM(c, num));
                num++;
            }
            // Reads the first car, so the trip must carry at least one car. An empty array throws
            // here.
            PackingList = InfoViaje.CochesEnViaje[0].PackingList;
            LblDescargaEn = InfoViaje.DescargaEnPuntoIntermedio ? _localizer["UnloadIntercampa"] : _localizer["UnloadDestination"];
            MostrarTemplateLoadUnload();
            // Built per navigation so notices use the truck that was just passed in.
            _servicioEmail = new EmailService(Camion);
            IsLoading = false;
        }

        /// <summary>
        /// Chooses the template only for load moves ("C"). For a load that does not start at an
        /// intermediate point, the previous move must be N, C or D, and the unload location picks
        /// intermediate or final. If the previous move is anything else, no flag is set.
        /// </summary>
        private void MostrarTemplateLoadUnload()
        {
            var tiposMovimClienteDescarga = new[] { "N", "C", "D" };

            if (InfoViaje.TipusMov == "C")
            {
                if (!InfoViaje.CargaEnPuntoIntermedio)
                {
                    if (InfoViaje.DescargaEnPuntoIntermedio && tiposMovimClienteDescarga.Any(t => t == InfoViaje.TipoMovAnt))
                        MostrarCargaDescargaPtoIntermedio = true;
                    else if (!InfoViaje.DescargaEnPuntoIntermedio && tiposMovimClienteDescarga.Any(t => t == InfoViaje.TipoMovAnt))
                        MostrarCargaDescargaDestinoFinal = true;
                }
                else
                {
                    // At an intermediate load point, a previous move of "X" selects the first-sale
                    // template. Any other value selects rotation.
                    if (InfoViaje.TipoMovAnt == "X")
                        MostrarPrimerMovVenta = true;
                    else
                        MostrarPrimerMovRotacion = true;
                }
            }
        }

        /// <summary>
        /// Queries only for load moves that show the height field. Otherwise both fields keep their
        /// previous values.
        /// </summary>
        private async Task ObtenerAlturaCargaMaxEnRutaPorPais()
        {
            if (InfoViaje.TipusMov == "C" && MostrarCampoAlturaCarga)
            {
                (_alturaMaxViaje, _paisAlturaMaxViaje) = await _servicio.ObtenerAlturaCargaMaxEnRuta(_app.UsuarioActual, InfoViaje.Anodoc, InfoViaje.NumCarga);
            }
        }

        [RelayCommand]
        public async Task GuardarInfoViaje()
        {
            IsSaving = true;
            IsLoading = true;

            // The height and date checks apply only to trips marked done. Trips not marked done go
            // straight to saving.
            if (InfoViaje.Realizado)
            {
                await _obtenerAlturaMaxViaje;
                // An excessive height does not stop the save. The user sees a popup, an email
                // notice goes out, and execution continues to the date check.
                if (InfoViaje.TipusMov == "C" && MostrarCampoAlturaCarga && Helper.AlturaCargaSuperiorAlMaximoViaje(InfoViaje.AlturaMax, _alturaMaxViaje))
                {
                    // Format arguments in order: the entered height, the limiting country, then
                    // that country's maximum.
                    var msg = string.Format(_localizer["MsgErrorHeight"], InfoViaje.AlturaMax, _paisAlturaMaxViaje, _alturaMaxViaje);
                    var popupView = new AlturaCargaPopupView(msg);
                    await Shell.Current.CurrentPage.ShowPopupAsync(popupView);

                    await _servicioEmail.EnviarCorreoNotificacionAlturaMax(InfoViaje, _alturaMaxViaje, _paisAlturaMaxViaje);
                }

                // comprobamos que existe la fecha que esta realizado
                if (InfoViaje.FechaHoraRealizado == null)
                {
                    // Without a done date the method returns before saving and leaves the page as
                    // it is.
                    await Shell.Current.CurrentPage.DisplayAlert(_localizer["LblAlert"], _localizer["ErrFechaRealizado"], "Ok");
                    IsSaving = false;
                    IsLoading = false;
                    // bloqueamos el back - se queda en la pagina
                    return;
                }
            }

            try
            {
                var guardado = await _servicio.GuardarInfoViaje(_app.UsuarioActual, InfoViaje, Coches.ToCocheEnViajeArray());

                // capturamos la excepcion para que no continue con el codigo si no se ha guardado
                if (!guardado)
                {
                    IsSaving = false;
                    IsLoading = false;
                    // Thrown inside the try so the catch shows the message. The finally clears the
                    // busy flags again anyway.
                    throw new Exception(_localizer["ErrSaving"]);
                }
                // guardamos los cambios en el objeto info viaje
                InfoViaje.CochesEnViaje = Coches.ToCocheEnViajeArray();

                // Only "V" division trucks report a done trip that still has unfinished cars.
                if (InfoViaje.Realizado && Coches.Any(c => c.Realizado == false) && Camion.Division == "V")
                {
                    // si es realizado y falta algun coche por marcar completado
                    // enviamos warning correo api incompletos
                    await _servicioEmail.EnviarCorreoApiAlbaranIncompleto(InfoViaje);
                }

                _alturaMaxOld = InfoViaje.AlturaMax;

                await Application.Current.MainPage.DisplayAlert(_localizer["LblSaved"], _localizer["LblChangesSaved"], "OK");

            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert("Error", ex.Message, "OK");
            }
            finally
            {
                IsSaving = false;
                IsLoading = false;
            }
        }

        [RelayCommand]
        public async Task MarcarViajeRealizado()
        {
            if (IsLoading || IsSaving) return;
            IsLoading = true;
            IsSaving = true;

            // On entry, InfoViaje.Realizado already holds the state the user asked for. Each
            // refusal below sets it back to false so the toggle reverts.
            if (MostrarCampoAlturaCarga && string.IsNullOrEmpty(InfoViaje.AlturaMax))
            {
                await Application.Current.MainPage.DisplayAlert(_localizer["LblAlert"], _localizer["ErrMaxHeightMissing"], "Ok");
                IsSaving = false;
                IsLoading = false;
                InfoViaje.Realizado = false;
                return;
            }

            // The entered height must pass Helper.AlturaCargaValida. The message quotes
            // Helper.AlturaCargaMin and Helper.AlturaCargaMax as the accepted range.
            if (InfoViaje.TipusMov == "C" && MostrarCampoAlturaCarga && !Helper.AlturaCargaValida(InfoViaje.AlturaMax))
            {
                var msg = string.Format(_localizer["ErrMaxHeight"], Helper.AlturaCargaMin, Helper.AlturaCargaMax);
                await Application.Current.MainPage.DisplayAlert("Error", msg, "OK");
                IsSaving = false;
                IsLoading = false;
                InfoViaje.Realizado = false;
                return;
            }

            if (InfoViaje.Realizado)
            {
                // An unload leg cannot be completed before its matching load leg is done.
                if (InfoViaje.TipusMov == "D" && !InfoViaje.ViajeDeCargaRealizado)
                {
                    InfoViaje.Realizado = false;
                    await Application.Current.MainPage.DisplayAlert(_localizer["LblWarning"], _localizer["ErrViajeCargaNoRealizado"], "Ok");
                    IsSaving = false;
                    IsLoading = false;
                    return;
                }

                // si tiene fotos hechas o es viaje carga
                if (_existenFotosTramo || InfoViaje.TipusMov == "C")
                {
                    // siempre que marquemos realizado y no tenga fecha - le ponemos la actual
                    InfoViaje.FechaHoraRealizado = string.IsNullOrEmpty(InfoViaje.FechaHoraRealizado) ? DateTime.Now.ToString("dd/MM/yyyy HH:mm") : InfoViaje.FechaHoraRealizado;
                    // Set again because the save reads it to decide whether to await the height
                    // check.
                    InfoViaje.Realizado = true;

                    await GuardarInfoViaje();
                }
                else
                {
                    InfoViaje.Realizado = false;
                    await Application.Current.MainPage.DisplayAlert(_localizer["LblWarning"], _localizer["ErrPhotosRequired"], "Ok");
                }
            }
            else
            {
                var confirm = await Application.Current.MainPage.DisplayAlert(_localizer["LblWarning"], _localizer["UnmarkTrip"], _localizer["LblYes"], _localizer["LblNo"]);
                if (confirm)
                {
                    // Runs on the main thread because Coches is bound to the UI. Assigning
                    // Coches[i] raises a Replace change, so each row refreshes with its cleared
                    // date.
                    await MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        InfoViaje.Realizado = false;
                        InfoViaje.FechaHoraRealizado = string.Empty;
                        for (int i = 0; i < Coches.Count; i++)
                        {
                            var coche = Coches[i];
                            coche.FechaRealizado = null;
                            Coches[i] = coche;
                        }
                    });
                    await GuardarInfoViaje();
                }
                else
                {
                    InfoViaje.Realizado = true;
                }
            }
            IsSaving = false;
            IsLoading = false;
        }

        [RelayCommand]
        public async Task HacerFotoTramo()
        {
            // Same preconditions as marking done, checked before the camera opens.
            if (InfoViaje.TipusMov == "D" && !InfoViaje.ViajeDeCargaRealizado)
            {
                await Application.Current.MainPage.DisplayAlert(_localizer["LblWarning"], _localizer["ErrViajeCargaNoRealizado"], "Ok");
                return;
            }

            if (MostrarCampoAlturaCarga && string.IsNullOrEmpty(InfoViaje.AlturaMax))
            {
                await Application.Current.MainPage.DisplayAlert(_localizer["LblAlert"], _localizer["ErrMaxHeightMissing"], "Ok");
                return;
            }

            await _cameraService.TakePhotoAsync(InfoViaje.NumOrd);

            // A cancelled capture leaves PhotosPath empty and falls to the alert branch.
            if (_cameraService.PhotosPath.Count > 0)
            {
                // si tiene fotos
                _existenFotosTramo = true;
                // Keeps an existing done date. Otherwise it stamps the current time as
                // day/month/year hour:minute, the same format FechaRealizadoOnFocus writes.
                InfoViaje.FechaHoraRealizado = string.IsNullOrEmpty(InfoViaje.FechaHoraRealizado) ? DateTime.Now.ToString("dd/MM/yyyy HH:mm") : InfoViaje.FechaHoraRealizado;
                // comprobamos si no estan marcados como realizado
                if (Coches.All(c => c.Realizado == false))
                {
                    // pintamos los check de realizado en coches + fecha realizado
                    for (int i = 0; i < Coches.Count; i++)
                    {
                        var coche = Coches[i];
                        coche.Realizado = true;
                        coche.FechaRealizado = InfoViaje.FechaHoraRealizado!;
                        Coches[i] = coche;
                    }
                }
                // actualizamos la lista de coches en viaje (se usa luego en el guardado y en el envio correo)
                InfoViaje.CochesEnViaje = Coches.ToCocheEnViajeArray();

                // Marks the trip done in memory only. Saving happens later through the toggle or
                // the date picker.
                InfoViaje.Realizado = true;

                IsSaving = true;
                await _servicioEmail.EnviarCorreoApi(_cameraService.PhotosPath, InfoViaje);
                IsSaving = false;
                // Cleared after sending so the next capture does not resend these photos.
                _cameraService.PhotosPath.Clear();
            }
            else
            {
                // If the trip is already done, missing photos are accepted silently.
                if (!InfoViaje.Realizado)
                    await Application.Current.MainPage.DisplayAlert(_localizer["LblAlert"], _localizer["ErrPhotosRequired"], "Ok");
            }
        }

        /// <summary>
        /// Guards against a second focus event opening another picker while one is open.
        /// </summary>
        private bool tappedOnFechaRealizado = false;
        public async void FechaRealizadoOnFocus()
        {
            if (tappedOnFechaRealizado)
                return;

            tappedOnFechaRealizado = true;
            // IsSaving acts as a busy indicator while the picker is open.
            IsSaving = true;
            var options = new NullableDateTimePickerOptions
            {
                NullableDateTime = Helper.ObtenerFechaDateTime(InfoViaje.FechaHoraRealizado),
                Mode = PickerModes.DateTime,
                ShowWeekNumbers = true,
                ShowClearButton = true,
                CancelButtonText = _localizer["LblCancel"],
                ClearButtonText = _localizer["LblClear"],
                OkButtonText = _localizer["LblAccept"],
                MaxDate = DateTime.Now.AddDays(1)
            };

            var result = await NullableDateTimePicker.OpenCalendarAsync(options);
            IsSaving = false;
            // Cancel keeps the old date. Clear yields a null NullableDateTime, so the ?. leaves
            // FechaHoraRealizado null.
            if (result is PopupResult popupResult && popupResult.ButtonResult != PopupButtons.Cancel)
            {
                InfoViaje.FechaHoraRealizado = popupResult.NullableDateTime?.ToString("dd/MM/yyyy HH:mm");
                // si esta realizado y cambiamos la fecha - guardamos
                if (InfoViaje.Realizado)
                    await GuardarInfoViaje();
            }
            tappedOnFechaRealizado = false;
        }

        //SWIPER EVENT
        public event EventHandler<SwipeDirection>? SwipeContainerViewChanged;

        /// <summary>
        /// Forwards the swipe direction to any subscriber of SwipeContainerViewChanged. Nothing
        /// happens when there is none.
        /// </summary>
        public void OnSwiperContainer(SwipeDirection swipeDirection)
        {
            SwipeContainerViewChanged?.Invoke(this, swipeDirection);
        }
    }
}
