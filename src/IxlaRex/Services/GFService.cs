using IxlaRex.Models;
using WsGestflota;

namespace IxlaRex.Services;

/// <summary>
/// Wraps the SOAP client. Each method calls it synchronously and returns an already completed Task,
/// so awaiting these methods does not move the work off the calling thread.
/// </summary>
public class GFService
{
    public const string WS_URL_PROD = "https://ws.fleet.example/wsgestflota.asmx";
    public const string WS_URL_DEV =  "http://203.0.113.8:81//wsGestflota.asmx";
    
    private readonly WsGestFlotaSoapClient _client;
    
    public GFService ()
    {
        // Always targets the production endpoint over SOAP 1.2; WS_URL_DEV is not used here.
        _client = new WsGestFlotaSoapClient(WsGestFlotaSoapClient.EndpointConfiguration.WsGestFlotaSoap12, WS_URL_PROD); 
    }

    /// <summary>
    /// Envía las credenciales para la autenticación al servicio web.
    /// Retorna un Tuple conformado por:
    /// - string: Email del usuario que ha iniciado sesión
    /// - bool: Si el usuario es de la empresa o no
    /// - wUsuario: la info del usuario que ha iniciado sesión
    /// </summary>
    public Task<Tuple<string, bool, wUsuario>> IniciarSesionAsync(string codUsuario, string clave)
    {
        // Failures surface as a faulted task carrying only the message text; the original
        // exception type and stack trace are lost.
        var tcs = new TaskCompletionSource<Tuple<string, bool, wUsuario>>();
        try
        {
            var usuario = new wUsuario()
            {
                CodUsuario = codUsuario,
                Password = clave
            };
            var respuesta = _client.ValidarUsuario(usuario);
            // Only the exact string "OK" counts as success; any other answer faults the task with
            // the server's error description.
            if (respuesta.Respuesta.Equals("OK"))
            {
                // The returned wUsuario is the one built here from the entered code and password,
                // not user data taken from the response.
                tcs.TrySetResult(new Tuple<string, bool, wUsuario>(respuesta.Info.EMailDesti, respuesta.Info.EsDeTelterix, usuario));
            }
            else
                tcs.TrySetException(new Exception(respuesta.ErrorRespuesta.Descripcion));
        }
        catch (Exception ex)
        {
            tcs.TrySetException(new Exception(ex.Message));
        }
        return tcs.Task;    
    }

    
    /// <summary>
    ///  Registra la información del dispositivo en el servidor
    /// </summary>
    public Task<bool> RegistrarInfoDispositivo(wUsuario usuario, InfoDispositivo infoDispositivo)
    {
        // This task never faults; both a rejected answer and an exception give false.
        var tcs = new TaskCompletionSource<bool>();
        try
        {
            var respuesta = _client.RegistrarInfoDispositivo(usuario, infoDispositivo);
            if (respuesta.Respuesta.Equals("OK"))
                tcs.TrySetResult(true);
            else
                tcs.TrySetResult(false);
        }
        catch (Exception)
        {            
            tcs.TrySetResult(false);
        }
        return tcs.Task;    
    }

    /// <summary>
    /// Obtiene los camiones de explotación disponibles para usuarios ajenos a la empresa
    /// Obtiene los camiones del usuario, según su explotación seleccionada para usuarios de la empresa
    /// </summary>
    public Task<Camion[]> ObtenerCamionesAsync(wUsuario usuario)
    {
        var tcs = new TaskCompletionSource<Camion[]>();
        try
        {
            var respuesta = _client.ConsultarCamionesExplotacion(usuario);
            if (respuesta.Respuesta.Equals("OK"))
            {
                tcs.TrySetResult(respuesta.Camiones);                
            }
            else
                tcs.TrySetException(new Exception(respuesta.ErrorRespuesta.Descripcion));
        }
        catch (Exception ex)
        {
            tcs.TrySetException(new Exception(ex.Message));
        }
        return tcs.Task;    
    }
    
    /// <summary>
    /// Obtiene la ruta del camión seleccionado
    /// </summary>
    public Task<ZDetalle[]> ObtenerRutaCamionAsync(wUsuario usuario, Camion camion)
    {
        var tcs = new TaskCompletionSource<ZDetalle[]>();
        try
        {
            var respuesta = _client.ConsultarZCamion(usuario, camion.Id, 0, 0, 0);
            if (respuesta.Respuesta.Equals("OK"))
            {
                tcs.TrySetResult(respuesta.Z);                
            }
            else
                tcs.TrySetException(new Exception(respuesta.ErrorRespuesta.Descripcion));
        }
        catch (Exception ex)
        {
            tcs.TrySetException(new Exception(ex.Message));
        }
        return tcs.Task;    
    }

    /// <summary>
    /// Obtiene la información de la última versión de la app existente.
    /// </summary>
    public Task<AppVersionInfo> ObtenerVersionAppAsync()
    {
        var tcs = new TaskCompletionSource<AppVersionInfo>();
        try
        {
            var respuesta = _client.ObtenerAppVersion();
            // No "OK" check here: the response is passed through as received.
            tcs.TrySetResult(respuesta);
        }
        catch (Exception ex)
        {
            tcs.TrySetException(new Exception(ex.Message));
        }
        return tcs.Task;   
    }

    /// <summary>
    /// Obtiene la lista de las tarjetas de un camión, según
    /// el usuario seleccionado.
    /// </summary>
    public Task<Tarjeta[]> ObtenerTarjetasCamionPorUsuarioAsync(wUsuario usuario, int idCamion)
    {
        var tcs = new TaskCompletionSource<Tarjeta[]>();
        try
        {
            var respuesta = _client.ObtenerTarjetasCamion(usuario, idCamion);
            if (respuesta.Respuesta.Equals("OK"))
            {
                tcs.TrySetResult(respuesta.Tarjetas);
            }
            else
            {
                tcs.TrySetException(new Exception(respuesta.ErrorRespuesta.Descripcion));
            }
        }
        catch (Exception ex)
        {
            tcs.TrySetException(new Exception(ex.Message));
        }

        return tcs.Task;
    }

    /// <summary>
    /// Obtiene la lista de los seguros de un camión
    /// </summary>
    public Task<wRespuestaSeguros> ObtenerSegurosCamion(wUsuario usuario, int idCamion)
    {
        var tcs = new TaskCompletionSource<wRespuestaSeguros>();
        try
        {
            var respuesta = _client.ObtenerSegurosCamion(usuario, idCamion);
            if (respuesta.Respuesta.Equals("OK"))
                tcs.TrySetResult(respuesta);
            else
                tcs.TrySetException(new Exception(respuesta.ErrorRespuesta.Descripcion));
        }
        catch (Exception ex)
        {
            tcs.TrySetException(new Exception(ex.Message));
        }
        return tcs.Task;    
    }

    /// <summary>
    /// Obtiene la lista de coches para el viaje en cuestión.
    /// </summary>
    public Task<wRespuestaInfoViaje> ObtenerInfoViaje(wUsuario usuario, int anodoc, int numMov, string numMovs)
    {        
        var tcs = new TaskCompletionSource<wRespuestaInfoViaje>();
        try
        {
            var respuesta = _client.ConsultarInfoViaje(usuario, anodoc, numMov, numMovs);
            if (respuesta.Respuesta.Equals("OK"))
            {
                tcs.TrySetResult(respuesta);
            }
            else
            {
                tcs.TrySetException(new Exception(respuesta.ErrorRespuesta.Descripcion));
            }
        }   
        catch (Exception ex)
        {
            tcs.TrySetException(new Exception(ex.Message));
        }
        return tcs.Task;
    }
    
    /// <summary>
    /// Guarda la información de los coches en el servidor.
    /// </summary>
    public Task<bool> GuardarInfoViaje(wUsuario usuario, InfoViaje infoViaje, CocheEnViaje[] coches)
    {
        var tcs = new TaskCompletionSource<bool>();
        try
        {
            // AlturaMax is sent with a dot as decimal separator whatever the device culture, e.g.
            // "3,85" is sent as "3.85".
            var respuesta = _client.ActualizarEstadoCoches(usuario, infoViaje.Anodoc, infoViaje.NumMovs, infoViaje.Realizado, infoViaje.AlturaMax.Replace(",", "."), infoViaje.FechaHoraRealizado, coches);
            if (respuesta.Respuesta.Equals("OK"))
            {
                tcs.TrySetResult(true);
            }
            else
            {
                tcs.TrySetException(new Exception(respuesta.ErrorRespuesta.Descripcion));
            }
        }
        catch (Exception ex)
        {
            tcs.TrySetException(new Exception(ex.Message));
        }
        return tcs.Task;        
    }

    /// <summary>
    /// Registra la relación del usuario con el dispositivo en el servidor.
    /// </summary>
    public Task<bool> RegistrarDispositivo(wUsuario usuario, string token, bool sesionCerrada = false)
    {
        // A null or empty token returns false without calling the server.
        if (string.IsNullOrEmpty(token))
            return Task.FromResult(false);
        
        var tcs = new TaskCompletionSource<bool>();
        try
        {
            var respuesta = _client.RegistrarRelacionUsuarioDispositivo(usuario, token, sesionCerrada);
            if (respuesta.Respuesta.Equals("OK"))
            {
                tcs.TrySetResult(true);
            }
            else
            {
                tcs.TrySetResult(false);
            }
        }
        catch (Exception)
        {
            tcs.TrySetResult(false);
        }
        return tcs.Task;
    }

    /// <summary>
    /// Actualiza el historial de notificaciones del usuario para el dispositivo.
    /// </summary>
    public Task<bool> ActualizarHistorialNotificaciones(string idDispositivo)
    {
        // FirebaseService calls this without awaiting it, so a failure only shows up as false and
        // is otherwise unseen.
        var tcs = new TaskCompletionSource<bool>();
        try
        {
            var respuesta = _client.ActualizarHistorialNotificationes(idDispositivo);
            if (respuesta.Respuesta.Equals("OK"))
            {
                tcs.TrySetResult(true);
            }
            else
            {
                tcs.TrySetResult(false);
            }
        }
        catch (Exception)
        { 
            tcs.TrySetResult(false);
        }
        return tcs.Task;
    }

    /// <summary>
    /// Obtiene la altura máxima del viaje
    /// </summary>
    public Task<(string, string)> ObtenerAlturaCargaMaxEnRuta(wUsuario usuario, int anodoc, int numCarga) 
    {
        var tcs = new TaskCompletionSource<(string, string)>();
        try
        {
            var respuesta = _client.ObtenerAlturaCargaMaxEnRuta(usuario, anodoc, numCarga);        
            // The response is expected as two parts joined by '_', e.g. "A_B" gives ("A", "B");
            // extra parts are ignored, and a response without '_' throws and falls through to
            // (null, null).
            tcs.TrySetResult((respuesta.Split('_')[0], respuesta.Split('_')[1]));
        }
        catch (Exception)
        {
            // Callers must handle (null, null) for any failure, including a null response.
            tcs.TrySetResult((null,null));
        }
        return tcs.Task;    
    }

    /// <summary>
    ///  Registra logs en el servidor
    /// </summary>
    public Task<bool> Log(wUsuario usuario, string mensaje, string tipo)
    {
        var tcs = new TaskCompletionSource<bool>();
        try
        {
            var respuesta = _client.RegistrarLog(usuario, mensaje, tipo);
            // True only when the server answers "OK"; a logging failure never throws to the
            // caller.
            tcs.TrySetResult(respuesta.Respuesta.Equals("OK"));         
        }
        catch (Exception)
        {
            tcs.TrySetResult(false);
        }
        return tcs.Task;
    }
    
}
