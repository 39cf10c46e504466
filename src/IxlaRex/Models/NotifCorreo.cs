namespace IxlaRex.Models;

/// <summary>
/// Cuerpo de la petición de correo de notificación de la API de correo.
/// </summary>
public class NotifCorreo
{
    public string[] Destinatarios { get; set; }
    public string Mensaje { get; set; }
}
