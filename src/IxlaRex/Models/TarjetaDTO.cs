namespace IxlaRex.Models;

/// <summary>
/// Tarjeta (gasoil, peajes...) de un vehículo con su PIN.
/// </summary>
public class TarjetaDTO
{
    public string Nombre { get; set; }
    public string Pin { get; set; }
    public string MatriculaVeh { get; set; }
}
