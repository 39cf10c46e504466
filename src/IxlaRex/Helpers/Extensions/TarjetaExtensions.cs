/*
 * Turns service cards into display DTOs, copying name, PIN and plate; a null array gives an empty
 * result.
 */
using IxlaRex.Models;
using WsGestflota;

namespace IxlaRex.Helpers.Extensions;

public static class TarjetaExtensions
{
    public static TarjetaDTO[] ConvertirATarjetasDTO(this Tarjeta[] tarjetas) =>
        (tarjetas ?? []).Select(t => new TarjetaDTO { Nombre = t.Nom, Pin = t.Pin, MatriculaVeh = t.MatriculaVeh }).ToArray();
}
