using WsGestflota;

namespace IxlaRex.Models;

/// <summary>
/// Seguros agrupados por la matrícula del vehículo.
/// </summary>
public class SegurosGroup(string title, IEnumerable<Seguro> seguros) : Group<string, Seguro>(title, seguros);
