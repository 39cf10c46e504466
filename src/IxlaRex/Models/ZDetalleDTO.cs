using CommunityToolkit.Mvvm.ComponentModel;

namespace IxlaRex.Models;

/// <summary>
/// Movimiento de la ruta de un camión tal como se muestra en la lista de rutas.
/// </summary>
public partial class ZDetalleDTO : ObservableObject
{
    [ObservableProperty]
    bool aceptado;

    public int Anodoc { get; set; }
    public string Nummov { get; set; }
    public string TipusMov { get; set; }
    public int Transits { get; set; }
    public int CargaActiva { get; set; }
    public bool Realizado { get; set; }
    public string DestiPersona { get; set; }
    public string DestiDireccion { get; set; }
    public string LatLngDesti { get; set; }
    public string Fecha { get; set; }
    public Color ColorFondo { get; set; }
}
