/*
 * Converts a route movement from the service into a list row. It splits Desti into person and
 * address, and it picks the row's date and background colour from the movement type and the done
 * state.
 */
using IxlaRex.Helpers.Converters;
using IxlaRex.Models;
using WsGestflota;

namespace IxlaRex.Helpers.Extensions;

public static class ZDetalleExtensions
{
    /// <summary>
    /// Convierte un movimiento de la ruta al modelo de la lista. El destino llega como "Persona - Dirección".
    /// </summary>
    public static ZDetalleDTO ConvertirAZDetalleDTO(this ZDetalle z)
    {
        // Splits only at the first " - ": "A - B - C" gives person "A" and address "B - C".
        // Without the separator, everything goes to the person and the address is "".
        var desti = (z.Desti ?? "").Split(" - ", 2);

        return new ZDetalleDTO
        {
            Anodoc = z.Anodoc,
            Nummov = z.Nummov,
            TipusMov = z.TipusMov,
            Transits = z.Transits,
            CargaActiva = z.CargaActiva,
            Realizado = z.Realizado,
            Aceptado = z.Aceptado,
            DestiPersona = desti[0].Trim(),
            DestiDireccion = desti.Length > 1 ? desti[1].Trim() : "",
            LatLngDesti = z.LatLngDesti,
            Fecha = z.TipusMov == "C" ? z.DataSortida : z.DataArrivada,
            ColorFondo = z.Realizado ? Colors.LightGreen : TipoMovColorConverter.ColorDe(z.TipusMov)
        };
    }
}
