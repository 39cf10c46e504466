using CommunityToolkit.Mvvm.ComponentModel;
using WsGestflota;

namespace IxlaRex.Models;

/// <summary>
/// Coche de un viaje en la lista de coches; guarda el original para devolverle el estado.
/// </summary>
public partial class CocheEnViajeVM : ObservableObject
{
    [ObservableProperty]
    bool realizado;

    [ObservableProperty]
    string fechaRealizado;

    public CocheEnViaje Original { get; }
    public int Ordre { get; }
    public string ModelCotxe => Original.ModelCotxe;
    public string Chasis => Original.Chasis;
    public string Matricula => Original.Matricula;
    public string ObsChofer => Original.DescAveriasXofer;
    public string TipusMov => Original.TipusMov;
    public string PackingList => Original.PackingList;

    public CocheEnViajeVM(CocheEnViaje coche, int ordre)
    {
        Original = coche;
        Ordre = ordre;
        Realizado = coche.Realizado;
        FechaRealizado = coche.FechaRealizado;
    }
}
