namespace IxlaRex.Helpers;

public enum TipoGas
{
    GASOLEO_A,
    GASOLEO_B
}

public static class MapHelper
{
    /// <summary>
    /// Abre el mapa con las gasolineras que venden el tipo de gasóleo indicado.
    /// </summary>
    public static Task NavigateToMap(TipoGas tipoGas)
    {
        var busqueda = tipoGas == TipoGas.GASOLEO_A ? "gasolinera gasóleo A" : "gasolinera gasóleo B";
        return Launcher.OpenAsync($"https://www.google.com/maps/search/{Uri.EscapeDataString(busqueda)}");
    }
}
