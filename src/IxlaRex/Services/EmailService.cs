/*
 * Builds email bodies from trip data and the current truck, then posts them to an HTTP email API.
 * There are three sends: a height-limit notification sent as JSON, a delivery-note email with
 * photo attachments, and a partial delivery-note email without attachments, each sent as multipart
 * form data. Each send returns true only for a success status code. Exceptions become false, and
 * only the attachment send also shows an alert. The body builders branch on the movement type: "C"
 * is a load, and every other value is treated as an unload.
 */
using Newtonsoft.Json;
using IxlaRex.Models;
using System.Text;
using WsGestflota;

namespace IxlaRex.Services
{
    public class EmailService
    {
        /// <summary>
        /// Truck whose description, trailer, provider and first driver appear in every message
        /// body.
        /// </summary>
        private readonly Camion _camionAct;

        public EmailService(Camion camion)
        {
            _camionAct = camion;
        }

        /// <summary>
        /// Posts a JSON NotifCorreo to the notification endpoint. Decimal points in alturaMax are
        /// shown as commas, so "4.5" appears in the message as "4,5m". Any exception is swallowed
        /// and gives false, with no alert.
        /// </summary>
        public async Task<bool> EnviarCorreoNotificacionAlturaMax(InfoViaje info, string alturaMax, string pais)
        {
            try
            {

                Uri uri = new("http://appcenter.example/api/Email/enviarCorreoNotificacion");

                using HttpClient client = new();

                // The recipients are fixed in code and are not taken from App settings.
                NotifCorreo notif = new()
                {
                    Destinatarios = ["calidad@transportes.example", "persona1@transportes.example", "logistica@transportes.example"],
                    Mensaje = GenerarCuerpoMensajeNotificacionAlturaMax(info, alturaMax, pais)
                };

                string payload = JsonConvert.SerializeObject(notif);
                var content = new StringContent(payload, Encoding.UTF8, "application/json");

                var response = await client.PostAsync(uri, content);

                return response.IsSuccessStatusCode;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Builds the HTML table of driver, truck, date, load numbers and countries, followed by
        /// the vehicles grouped by load number. An empty driver list leaves the driver cell blank
        /// instead of throwing.
        /// </summary>
        private string GenerarCuerpoMensajeNotificacionAlturaMax(InfoViaje infoViaje, string alturaMax, string pais)
        {
            string paisOrigenAlturaMax = infoViaje.PaisOrigenAlturaMax;
            string paisDestinoAlturaMax = infoViaje.PaisDestinoAlturaMax;

            // Groups cars by NumCarga as text, so each group Title is that key. For example, cars
            // with loads 101, 101 and 102 give two groups, titled "101" and "102".
            var cochesPorCargaTraslado = infoViaje.InfoCochesCarga.GroupBy(t => t.NumCarga.ToString()).Select(t => new Group<string, CocheCargado>(t.Key, t)).ToList();

            string? info_adicional = $@"
                <p>Notificación de Altura de Carga {infoViaje.AlturaMax} superior al límite del país: <strong>{pais}</strong> ({alturaMax.Replace(".", ",")}m)</p>
                <table border='0' cellPadding='2px' cellSpacing='0' width='950'>                
                    <tr>
                        <td><b>Nombre Conductor:</b></td>
                        <td>{_camionAct.Choferes.FirstOrDefault()?.Descripcio}</td>
                    </tr>
                    <tr>
                        <td><b>Camión:</b></td>
                        <td>{_camionAct.Descripcio} / {_camionAct.Remolque} ({_camionAct.Proveidor})</td>
                    </tr>
                    <tr>
                        <td><b>Día Carga:</b></td>
                        <td>{infoViaje.FechaHoraRealizado}</td>
                    </tr>
                    ";

            // With one group, the trip-level NumCarga is shown. With several groups, their titles
            // are joined with commas, for example "101,102".
            if (cochesPorCargaTraslado.Count == 1)
            {
                info_adicional += $@"
                    <tr>
                        <td><b>Núm. Carga:</b></td>
                        <td>{infoViaje.NumCarga}</td>
                    </tr>";
            }
            else
            {
                info_adicional += @"
                    <tr>
                        <td><b>Núm. Carga:</b></td>
                        <td>" + string.Join(",", cochesPorCargaTraslado.Select(x => x.Title)) + @"</td>
                    </tr>";
            }

            info_adicional += $@"
                    <tr style='height: 10px;'><td></td><td></td></tr>
                    <tr>
                        <td><b>País Origen:</b></td>
                        <td>{paisOrigenAlturaMax}</td>
                    </tr>
                    <tr>
                        <td><b>País Destino:</b></td>
                        <td>{paisDestinoAlturaMax}</td>
                    </tr>
                </table>
                <div style='margin-top: 15px;'>
                    <span style='display: block; margin-bottom: 10px'><b>Vehículos:</b><span><br/>
            ";

            // Agrupa coches por siNumCarga
            foreach (var grupoCoche in cochesPorCargaTraslado)
            {
                // The per-load heading is added only when there is more than one group, since a
                // single load is already named in the table above.
                if (cochesPorCargaTraslado.Count > 1)
                {
                    info_adicional += @$"<span><b>Nº Carga:</b> {grupoCoche.Title}</span><br/>";
                }

                string cochesTemp = "<table style=\"border-spacing: 0.8rem 0.3rem;\" border=\"0\" max-width=\"950\">";

                foreach (var coche in grupoCoche)
                {
                    string cocheTemp = @"<tr>";

                    // Each cell is added only when its field is non-empty. A car with all three
                    // fields empty still produces an empty row.
                    if (!string.IsNullOrEmpty(coche.Chasis)) cocheTemp += @$"<td>Chasis: {coche.Chasis}</td>";
                    if (!string.IsNullOrEmpty(coche.Matricula)) cocheTemp += @$"<td>Matrícula: {coche.Matricula}</td>";
                    if (!string.IsNullOrEmpty(coche.Modelo)) cocheTemp += @$"<td>Modelo: {coche.Modelo}</td>";

                    cocheTemp += @"</tr>";

                    cochesTemp += cocheTemp;
                }

                cochesTemp += @"</table>"; // Finalitza els cotxes d'aquesta Carga

                info_adicional += cochesTemp;
            }

            info_adicional += @"</div>";

            return info_adicional;
        }

        /// <summary>
        /// Posts the photos as attachments, together with the recipient from App.EmailDestino and
        /// the body from GenerarCuerpoMensaje. Only on a success status are the photo files
        /// deleted, so after a true result the paths in rutasFotos no longer exist. A failure
        /// status returns false and keeps the files. An exception shows an alert, returns false and
        /// also keeps the files.
        /// </summary>
        public async Task<bool> EnviarCorreoApi(List<String> rutasFotos, InfoViaje infoViaje)
        {
            try
            {
                Uri uri = new("http://appcenter.example/api/Email/enviarCorreo");

                // The same fixed multipart boundary is used by the attachment-free send below.
                string boundary = "---8d0f0le6a4b836ght98";

                MultipartFormDataContent multipartContent = new(boundary);

                // Every file is read before the request is built, so a missing file throws here
                // and ends in the catch, with nothing sent.
                ByteArrayContent[] filesContent = ObtenirContingutImatge(rutasFotos);

                foreach (var fc in filesContent)
                {
                    multipartContent.Add(fc);
                }

                // Application.Current must be an App. Otherwise the forced dereference throws and
                // ends in the catch.
                App? app = Application.Current as App;
                multipartContent.Add(new StringContent(app!.EmailDestino), "destinatario");
                multipartContent.Add(new StringContent(this.GenerarCuerpoMensaje(infoViaje)), "mensaje");

                using HttpClient client = new();
                var response = await client.PostAsync(uri, multipartContent);

                if (response.IsSuccessStatusCode)
                {
                    // Deletion happens only after the server reports success, so a failed send can
                    // be retried with the same files.
                    rutasFotos.ForEach(foto => File.Delete(foto));
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                await App.Current.MainPage.DisplayAlert("Error", ex.Message, "Ok");
                return false;
            }
        }

        /// <summary>
        /// Reads each file fully into memory and wraps it as an octet-stream part. Every part uses
        /// the field name "archivos", and its file name is the path's last segment. The parts keep
        /// the order of rutasFotos.
        /// </summary>
        private ByteArrayContent[] ObtenirContingutImatge(List<String> rutasFotos)
        {
            List<ByteArrayContent> contenidos = [];

            foreach (var ruta in rutasFotos)
            {
                byte[] fileBytes = File.ReadAllBytes(ruta);

                ByteArrayContent content = new(fileBytes);
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
                content.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                {
                    Name = "\"archivos\"",
                    FileName = Path.GetFileName(ruta)
                };

                contenidos.Add(content);
            }

            return [.. contenidos];
        }

        /// <summary>
        /// For a load ("C"), the body is plain text with newlines. For any other type, it is HTML
        /// with one block per trip detail. If the type is not "C" and InfoDescargaViajes or its
        /// DetallesViaje is null, an empty string is returned.
        /// </summary>
        private string GenerarCuerpoMensaje(InfoViaje infoViaje)
        {
            string cuerpo = String.Empty;

            // The comparison is case-insensitive because of ToUpper, and any value other than "C",
            // including "D", gets the unload label.
            string tipoMov = infoViaje.TipusMov.ToUpper() switch
            {
                "C" => "Carga en destino: ",
                "D" => "Descarga en destino: ",
                _ => "Descarga en destino: "
            };

            // Gives " - " plus the first driver's description, or nothing when the truck has no
            // drivers.
            string chofer = _camionAct.Choferes.Any() ? " - " + _camionAct.Choferes[0].Descripcio : "";

            if (infoViaje.TipusMov.Equals("C", StringComparison.OrdinalIgnoreCase))
            {// Cargas >> Cuerpo Mensaje Normal
                cuerpo = "Adjunto Imagen Albarán del vehículo: " + _camionAct.Descripcio + chofer + "\n";
                cuerpo += "Tipo de Movimiento: " + infoViaje.TipusMovComplet.ToUpper() + "\n";
                cuerpo += $"{tipoMov} {infoViaje.Transits}\n";
                cuerpo += "Fecha: " + infoViaje.FechaHoraRealizado + "\n";
                cuerpo += "____________\n\n";
                cuerpo += $"Num. Carga: {infoViaje.NumCarga}\n";
                cuerpo += "Orden: " + infoViaje.NumOrd + "\n\n";
                cuerpo += "Carga en:\n";
                cuerpo += infoViaje.OrigenViaje.Persona + "\n";
                cuerpo += infoViaje.OrigenViaje.Direccion + "\n";
                cuerpo += $"{infoViaje.OrigenViaje.CodPos} - {infoViaje.OrigenViaje.Provincia} - {infoViaje.OrigenViaje.Pais}\n\n";
                cuerpo += "Descarga en:\n";
                cuerpo += infoViaje.DestinoOS.Persona + "\n";
                cuerpo += infoViaje.DestinoOS.Direccion + "\n";
                cuerpo += $"{infoViaje.DestinoOS.CodPos} - {infoViaje.DestinoOS.Provincia} - {infoViaje.DestinoOS.Pais}\n\n";
                // Each car line ends in "\n\n" and Join adds another "\n", so consecutive cars are
                // separated by three newlines.
                cuerpo += "Bastidores: \n" + string.Join("\n", infoViaje.CochesEnViaje.Select(c => $"{c.Chasis} - {c.Matricula} - {c.ModelCotxe}\n\n"));
                cuerpo += "____________\n\n";
            }
            else
            {// Descargas (Cuerpo Mensaje viajes)
                if (infoViaje.InfoDescargaViajes != null && infoViaje.InfoDescargaViajes.DetallesViaje != null)
                {
                    cuerpo = "<p>Adjunto Imagen Albarán del vehículo: " + _camionAct.Descripcio + chofer + "</p>";
                    cuerpo += "<p><b>Tipo de Movimiento:</b> " + infoViaje.TipusMovComplet.ToUpper() + "<br/>";
                    cuerpo += $"<b>{tipoMov}</b> {infoViaje.InfoDescargaViajes.TotalCoches}<br/>";
                    cuerpo += "<b>Fecha:</b> " + infoViaje.FechaHoraRealizado + "<br/></p>";

                    foreach (wInfoDetalleViajes detalleViaje in infoViaje.InfoDescargaViajes.DetallesViaje)
                    {
                        // Load numbers stored underscore-separated are shown dash-separated, so
                        // "101_102" becomes "101-102".
                        cuerpo += "<p><b>Núm. Carga:</b> " + (detalleViaje.NumCargas != null ? string.Join("-", detalleViaje.NumCargas.Split('_')) : "") + "<br/>";
                        cuerpo += "<b>Orden:</b> " + detalleViaje.Ordenes + "</p>";
                        cuerpo += "<p><b>Carga en:</b><br/>";
                        cuerpo += detalleViaje.CargaEn.Persona + "<br/>";
                        cuerpo += detalleViaje.CargaEn.Direccion + "<br/>";
                        // When the province equals the country, it is printed once, as "CodPos -
                        // Pais" instead of "CodPos - Provincia - Pais".
                        cuerpo += detalleViaje.CargaEn.CodPos + " - " +
                             (String.Equals(detalleViaje.CargaEn.Provincia, detalleViaje.CargaEn.Pais) ? detalleViaje.CargaEn.Pais : detalleViaje.CargaEn.Provincia + " - " + detalleViaje.CargaEn.Pais) + "</p>";
                        cuerpo += "<p><b>Descarga en:</b><br/>";
                        cuerpo += detalleViaje.DescargaEn.Persona + "<br/>";
                        cuerpo += detalleViaje.DescargaEn.Direccion + "<br/>";
                        cuerpo += $"{detalleViaje.DescargaEn.CodPos} - {detalleViaje.DescargaEn.Provincia} - {detalleViaje.DescargaEn.Pais}</p>";
                        // The vehicle rows come from the detail's own lists, while the done flag
                        // for each row is looked up in the trip's CochesEnViaje.
                        cuerpo += "<p><b>Vehículos:</b><br/>" + ObtenerInfoCoches(detalleViaje, infoViaje.CochesEnViaje) + "</p>";
                    }
                }
            }

            return cuerpo;
        }

        /// <summary>
        /// Rebuilds the vehicle rows of one trip detail from its packed strings: chassis and plates
        /// split on '_' and models split on '-'. The row count comes from the first list that is
        /// present, checked in the order chassis, then plates, then models. If all three are empty,
        /// the table has no rows. Each row is matched by position across the lists.
        /// </summary>
        private string ObtenerInfoCoches(wInfoDetalleViajes detalleViaje, CocheEnViaje[] cochesEnViaje)
        {
            string[]? bastidores = string.IsNullOrEmpty(detalleViaje.Bastidores) ? null : detalleViaje.Bastidores.Split('_');
            string[]? matriculas = string.IsNullOrEmpty(detalleViaje.Matriculas) ? null : detalleViaje.Matriculas.Split('_');
            string[]? modelos = string.IsNullOrEmpty(detalleViaje.Modelos) ? null : detalleViaje.Modelos.Split('-');

            int maxNumCoches = bastidores?.Length ?? matriculas?.Length ?? modelos?.Length ?? 0;

            string cochesTemp = "<table border=\"0\" style='border-spacing: 0.8rem 0.3rem;' max-width=\"950\">";

            for (int i = 0; i < maxNumCoches; i++)
            {
                cochesTemp += "<tr>";

                // Manejar valores nulos y evitar advertencias
                string bastidor = bastidores is not null ? bastidores[i] ?? "" : "";
                string matricula = matriculas is not null ? matriculas[i] ?? "" : "";
                string modelo = modelos is not null ? modelos[i] ?? "" : "";

                // Matches by chassis when the row has one and otherwise by plate. A car that is
                // not found counts as not done. For example, a chassis found with Realizado true
                // is shown plainly, while an unknown chassis is shown struck through.
                bool realizado = cochesEnViaje.FirstOrDefault(c => bastidor != "" ? c.Chasis == bastidor : c.Matricula == matricula)?.Realizado ?? false;

                if (bastidor != "")
                {
                    // Cars not done are shown struck through in red, and each present field gets
                    // the same style.
                    cochesTemp += @$"<td>Chasis: <span{(!realizado ? " style='text-decoration: line-through; color: red;'" : "")}>{bastidor}</span></td>";
                }
                if (matricula != "")
                {
                    cochesTemp += @$"<td>Matrícula: <span{(!realizado ? " style='text-decoration: line-through; color: red;'" : "")}>{matricula}</span></td>";
                }
                if (modelo != "")
                {
                    cochesTemp += @$"<td>Modelo: <span{(!realizado ? " style='text-decoration: line-through; color: red;'" : "")}>{modelo}</span></td>";
                }

                cochesTemp += @"</tr>";
            }

            cochesTemp += @"</table>"; // Finalitza els cotxes d'aquesta Carga

            return cochesTemp;
        }

        /// <summary>
        /// Sends the partial delivery-note body to one fixed recipient, with a fixed subject and no
        /// attachments. Every exception and every failure status gives false, with no alert, and no
        /// files are touched.
        /// </summary>
        public async Task<bool> EnviarCorreoApiAlbaranIncompleto(InfoViaje infoViaje)
        {
            try
            {

                Uri uri = new("http://appcenter.example/api/Email/enviarCorreoSinAdjuntos");

                string boundary = "---8d0f0le6a4b836ght98";
                MultipartFormDataContent multipartContent = new(boundary);

                multipartContent.Add(new StringContent("logistica@transportes.example"), "destinatarios");
                multipartContent.Add(new StringContent(this.GenerarCuerpoMensajeAlbaranIncompleto(infoViaje)), "mensaje");
                multipartContent.Add(new StringContent("NOTIFICACIÓN ALBARÁN VIAJE PARCIAL"), "asunto");

                using HttpClient client = new();
                var response = await client.PostAsync(uri, multipartContent);

                if (response.IsSuccessStatusCode)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds an HTML body in both branches. A load uses the array overload of
        /// ObtenerInfoCoches over all trip cars, while an unload uses the per-detail overload for
        /// each detail. If the type is not "C" and the unload details are missing, an empty string
        /// is returned.
        /// </summary>
        private string GenerarCuerpoMensajeAlbaranIncompleto(InfoViaje infoViaje)
        {
            string cuerpo = String.Empty;

            string tipoMov = infoViaje.TipusMov.ToUpper() switch
            {
                "C" => "Carga en destino: ",
                "D" => "Descarga en destino: ",
                _ => "Descarga en destino: "
            };
            // Same driver suffix as in GenerarCuerpoMensaje: the first driver, or empty.
            string chofer = _camionAct.Choferes.Any() ? " - " + _camionAct.Choferes[0].Descripcio : "";

            if (infoViaje.TipusMov.Equals("C", StringComparison.OrdinalIgnoreCase))
            {// Cargas >> Cuerpo Mensaje Normal
                cuerpo = "<p>Albarán parcial del vehículo: " + _camionAct.Descripcio + chofer + "</p>";
                cuerpo += "<p><b>Tipo de Movimiento:</b> " + infoViaje.TipusMovComplet.ToUpper() + "<br/>";
                cuerpo += $"<b>{tipoMov}</b> {infoViaje.Transits}<br/>";
                cuerpo += "<b>Fecha:</b> " + infoViaje.FechaHoraRealizado + "<br/></p>";
                cuerpo += $"<p><b>Num. Carga:</b> {infoViaje.NumCarga}<br/>";
                cuerpo += "<b>Orden:</b> " + infoViaje.NumOrd + "</p>";
                cuerpo += "<p><b>Carga en:</b><br/>";
                cuerpo += infoViaje.OrigenViaje.Persona + "<br/>";
                cuerpo += infoViaje.OrigenViaje.Direccion + "<br/>";
                cuerpo += $"{infoViaje.OrigenViaje.CodPos} - {infoViaje.OrigenViaje.Provincia} - {infoViaje.OrigenViaje.Pais}</p>";
                cuerpo += "<p><b>Descarga en:</b><br/>";
                cuerpo += infoViaje.DestinoOS.Persona + "<br/>";
                cuerpo += infoViaje.DestinoOS.Direccion + "<br/>";
                cuerpo += $"{infoViaje.DestinoOS.CodPos} - {infoViaje.DestinoOS.Provincia} - {infoViaje.DestinoOS.Pais}</p>";
                // For a load, every car on the trip is listed, and each car's own Realizado flag
                // decides the strikethrough.
                cuerpo += "<p><b>Vehículos:</b><br/>" + ObtenerInfoCoches(infoViaje.CochesEnViaje);
            }
            else
            {// Descargas (Cuerpo Mensaje viajes)
                if (infoViaje.InfoDescargaViajes != null && infoViaje.InfoDescargaViajes.DetallesViaje != null)
                {
                    cuerpo = "<p>Albarán parcial del vehículo: " + _camionAct.Descripcio + chofer + "</p>";
                    cuerpo += "<p><b>Tipo de Movimiento:</b> " + infoViaje.TipusMovComplet.ToUpper() + "<br/>";
                    cuerpo += $"<b>{tipoMov}</b> {infoViaje.InfoDescargaViajes.TotalCoches}<br/>";
                    cuerpo += "<b>Fecha:</b> " + infoViaje.FechaHoraRealizado + "<br/></p>";

                    foreach (wInfoDetalleViajes detalleViaje in infoViaje.InfoDescargaViajes.DetallesViaje)
                    {
                        cuerpo += "<p><b>Núm. Carga:</b> " + (detalleViaje.NumCargas != null ? string.Join("-", detalleViaje.NumCargas.Split('_')) : "") + "<br/>";
                        cuerpo += "<b>Orden:</b> " + detalleViaje.Ordenes + "</p>";
                        cuerpo += "<p><b>Carga en:</b><br/>";
                        cuerpo += detalleViaje.CargaEn.Persona + "<br/>";
                        cuerpo += detalleViaje.CargaEn.Direccion + "<br/>";
                        // A province equal to the country is printed once, as in the full
                        // delivery-note body.
                        cuerpo += detalleViaje.CargaEn.CodPos + " - " +
                             (String.Equals(detalleViaje.CargaEn.Provincia, detalleViaje.CargaEn.Pais) ? detalleViaje.CargaEn.Pais : detalleViaje.CargaEn.Provincia + " - " + detalleViaje.CargaEn.Pais) + "</p>";
                        cuerpo += "<p><b>Descarga en:</b><br/>";
                        cuerpo += detalleViaje.DescargaEn.Persona + "<br/>";
                        cuerpo += detalleViaje.DescargaEn.Direccion + "<br/>";
                        cuerpo += $"{detalleViaje.DescargaEn.CodPos} - {detalleViaje.DescargaEn.Provincia} - {detalleViaje.DescargaEn.Pais}</p>";
                        cuerpo += "<p><b>Vehículos:</b><br/>" + ObtenerInfoCoches(detalleViaje, infoViaje.CochesEnViaje) + "</p>";
                    }
                }
            }

            return cuerpo;
        }

        /// <summary>
        /// Lists cars straight from CocheEnViaje, one row each, in array order. A field is left out
        /// only when it equals the empty string exactly. Cars not done are struck through in red.
        /// </summary>
        private string ObtenerInfoCoches(CocheEnViaje[] coches)
        {
            string cochesTemp = "<table border=\"0\" style='border-spacing: 0.8rem 0.3rem;' max-width=\"950\">";

            foreach (var coche in coches)
            {
                cochesTemp += "<tr>";

                if (coche.Chasis != "")
                {
                    cochesTemp += @$"<td>Chasis: <span{(!coche.Realizado ? " style='text-decoration: line-through; color: red;'" : "")}>{coche.Chasis}</span></td>";
                }

                if (coche.Matricula != "")
                {
                    cochesTemp += @$"<td>Matrícula: <span{(!coche.Realizado ? " style='text-decoration: line-through; color: red;'" : "")}>{coche.Matricula}</span></td>";
                }

                if (coche.ModelCotxe != "")
                {
                    cochesTemp += @$"<td>Modelo: <span{(!coche.Realizado ? " style='text-decoration: line-through; color: red;'" : "")}>{coche.ModelCotxe}</span></td>";
                }

                cochesTemp += @"</tr>";
            }

            cochesTemp += @"</table>"; // Finalitza els cotxes del viatge

            return cochesTemp;
        }
    }
}
