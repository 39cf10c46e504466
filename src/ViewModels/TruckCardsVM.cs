/*
 * Loads the cards linked to one truck, whose id arrives as a Shell query parameter, and groups
 * them by vehicle plate for display. Refresh and ObtenerTarjetasCamion share the IsLoading guard,
 * so a call made while a load runs returns at once. Cards are fetched for the user stored on App
 * at login, converted to DTOs, grouped, and added one by one to the bound collection. Exceptions
 * end up as text in LblMessage.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using IxlaRex.Helpers.Extensions;
using IxlaRex.Models;
using IxlaRex.Services;
using WsGestflota;

namespace IxlaRex.ViewModels;

[QueryProperty(nameof(IdCamion), nameof(IdCamion))]
public partial class TruckCardsVM : BaseVM
{
    public ObservableCollection<TarjetaGroup> TarjetasAgrupadas { get; } = new ObservableCollection<TarjetaGroup>();

    [ObservableProperty]
    private int idCamion;

    [ObservableProperty]
    string lblMessage;

    private readonly GFService _servicio;
    private readonly App _app;

    public LocalizationResourceManager LocalizationResourceManager { get; }

    private NetworkAccess _accessType => Connectivity.Current.NetworkAccess;
    private readonly LocalizationResourceManager _localizer = LocalizationResourceManager.Instance;

    public TruckCardsVM(GFService servicio)
    {
        _servicio = servicio;
        _app = Application.Current as App;

        LocalizationResourceManager = LocalizationResourceManager.Instance;
    }

    #region Comandos
    [RelayCommand]
    public async Task Refresh()
    {
        await ObtenerTarjetasCamion();
    }
    #endregion

    public async Task ObtenerTarjetasCamion()
    {
        // IsLoading only turns true after connectivity is confirmed, so the guard covers the
        // service call itself.
        if (IsLoading)
            return;

        try
        {
            // Clearing before the connectivity check means an offline refresh leaves the list
            // empty.
            TarjetasAgrupadas.Clear();

            if (_accessType == NetworkAccess.Internet)
            {
                IsLoading = true;

                Tarjeta[] resultado = await _servicio.ObtenerTarjetasCamionPorUsuarioAsync(_app.UsuarioActual, IdCamion);
                TarjetaDTO[] tarjetasDTO = resultado.ConvertirATarjetasDTO();

                // An empty result sets the message but still continues, leaving the grouped list
                // empty.
                if (tarjetasDTO.Length == 0)
                    LblMessage = _localizer["NoCardsAssociated"];

                TarjetasAgrupadas.Clear();
                // Cards with plates A, B, A give two groups, A holding two cards and B one, in
                // order of first appearance.
                List<TarjetaGroup> agrupacion = tarjetasDTO.GroupBy(t => t.MatriculaVeh).Select(t => new TarjetaGroup(t.Key, t)).ToList();
                agrupacion.ForEach(TarjetasAgrupadas.Add);
            }
            else
                await Shell.Current.DisplayAlert("Error", _localizer["ErrInternetConn"], "OK");
        }
        catch (Exception ex)
        {
            LblMessage = ex.Message;
        }

        IsLoading = false;
    }


}
