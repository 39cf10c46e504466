/*
 * Loads the insurance policies of one truck, whose id arrives through the Shell navigation query
 * key "IdCamion", and shows them grouped by vehicle plate. The Refresh command only awaits
 * ObtenerSegurosCamion. That method returns early while a load is running and checks connectivity
 * before calling the service. An empty result or a caught exception is reported through
 * LblMessage, and an offline device gets an alert instead.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using IxlaRex.Models;
using IxlaRex.Services;

namespace IxlaRex.ViewModels
{
    [QueryProperty(nameof(IdCamion), "IdCamion")]
    public partial class TruckInsurancesVM : BaseVM
    {
        // fields
        private readonly GFService _servicio;
        private readonly App _app;
        [ObservableProperty]
        int idCamion;
        [ObservableProperty]
        string lblMessage;
        [ObservableProperty]
        string lblTitulo;

        // properties
        private NetworkAccess _accessType => Connectivity.Current.NetworkAccess;
        private readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;
        public ObservableCollection<SegurosGroup> Seguros { get; } = [];

        // constructor
        public TruckInsurancesVM(GFService servicio)
        {
            this._servicio = servicio;
            this._app = Application.Current as App;
        }

        // RelayCommands
        [RelayCommand]
        public async Task Refresh()
        {
            await ObtenerSegurosCamion();
        }

        // Funciones
        /// <summary>
        /// Obtiene los seguros del camión.
        /// </summary>
        public async Task ObtenerSegurosCamion()
        {
            if (IsLoading)
                return;

            try
            {
                // The list is emptied before the connectivity check, so an offline or failed load
                // leaves nothing from the previous load on screen.
                Seguros.Clear();

                if (this._accessType == NetworkAccess.Internet)
                {
                    IsLoading = true;
                    var resultado = await this._servicio.ObtenerSegurosCamion(_app.UsuarioActual, IdCamion);

                    // LblMessage is set only here and in the catch, so a non-empty result leaves
                    // any earlier message in place.
                    if (resultado.Seguros.Length == 0)
                        LblMessage = _localizer["ZeroInsurances"];
                    else
                    {
                        Seguros.Clear();
                        // For example, policies with plates A, A and B become two groups: A
                        // holding two policies and B holding one.
                        var agrupacion = resultado.Seguros.GroupBy(s => s.MatriculaVeh).Select(s => new SegurosGroup(s.Key, s)).ToList();

                        agrupacion.ForEach(Seguros.Add);
                    }
                }
                else
                {
                    await Shell.Current.DisplayAlert("Error", _localizer["ErrInternetConn"], "OK");
                }
            }
            catch (Exception ex)
            {
                LblMessage = ex.Message;
            }

            // There is no finally block, but this line runs after both the normal path and the
            // catch, so IsLoading is always cleared.
            IsLoading = false;
        }
    }
}
