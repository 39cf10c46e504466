namespace IxlaRex.Models;

/// <summary>
/// Tarjetas agrupadas por la matrícula del vehículo.
/// </summary>
public class TarjetaGroup(string title, IEnumerable<TarjetaDTO> tarjetas) : Group<string, TarjetaDTO>(title, tarjetas);
