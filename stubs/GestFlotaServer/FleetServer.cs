// Stand-in for the WsGestFlota SOAP web service (https://ws.fleet.example/wsgestflota.asmx, SOAP 1.2) and the e-mail API
// (http://appcenter.example/api/Email/...): one server on 127.0.0.1 that the app reaches through HttpClient.DefaultProxy.
// Plain HTTP requests come to Address in absolute form; HTTPS ones open a CONNECT tunnel at TunnelAddress, in which
// TLS ends with a certificate for ws.fleet.example that the user's root store trusts. Both are answered by host and path.
using System.Buffers;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Connections;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using WsGestflota;

namespace GestFlotaServer;

public sealed class FleetServer : IAsyncDisposable
{
    public const string SoapHost = "ws.fleet.example", MailHost = "appcenter.example";
    const string Ns = "http://dordetia.com/webservices/";

    readonly WebApplication _app;
    readonly Dictionary<string, Func<Message, Message>> _operations = [];
    readonly object _outboxLock = new();

    public Uri Address { get; private set; }
    public Uri TunnelAddress { get; private set; }
    public FleetState State { get; }
    public string OutboxDirectory { get; }

    FleetServer(WebApplication app, FleetState state, string outbox)
    {
        (_app, State, OutboxDirectory) = (app, state, outbox);
        On<ValidarUsuarioRequest, ValidarUsuarioResponse>(r => new(new(state.ValidarUsuario(r.Body.Usuario))));
        On<RegistrarInfoDispositivoRequest, RegistrarInfoDispositivoResponse>(r => new(new(state.InfoDispositivo(r.Body.Usuario, r.Body.InfoDispositivo))));
        On<ConsultarCamionesExplotacionRequest, ConsultarCamionesExplotacionResponse>(r => new(new(state.Camiones(r.Body.Usuario))));
        On<ConsultarZCamionRequest, ConsultarZCamionResponse>(r => new(new(state.Ruta(r.Body.Usuario, r.Body.IdVehiculo, r.Body.DiaIni, r.Body.MesIni, r.Body.AnoIni))));
        On<ObtenerAppVersionRequest, ObtenerAppVersionResponse>(r => new(new(state.AppVersion)));
        On<ObtenerTarjetasCamionRequest, ObtenerTarjetasCamionResponse>(r => new(new(state.Tarjetas(r.Body.Usuario, r.Body.IdCamion))));
        On<ObtenerSegurosCamionRequest, ObtenerSegurosCamionResponse>(r => new(new(state.Seguros(r.Body.Usuario, r.Body.IdCamion))));
        On<ConsultarInfoViajeRequest, ConsultarInfoViajeResponse>(r => new(new(state.InfoViaje(r.Body.Usuario, r.Body.Anodoc, r.Body.Nummov, r.Body.NumMovs))));
        On<ActualizarEstadoCochesRequest, ActualizarEstadoCochesResponse>(r => new(new(state.ActualizarEstadoCoches(
            r.Body.Usuario, r.Body.Anodoc, r.Body.NumMovs, r.Body.ViajeRealizado, r.Body.AlturaMax, r.Body.HoraRealizado, r.Body.CochesEnViaje))));
        On<RegistrarRelacionUsuarioDispositivoRequest, RegistrarRelacionUsuarioDispositivoResponse>(r =>
            new(new(state.RelacionUsuarioDispositivo(r.Body.Usuario, r.Body.IdDispositivo, r.Body.SesionCerrada))));
        On<ActualizarHistorialNotificationesRequest, ActualizarHistorialNotificationesResponse>(r => new(new(state.HistorialNotificaciones(r.Body.IdDispositivo))));
        On<ObtenerAlturaCargaMaxEnRutaRequest, ObtenerAlturaCargaMaxEnRutaResponse>(r => new(new(state.AlturaCargaMaxEnRuta(r.Body.Usuario, r.Body.Anodoc, r.Body.NumCarga))));
        On<RegistrarLogRequest, RegistrarLogResponse>(r => new(new(state.Log(r.Body.Usuario, r.Body.Mensaje, r.Body.Tipo))));
    }

    /// <summary>Starts on 127.0.0.1 (a free port when 0) with the data file (default: data.json beside this assembly)
    /// and the outbox folder for the mails (default: a new temporary folder).</summary>
    public static async Task<FleetServer> StartAsync(string dataFile = null, string outboxDir = null, int port = 0)
    {
        var state = FleetState.Load(dataFile ?? Path.Combine(Path.GetDirectoryName(typeof(FleetServer).Assembly.Location)!, "data.json"));
        outboxDir ??= Directory.CreateTempSubdirectory("gestflota-outbox-").FullName;
        Directory.CreateDirectory(outboxDir);
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        var certificate = Certificate();
        builder.WebHost.ConfigureKestrel(k =>
        {
            k.Listen(IPAddress.Loopback, port);
            k.Listen(IPAddress.Loopback, 0, tunnel =>
            {
                tunnel.Use(Connect);
                tunnel.UseHttps(certificate);
            });
        });
        var server = new FleetServer(builder.Build(), state, outboxDir);
        server._app.Run(server.HandleAsync);
        await server._app.StartAsync();
        server.Address = new Uri(server._app.Urls.First(u => u.StartsWith("http:")));
        server.TunnelAddress = new UriBuilder(server._app.Urls.First(u => u.StartsWith("https:"))) { Scheme = "http" }.Uri;
        return server;
    }

    /// <summary>The proxy's answer to CONNECT host:443: once "200" is sent, the tunnel carries the TLS connection.</summary>
    static async Task Connect(ConnectionContext connection, Func<Task> next)
    {
        var input = connection.Transport.Input;
        // Whatever host and port the CONNECT head names, it is skipped unread, and the tunnel
        // always ends in this server's own TLS, where a standard HTTP proxy would open a
        // connection to the named target; a client that closes before sending a full head gets no
        // reply.
        while (true)
        {
            var read = await input.ReadAsync();
            if (HeadEnd(read.Buffer) is { } end)
            {
                input.AdvanceTo(end);
                break;
            }
            if (read.IsCompleted) return;
            input.AdvanceTo(read.Buffer.Start, read.Buffer.End);
        }
        await connection.Transport.Output.WriteAsync("HTTP/1.1 200 Connection established\r\n\r\n"u8.ToArray());
        await next();
    }

    static SequencePosition? HeadEnd(ReadOnlySequence<byte> buffer)
    {
        var reader = new SequenceReader<byte>(buffer);
        return reader.TryReadTo(out ReadOnlySequence<byte> _, "\r\n\r\n"u8) ? reader.Position : null;
    }

    /// <summary>The certificate of ws.fleet.example: made once, kept with its key in the user's store, and trusted in the
    /// user's root store, as the phone trusts the real server's.</summary>
    static X509Certificate2 Certificate()
    {
        using var my = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        my.Open(OpenFlags.ReadWrite);
        var certificate = my.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, $"CN={SoapHost}", false)
            .FirstOrDefault(c => c.HasPrivateKey && c.NotAfter > DateTime.Now.AddDays(1));
        if (certificate == null)
        {
            using var key = RSA.Create(2048);
            var request = new CertificateRequest($"CN={SoapHost}", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName(SoapHost);
            request.CertificateExtensions.Add(names.Build());
            using var made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(5));
            certificate = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null, X509KeyStorageFlags.Exportable);
            my.Add(certificate);
        }
        using var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
        root.Open(OpenFlags.ReadWrite);
        root.Add(X509CertificateLoader.LoadCertificate(certificate.RawData));
        return certificate;
    }

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }

    Task HandleAsync(HttpContext ctx)
    {
        var (host, path) = (ctx.Request.Host.Host, ctx.Request.Path.Value ?? "");
        if (HttpMethods.IsPost(ctx.Request.Method) && host == SoapHost && ctx.Request.IsHttps && path.Equals("/wsgestflota.asmx", StringComparison.OrdinalIgnoreCase))
            return SoapAsync(ctx);
        if (HttpMethods.IsPost(ctx.Request.Method) && host == MailHost && path.StartsWith("/api/Email/", StringComparison.OrdinalIgnoreCase))
            return MailAsync(ctx, path["/api/Email/".Length..]);
        ctx.Response.StatusCode = StatusCodes.Status404NotFound;
        return Task.CompletedTask;
    }

    // ---- SOAP 1.2: the action comes in the Content-Type; the body is read and written through the app's message contracts

    void On<TRequest, TResponse>(Func<TRequest, TResponse> handle)
    {
        var action = Ns + typeof(TRequest).Name[..^"Request".Length];
        var (read, write) = (TypedMessageConverter.Create(typeof(TRequest), action), TypedMessageConverter.Create(typeof(TResponse), action + "Response"));
        _operations[action] = m =>
        {
            var reply = write.ToMessage(handle((TRequest)read.FromMessage(m)), MessageVersion.Soap12);
            reply.Headers.Action = null; // SOAP 1.2 without addressing: the action is no header
            return reply;
        };
    }

    async Task SoapAsync(HttpContext ctx)
    {
        var action = System.Net.Http.Headers.MediaTypeHeaderValue.TryParse(ctx.Request.ContentType, out var type)
            ? type.Parameters.FirstOrDefault(p => p.Name.Equals("action", StringComparison.OrdinalIgnoreCase))?.Value?.Trim('"') : null;
        var body = new MemoryStream();
        await ctx.Request.Body.CopyToAsync(body);
        body.Position = 0;
        Message reply;
        try
        {
            using var reader = XmlDictionaryReader.CreateTextReader(body, XmlDictionaryReaderQuotas.Max);
            var request = Message.CreateMessage(reader, int.MaxValue, MessageVersion.Soap12);
            if (action == null || !_operations.TryGetValue(action, out var operation))
                reply = Fault(FaultCode.CreateSenderFaultCode(null), $"Operación no disponible: {action}");
            else
                lock (State) reply = operation(request);
        }
        catch (Exception e)
        {
            reply = Fault(new FaultCode("Receiver"), e.Message);
        }
        ctx.Response.StatusCode = reply.IsFault ? StatusCodes.Status500InternalServerError : StatusCodes.Status200OK;
        ctx.Response.ContentType = "application/soap+xml; charset=utf-8";
        var output = new MemoryStream();
        using (var writer = XmlDictionaryWriter.CreateTextWriter(output, new UTF8Encoding(false), false))
            reply.WriteMessage(writer);
        await ctx.Response.Body.WriteAsync(output.ToArray());
    }

    static Message Fault(FaultCode code, string reason) =>
        Message.CreateMessage(MessageVersion.Soap12, code, reason, null);

    // ---- e-mail API: each mail becomes a folder of the outbox (mail.json and the attached files)

    async Task MailAsync(HttpContext ctx, string api)
    {
        Mail mail;
        var files = new List<IFormFile>();
        switch (api)
        {
            case "enviarCorreo" or "enviarCorreoSinAdjuntos" when ctx.Request.HasFormContentType:
                var form = await ctx.Request.ReadFormAsync();
                var to = api == "enviarCorreo" ? form["destinatario"] : form["destinatarios"];
                mail = new Mail
                {
                    To = to.SelectMany(t => t.Split([',', ';'], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)).ToArray(),
                    Subject = form["asunto"], Body = form["mensaje"],
                };
                files.AddRange(form.Files.Where(f => f.Name == "archivos"));
                break;
            case "enviarCorreoNotificacion":
                using (var reader = new StreamReader(ctx.Request.Body))
                {
                    var notif = JsonConvert.DeserializeObject<Mail.Notif>(await reader.ReadToEndAsync());
                    mail = new Mail { To = notif?.Destinatarios ?? [], Body = notif?.Mensaje };
                }
                break;
            default:
                ctx.Response.StatusCode = StatusCodes.Status404NotFound;
                return;
        }
        if (mail.To.Length == 0 || string.IsNullOrEmpty(mail.Body))
        {
            ctx.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }
        mail.Attachments = files.Select(f => Path.GetFileName(f.FileName)).ToArray();
        string folder;
        lock (_outboxLock)
        {
            folder = Path.Combine(OutboxDirectory, (Directory.GetDirectories(OutboxDirectory).Length + 1).ToString("0000"));
            Directory.CreateDirectory(folder);
        }
        foreach (var f in files)
            await using (var stream = File.Create(Path.Combine(folder, Path.GetFileName(f.FileName))))
                await f.CopyToAsync(stream);
        await File.WriteAllTextAsync(Path.Combine(folder, "mail.json"), JsonConvert.SerializeObject(mail, Newtonsoft.Json.Formatting.Indented));
        ctx.Response.StatusCode = StatusCodes.Status200OK;
    }

    /// <summary>The mails received so far, oldest first.</summary>
    public IReadOnlyList<Mail> Outbox() =>
        Directory.GetDirectories(OutboxDirectory).Order()
            .Where(d => File.Exists(Path.Combine(d, "mail.json")))
            .Select(d => { var m = JsonConvert.DeserializeObject<Mail>(File.ReadAllText(Path.Combine(d, "mail.json"))); m.Folder = d; return m; })
            .ToList();
}

public sealed class Mail
{
    public string[] To = [];
    public string Subject, Body;
    public string[] Attachments = [];
    [JsonIgnore] public string Folder;

    internal sealed class Notif { public string[] Destinatarios; public string Mensaje; }
}
