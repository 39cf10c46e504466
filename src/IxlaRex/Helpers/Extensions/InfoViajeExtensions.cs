/*
 * Maps service replies onto the app's trip models and back. RespuestaInfoViajeToVM flattens a
 * wRespuestaInfoViaje, meaning its DetalleViaje plus the reply's places and lists, into one
 * InfoViaje. ToCocheEnViajeArray writes each row's done state back onto the service object it
 * wraps.
 */
using IxlaRex.Models;
using WsGestflota;

namespace IxlaRex.Helpers.Extensions;

public static class InfoViajeExtensions
{
    public static InfoViaje RespuestaInfoViajeToVM(this wRespuestaInfoViaje respuesta)
    {
        // Precondition: the respuesta and its DetalleViaje must not be null, because both are
        // dereferenced directly.
        var d = respuesta.DetalleViaje;
        // Countries are read by position: entry 0 is the origin and entry 1 the destination. A
        // one-entry list leaves the destination null; a null or empty list leaves both null.
        var paises = respuesta.PaisOrigenDestinoAlturaMax;

        // Any TipusMov other than "C", null included, is labelled "Descarga". Missing coche arrays
        // become empty arrays.
        return new InfoViaje
        {
            Anodoc = d.Anodoc,
            NumOrd = d.NumOrd,
            NumCarga = d.NumCarga,
            TipusMov = d.TipusMov,
            TipusMovComplet = d.TipusMov == "C" ? "Carga" : "Descarga",
            Transits = d.Transits,
            TipoMovAnt = d.TipoMovAnt,
            DescargaEnPuntoIntermedio = d.DescargaEnPuntoIntermedio,
            CargaEnPuntoIntermedio = d.CargaEnPuntoIntermedio,
            Realizado = d.Realizado,
            FechaHoraRealizado = d.FechaRealizado,
            AlturaMax = d.AlturaCargaMax ?? "",
            ViajeDeCargaRealizado = respuesta.ViajeDeCargaRealizado,
            PaisOrigenAlturaMax = paises?.Count > 0 ? paises[0] : null,
            PaisDestinoAlturaMax = paises?.Count > 1 ? paises[1] : null,
            OrigenViaje = respuesta.OrigenViaje,
            DestinoViaje = respuesta.DestinoViaje,
            DestinoOS = respuesta.DestinoOS,
            CochesEnViaje = respuesta.CochesEnViaje ?? [],
            InfoCochesCarga = respuesta.InfoCochesCarga ?? [],
            InfoDescargaViajes = respuesta.InfoDescargaViajes
        };
    }

    /// <summary>
    /// Devuelve los coches del viaje con el estado de realizado marcado en la lista.
    /// </summary>
    public static CocheEnViaje[] ToCocheEnViajeArray(this IEnumerable<CocheEnViajeVM> coches) =>
        coches.Select(c =>
        {
            // The wrapped objects are changed in place, not copied, so anything else holding them
            // sees the new state. ToArray forces this to run at once.
            c.Original.Realizado = c.Realizado;
            c.Original.FechaRealizado = c.FechaRealizado;
            return c.Original;
        }).ToArray();
}
