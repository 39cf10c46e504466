/*
 * Trip model for the trip screen, filled by RespuestaInfoViajeToVM. Only Realizado,
 * FechaHoraRealizado and AlturaMax are observable properties generated by the toolkit from the
 * fields. Changes to the plain properties raise no notification, so the screen does not see them
 * after binding.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using WsGestflota;

namespace IxlaRex.Models;

/// <summary>
/// Información del viaje (tramo) que se muestra y se guarda desde la pantalla del viaje.
/// </summary>
public partial class InfoViaje : ObservableObject
{
    [ObservableProperty]
    bool realizado;

    [ObservableProperty]
    string fechaHoraRealizado;

    [ObservableProperty]
    string alturaMax;

    public int Anodoc { get; set; }
    public string NumMovs { get; set; }
    public string NumOrd { get; set; }
    public int NumCarga { get; set; }
    public string TipusMov { get; set; }
    public string TipusMovComplet { get; set; }
    public int Transits { get; set; }
    public string TipoMovAnt { get; set; }
    public bool DescargaEnPuntoIntermedio { get; set; }
    public bool CargaEnPuntoIntermedio { get; set; }
    public bool ViajeDeCargaRealizado { get; set; }
    /// <summary>
    /// Set from the first and second entries of the reply's country list, and null when the entry
    /// is missing.
    /// </summary>
    public string PaisOrigenAlturaMax { get; set; }
    public string PaisDestinoAlturaMax { get; set; }

    public wLugar OrigenViaje { get; set; }
    public wLugar DestinoViaje { get; set; }
    public wLugar DestinoOS { get; set; }
    public CocheEnViaje[] CochesEnViaje { get; set; }
    public CocheCargado[] InfoCochesCarga { get; set; }
    public wInfoDescargaViajes InfoDescargaViajes { get; set; }
}
