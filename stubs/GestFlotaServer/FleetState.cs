// Stand-in for the WsGestFlota web service's data and rules: users, trucks, routes, trips and cars, PIN cards,
// insurances, height limits by country, device tokens and info; read from data.json, changes kept in memory.
using System.Globalization;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using WsGestflota;

namespace GestFlotaServer;

public sealed class User { public string CodUsuario; public wUsuarioInfo Info; }

/// <summary>One line of a truck's route (ZDetalle) with its trip: places by key, cars, done date.</summary>
public sealed class Move
{
    public int IdCamion;
    public ZDetalle Z;
    public string Origen, Destino, DestinoOS, TipoMovAnt, FechaRealizado;
    public bool CargaEnPuntoIntermedio;
    public List<CocheEnViaje> Coches;
}

public sealed record DeviceToken(string User, bool Open);

public sealed record LogLine(string User, string Tipo, string Mensaje);

public sealed class FleetState
{
    sealed class FleetError(string message) : Exception(message);

    // data.json as read
    public List<User> Users = [];
    public List<Camion> Trucks = [];
    public Dictionary<string, wLugar> Places = [];
    public List<Move> Moves = [];
    public List<Tarjeta> Cards = [];
    public List<Seguro> Insurances = [];
    public Dictionary<string, string> HeightLimits = [];
    public AppVersionInfo AppVersion;

    readonly Dictionary<string, DeviceToken> _tokens = [];
    readonly Dictionary<string, int> _notifications = [];
    readonly Dictionary<string, InfoDispositivo> _devices = [];
    readonly List<LogLine> _logs = [];

    public bool IsTokenOpen(string user, string token) => _tokens.TryGetValue(token, out var t) && t.User == user && t.Open;
    public int NotificationCount(string token) => _notifications.GetValueOrDefault(token);
    public InfoDispositivo DeviceInfo(string user) => _devices.GetValueOrDefault(user);
    public IReadOnlyList<LogLine> Logs => _logs;

    sealed class Lenient : DefaultContractResolver
    {
        // the contracts' IsRequired members may be left out of data.json
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization ms)
        {
            var p = base.CreateProperty(member, ms);
            p.Required = Required.Default;
            return p;
        }
    }

    public static FleetState Load(string file)
    {
        var s = JsonConvert.DeserializeObject<FleetState>(File.ReadAllText(file), new JsonSerializerSettings { ContractResolver = new Lenient() });
        foreach (var m in s.Moves)
        {
            // an unload carries the cars of its load
            m.Coches ??= s.Moves.First(c => c.IdCamion == m.IdCamion && c.Z.NumCarga == m.Z.NumCarga && c.Z.TipusMov == "C").Coches
                .Select(c => new CocheEnViaje { Chasis = c.Chasis, Matricula = c.Matricula, ModelCotxe = c.ModelCotxe, Color = c.Color, PackingList = c.PackingList }).ToList();
            m.Coches.ForEach(c => { c.Anodoc = m.Z.Anodoc; c.TipusMov = m.Z.TipusMov; });
            m.Z.Transits = m.Z.NumCotxesTotal = m.Coches.Count;
        }
        return s;
    }

    public Move FindMove(int anodoc, string numMovs) =>
        Moves.FirstOrDefault(m => m.Z.Anodoc == anodoc && m.Z.Nummov == numMovs) ?? throw new FleetError($"Viaje desconocido: {anodoc}/{numMovs}");

    // Runs an operation: Respuesta OK, or KO with ErrorRespuesta for a broken rule.
    static T Answer<T>(Func<T> op) where T : class, new()
    {
        dynamic r;
        try { r = op(); r.Respuesta = "OK"; }
        catch (FleetError e) { r = new T(); r.Respuesta = "KO"; r.ErrorRespuesta = new wError { Codigo = "KO", Descripcion = e.Message }; }
        return r;
    }

    T Answer<T>(wUsuario u, Func<User, T> op) where T : class, new() => Answer(() => op(Check(u)));

    User Check(wUsuario u) => Users.FirstOrDefault(x => x.CodUsuario == u?.CodUsuario && x.Info.Password == u.Password)
        ?? throw new FleetError("Usuario o contraseña incorrectos");

    IEnumerable<Camion> TrucksOf(User user) => user.Info.EsDeTelterix ? Trucks : Trucks.Where(t => t.Choferes.Any(c => c.Id == user.Info.IdChofer));

    Camion Truck(User user, int id) => TrucksOf(user).FirstOrDefault(t => t.Id == id) ?? throw new FleetError($"Camión desconocido: {id}");

    IEnumerable<Camion> TrucksAsked(User user, int idCamion) => idCamion == 0 ? TrucksOf(user) : [Truck(user, idCamion)];

    internal wRespuestaUsuarioInfo ValidarUsuario(wUsuario u) => Answer<wRespuestaUsuarioInfo>(u, user => new() { Info = user.Info });

    internal wRespuestaCamiones Camiones(wUsuario u) => Answer<wRespuestaCamiones>(u, user => new() { Camiones = TrucksOf(user).ToArray() });

    internal wRespuestaZ Ruta(wUsuario u, int idVehiculo, int dia, int mes, int ano) => Answer<wRespuestaZ>(u, user =>
    {
        var truck = Truck(user, idVehiculo);
        var from = ano > 0 ? new DateTime(ano, Math.Max(mes, 1), Math.Max(dia, 1)) : DateTime.MinValue;
        return new() { Z = Moves.Where(m => m.IdCamion == truck.Id && DateTime.ParseExact(m.Z.DataSortida, "dd/MM/yyyy", CultureInfo.InvariantCulture) >= from).Select(m => m.Z).ToArray() };
    });

    internal wRespuestaInfoViaje InfoViaje(wUsuario u, int anodoc, int nummov, string numMovs) => Answer<wRespuestaInfoViaje>(u, user =>
    {
        var m = Moves.FirstOrDefault(x => x.Z.Anodoc == anodoc && x.Z.Nummov.Split('-').Contains(nummov.ToString()) && (string.IsNullOrEmpty(numMovs) || x.Z.Nummov == numMovs))
            ?? throw new FleetError($"Viaje desconocido: {anodoc}/{nummov}");
        var truck = Truck(user, m.IdCamion);
        var z = m.Z;
        z.Aceptado = true; // the driver has opened the trip
        var load = Moves.Where(x => x.IdCamion == m.IdCamion && x.Z.Anodoc == z.Anodoc && x.Z.TipusMov == "C" && x.Z.NumCarga == z.NumCarga).ToList();
        var (origen, destino, destinoOS) = (Places[m.Origen], Places[m.Destino], Places[m.DestinoOS]);
        return new()
        {
            DetalleViaje = new()
            {
                Anodoc = z.Anodoc, NumMov = nummov, NumOrd = z.NumOrd, IdCamion = truck.Id, DescCamion = truck.Descripcio, TipusMov = z.TipusMov,
                Transits = z.Transits, Realizado = z.Realizado, FechaRealizado = m.FechaRealizado, FechaLlegada = z.DataArrivada, NumCarga = z.NumCarga,
                DescargaEnPuntoIntermedio = z.DescargaEnPuntoIntermedio, CargaEnPuntoIntermedio = m.CargaEnPuntoIntermedio, TipoMovAnt = m.TipoMovAnt,
                AlturaCargaMax = z.AlturaCargaMax,
            },
            OrigenViaje = origen, DestinoViaje = destino, DestinoOS = destinoOS,
            CochesEnViaje = m.Coches.ToArray(),
            // what the truck carries: this load and the active loads
            InfoCochesCarga = Moves.Where(x => x.IdCamion == m.IdCamion && x.Z.TipusMov == "C" && (x.Z.NumCarga == z.NumCarga || x.Z.CargaActiva == 1))
                .SelectMany(x => x.Coches.Select(c => new CocheCargado { Modelo = c.ModelCotxe, Chasis = c.Chasis, Matricula = c.Matricula, NumCarga = x.Z.NumCarga })).ToArray(),
            InfoDescargaViajes = z.TipusMov != "D" ? null : new()
            {
                NombreCamion = truck.Descripcio, TotalCoches = m.Coches.Count,
                DetallesViaje = [new() {
                    Viajes = z.Nummov, Ordenes = z.NumOrd, CargaEn = origen, DescargaEn = destino, NumCargas = z.NumCarga.ToString(),
                    Bastidores = string.Join("_", m.Coches.Select(c => c.Chasis)), Matriculas = string.Join("_", m.Coches.Select(c => c.Matricula)),
                    Modelos = string.Join("-", m.Coches.Select(c => c.ModelCotxe)),
                }],
            },
            PaisOrigenDestinoAlturaMax = [origen.Pais, destinoOS.Pais],
            ViajeDeCargaRealizado = load.Count > 0 && load.All(x => x.Z.Realizado),
        };
    });

    internal wRespuesta ActualizarEstadoCoches(wUsuario u, int anodoc, string numMovs, bool realizado, string alturaMax, string hora, CocheEnViaje[] coches) =>
        Answer<wRespuesta>(u, user =>
        {
            var m = FindMove(anodoc, numMovs);
            Truck(user, m.IdCamion);
            if (realizado && !DateTime.TryParseExact(hora, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                throw new FleetError($"Fecha de realizado no válida: {hora}");
            if (!string.IsNullOrEmpty(alturaMax) && !decimal.TryParse(alturaMax, NumberStyles.Number, CultureInfo.InvariantCulture, out _))
                throw new FleetError($"Altura no válida: {alturaMax}");
            var cars = (coches ?? []).Select(c => (c, m.Coches.FirstOrDefault(x => x.Chasis == c.Chasis) ?? throw new FleetError($"Coche desconocido: {c.Chasis}"))).ToList();
            foreach (var (sent, car) in cars)
                (car.Realizado, car.FechaRealizado) = (sent.Realizado, sent.Realizado ? sent.FechaRealizado : null);
            (m.Z.Realizado, m.FechaRealizado, m.Z.AlturaCargaMax) = (realizado, realizado ? hora : null, string.IsNullOrEmpty(alturaMax) ? null : alturaMax);
            return new wRespuesta();
        });

    internal string AlturaCargaMaxEnRuta(wUsuario u, int anodoc, int numCarga)
    {
        try
        {
            var user = Check(u);
            var m = Moves.FirstOrDefault(x => x.Z.Anodoc == anodoc && x.Z.NumCarga == numCarga && TrucksOf(user).Any(t => t.Id == x.IdCamion))
                ?? throw new FleetError($"Carga desconocida: {anodoc}/{numCarga}");
            var (pais, altura) = new[] { Places[m.Origen].Pais, Places[m.DestinoOS].Pais }.Where(HeightLimits.ContainsKey)
                .Select(p => (p, HeightLimits[p])).MinBy(x => decimal.Parse(x.Item2, CultureInfo.InvariantCulture));
            return $"{altura}_{pais}";
        }
        catch (FleetError) { return "KO"; }
    }

    internal wRespuestaTarjetas Tarjetas(wUsuario u, int idCamion) => Answer<wRespuestaTarjetas>(u, user =>
    {
        var plates = TrucksAsked(user, idCamion).Select(t => t.Matricula).ToList();
        return new() { Tarjetas = Cards.Where(c => plates.Contains(c.MatriculaVeh)).ToArray() };
    });

    internal wRespuestaSeguros Seguros(wUsuario u, int idCamion) => Answer<wRespuestaSeguros>(u, user =>
    {
        var plates = TrucksAsked(user, idCamion).Select(t => t.Matricula).ToList();
        return new() { MatriculaCamion = idCamion == 0 ? null : plates[0], Seguros = Insurances.Where(s => plates.Contains(s.MatriculaVeh)).ToArray() };
    });

    internal wRespuesta RelacionUsuarioDispositivo(wUsuario u, string token, bool sesionCerrada) => Answer<wRespuesta>(u, user =>
    {
        if (string.IsNullOrEmpty(token)) throw new FleetError("Dispositivo no indicado");
        _tokens[token] = new DeviceToken(user.CodUsuario, !sesionCerrada);
        return new();
    });

    internal wRespuesta InfoDispositivo(wUsuario u, InfoDispositivo info) => Answer<wRespuesta>(u, user =>
    {
        _devices[user.CodUsuario] = info ?? throw new FleetError("Información de dispositivo no indicada");
        return new();
    });

    internal wRespuesta HistorialNotificaciones(string token) => Answer(() =>
    {
        if (!_tokens.ContainsKey(token ?? "")) throw new FleetError($"Dispositivo no registrado: {token}");
        _notifications[token] = NotificationCount(token) + 1;
        return new wRespuesta();
    });

    internal wRespuesta Log(wUsuario u, string mensaje, string tipo) => Answer<wRespuesta>(u, user =>
    {
        _logs.Add(new LogLine(user.CodUsuario, tipo, mensaje));
        return new();
    });
}
