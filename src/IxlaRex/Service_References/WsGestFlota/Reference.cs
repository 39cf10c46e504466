namespace WsGestflota {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    public class WsGestFlotaSoapClient : System.ServiceModel.ClientBase<WsGestflota.WsGestFlotaSoap>, WsGestflota.WsGestFlotaSoap {
        
        public WsGestFlotaSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(WsGestFlotaSoapClient.GetBindingForEndpoint(endpointConfiguration), WsGestFlotaSoapClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public WsGestFlotaSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(WsGestFlotaSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public WsGestFlotaSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(WsGestFlotaSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public WsGestFlotaSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ConsultarEstadoServicioResponse WsGestflota.WsGestFlotaSoap.ConsultarEstadoServicio(WsGestflota.ConsultarEstadoServicioRequest request) {
            return base.Channel.ConsultarEstadoServicio(request);
        }
        
        public WsGestflota.wRespuesta ConsultarEstadoServicio() {
            WsGestflota.ConsultarEstadoServicioRequest inValue = new WsGestflota.ConsultarEstadoServicioRequest();
            inValue.Body = new WsGestflota.ConsultarEstadoServicioRequestBody();
            WsGestflota.ConsultarEstadoServicioResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarEstadoServicio(inValue);
            return retVal.Body.ConsultarEstadoServicioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ConsultarEstadoServicioResponse> WsGestflota.WsGestFlotaSoap.ConsultarEstadoServicioAsync(WsGestflota.ConsultarEstadoServicioRequest request) {
            return base.Channel.ConsultarEstadoServicioAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ConsultarEstadoServicioResponse> ConsultarEstadoServicioAsync() {
            WsGestflota.ConsultarEstadoServicioRequest inValue = new WsGestflota.ConsultarEstadoServicioRequest();
            inValue.Body = new WsGestflota.ConsultarEstadoServicioRequestBody();
            return ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarEstadoServicioAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ValidarUsuarioResponse WsGestflota.WsGestFlotaSoap.ValidarUsuario(WsGestflota.ValidarUsuarioRequest request) {
            return base.Channel.ValidarUsuario(request);
        }
        
        public WsGestflota.wRespuestaUsuarioInfo ValidarUsuario(WsGestflota.wUsuario Usuario) {
            WsGestflota.ValidarUsuarioRequest inValue = new WsGestflota.ValidarUsuarioRequest();
            inValue.Body = new WsGestflota.ValidarUsuarioRequestBody();
            inValue.Body.Usuario = Usuario;
            WsGestflota.ValidarUsuarioResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ValidarUsuario(inValue);
            return retVal.Body.ValidarUsuarioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ValidarUsuarioResponse> WsGestflota.WsGestFlotaSoap.ValidarUsuarioAsync(WsGestflota.ValidarUsuarioRequest request) {
            return base.Channel.ValidarUsuarioAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ValidarUsuarioResponse> ValidarUsuarioAsync(WsGestflota.wUsuario Usuario) {
            WsGestflota.ValidarUsuarioRequest inValue = new WsGestflota.ValidarUsuarioRequest();
            inValue.Body = new WsGestflota.ValidarUsuarioRequestBody();
            inValue.Body.Usuario = Usuario;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ValidarUsuarioAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ConsultarCamionesExplotacionResponse WsGestflota.WsGestFlotaSoap.ConsultarCamionesExplotacion(WsGestflota.ConsultarCamionesExplotacionRequest request) {
            return base.Channel.ConsultarCamionesExplotacion(request);
        }
        
        public WsGestflota.wRespuestaCamiones ConsultarCamionesExplotacion(WsGestflota.wUsuario Usuario) {
            WsGestflota.ConsultarCamionesExplotacionRequest inValue = new WsGestflota.ConsultarCamionesExplotacionRequest();
            inValue.Body = new WsGestflota.ConsultarCamionesExplotacionRequestBody();
            inValue.Body.Usuario = Usuario;
            WsGestflota.ConsultarCamionesExplotacionResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarCamionesExplotacion(inValue);
            return retVal.Body.ConsultarCamionesExplotacionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ConsultarCamionesExplotacionResponse> WsGestflota.WsGestFlotaSoap.ConsultarCamionesExplotacionAsync(WsGestflota.ConsultarCamionesExplotacionRequest request) {
            return base.Channel.ConsultarCamionesExplotacionAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ConsultarCamionesExplotacionResponse> ConsultarCamionesExplotacionAsync(WsGestflota.wUsuario Usuario) {
            WsGestflota.ConsultarCamionesExplotacionRequest inValue = new WsGestflota.ConsultarCamionesExplotacionRequest();
            inValue.Body = new WsGestflota.ConsultarCamionesExplotacionRequestBody();
            inValue.Body.Usuario = Usuario;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarCamionesExplotacionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ConsultarZCamionResponse WsGestflota.WsGestFlotaSoap.ConsultarZCamion(WsGestflota.ConsultarZCamionRequest request) {
            return base.Channel.ConsultarZCamion(request);
        }
        
        public WsGestflota.wRespuestaZ ConsultarZCamion(WsGestflota.wUsuario Usuario, int IdVehiculo, int DiaIni, int MesIni, int AnoIni) {
            WsGestflota.ConsultarZCamionRequest inValue = new WsGestflota.ConsultarZCamionRequest();
            inValue.Body = new WsGestflota.ConsultarZCamionRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.IdVehiculo = IdVehiculo;
            inValue.Body.DiaIni = DiaIni;
            inValue.Body.MesIni = MesIni;
            inValue.Body.AnoIni = AnoIni;
            WsGestflota.ConsultarZCamionResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarZCamion(inValue);
            return retVal.Body.ConsultarZCamionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ConsultarZCamionResponse> WsGestflota.WsGestFlotaSoap.ConsultarZCamionAsync(WsGestflota.ConsultarZCamionRequest request) {
            return base.Channel.ConsultarZCamionAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ConsultarZCamionResponse> ConsultarZCamionAsync(WsGestflota.wUsuario Usuario, int IdVehiculo, int DiaIni, int MesIni, int AnoIni) {
            WsGestflota.ConsultarZCamionRequest inValue = new WsGestflota.ConsultarZCamionRequest();
            inValue.Body = new WsGestflota.ConsultarZCamionRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.IdVehiculo = IdVehiculo;
            inValue.Body.DiaIni = DiaIni;
            inValue.Body.MesIni = MesIni;
            inValue.Body.AnoIni = AnoIni;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarZCamionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ConsultarInfoViajeResponse WsGestflota.WsGestFlotaSoap.ConsultarInfoViaje(WsGestflota.ConsultarInfoViajeRequest request) {
            return base.Channel.ConsultarInfoViaje(request);
        }
        
        public WsGestflota.wRespuestaInfoViaje ConsultarInfoViaje(WsGestflota.wUsuario Usuario, int Anodoc, int Nummov, string NumMovs) {
            WsGestflota.ConsultarInfoViajeRequest inValue = new WsGestflota.ConsultarInfoViajeRequest();
            inValue.Body = new WsGestflota.ConsultarInfoViajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.Nummov = Nummov;
            inValue.Body.NumMovs = NumMovs;
            WsGestflota.ConsultarInfoViajeResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarInfoViaje(inValue);
            return retVal.Body.ConsultarInfoViajeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ConsultarInfoViajeResponse> WsGestflota.WsGestFlotaSoap.ConsultarInfoViajeAsync(WsGestflota.ConsultarInfoViajeRequest request) {
            return base.Channel.ConsultarInfoViajeAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ConsultarInfoViajeResponse> ConsultarInfoViajeAsync(WsGestflota.wUsuario Usuario, int Anodoc, int Nummov, string NumMovs) {
            WsGestflota.ConsultarInfoViajeRequest inValue = new WsGestflota.ConsultarInfoViajeRequest();
            inValue.Body = new WsGestflota.ConsultarInfoViajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.Nummov = Nummov;
            inValue.Body.NumMovs = NumMovs;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarInfoViajeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ConsultarCochesViajeResponse WsGestflota.WsGestFlotaSoap.ConsultarCochesViaje(WsGestflota.ConsultarCochesViajeRequest request) {
            return base.Channel.ConsultarCochesViaje(request);
        }
        
        public WsGestflota.wRespuestaCochesEnViaje ConsultarCochesViaje(WsGestflota.wUsuario Usuario, int Anodoc, int Nummov) {
            WsGestflota.ConsultarCochesViajeRequest inValue = new WsGestflota.ConsultarCochesViajeRequest();
            inValue.Body = new WsGestflota.ConsultarCochesViajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.Nummov = Nummov;
            WsGestflota.ConsultarCochesViajeResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarCochesViaje(inValue);
            return retVal.Body.ConsultarCochesViajeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ConsultarCochesViajeResponse> WsGestflota.WsGestFlotaSoap.ConsultarCochesViajeAsync(WsGestflota.ConsultarCochesViajeRequest request) {
            return base.Channel.ConsultarCochesViajeAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ConsultarCochesViajeResponse> ConsultarCochesViajeAsync(WsGestflota.wUsuario Usuario, int Anodoc, int Nummov) {
            WsGestflota.ConsultarCochesViajeRequest inValue = new WsGestflota.ConsultarCochesViajeRequest();
            inValue.Body = new WsGestflota.ConsultarCochesViajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.Nummov = Nummov;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarCochesViajeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ActualizarEstadoCochesViajeResponse WsGestflota.WsGestFlotaSoap.ActualizarEstadoCochesViaje(WsGestflota.ActualizarEstadoCochesViajeRequest request) {
            return base.Channel.ActualizarEstadoCochesViaje(request);
        }
        
        public WsGestflota.wRespuesta ActualizarEstadoCochesViaje(WsGestflota.wUsuario Usuario, int Anodoc, int Nummov, bool Realizado, string ObsRealizado, bool CMR, string ObsCMR, bool GuiaRemision, string NumGuiaRemision, string ObsGuiaRemision, bool GuiaTransporte, string NumGuiaTransporte, string ObsGuiaTransporte, bool NotificaAveria, string ObsAveria, bool ConformeCliente, string ObsConformeCliente, WsGestflota.AccionCocheEnViaje[] AccionesCochesEnViaje, string HoraRealizado, string NumMovs) {
            WsGestflota.ActualizarEstadoCochesViajeRequest inValue = new WsGestflota.ActualizarEstadoCochesViajeRequest();
            inValue.Body = new WsGestflota.ActualizarEstadoCochesViajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.Nummov = Nummov;
            inValue.Body.Realizado = Realizado;
            inValue.Body.ObsRealizado = ObsRealizado;
            inValue.Body.CMR = CMR;
            inValue.Body.ObsCMR = ObsCMR;
            inValue.Body.GuiaRemision = GuiaRemision;
            inValue.Body.NumGuiaRemision = NumGuiaRemision;
            inValue.Body.ObsGuiaRemision = ObsGuiaRemision;
            inValue.Body.GuiaTransporte = GuiaTransporte;
            inValue.Body.NumGuiaTransporte = NumGuiaTransporte;
            inValue.Body.ObsGuiaTransporte = ObsGuiaTransporte;
            inValue.Body.NotificaAveria = NotificaAveria;
            inValue.Body.ObsAveria = ObsAveria;
            inValue.Body.ConformeCliente = ConformeCliente;
            inValue.Body.ObsConformeCliente = ObsConformeCliente;
            inValue.Body.AccionesCochesEnViaje = AccionesCochesEnViaje;
            inValue.Body.HoraRealizado = HoraRealizado;
            inValue.Body.NumMovs = NumMovs;
            WsGestflota.ActualizarEstadoCochesViajeResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ActualizarEstadoCochesViaje(inValue);
            return retVal.Body.ActualizarEstadoCochesViajeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ActualizarEstadoCochesViajeResponse> WsGestflota.WsGestFlotaSoap.ActualizarEstadoCochesViajeAsync(WsGestflota.ActualizarEstadoCochesViajeRequest request) {
            return base.Channel.ActualizarEstadoCochesViajeAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ActualizarEstadoCochesViajeResponse> ActualizarEstadoCochesViajeAsync(WsGestflota.wUsuario Usuario, int Anodoc, int Nummov, bool Realizado, string ObsRealizado, bool CMR, string ObsCMR, bool GuiaRemision, string NumGuiaRemision, string ObsGuiaRemision, bool GuiaTransporte, string NumGuiaTransporte, string ObsGuiaTransporte, bool NotificaAveria, string ObsAveria, bool ConformeCliente, string ObsConformeCliente, WsGestflota.AccionCocheEnViaje[] AccionesCochesEnViaje, string HoraRealizado, string NumMovs) {
            WsGestflota.ActualizarEstadoCochesViajeRequest inValue = new WsGestflota.ActualizarEstadoCochesViajeRequest();
            inValue.Body = new WsGestflota.ActualizarEstadoCochesViajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.Nummov = Nummov;
            inValue.Body.Realizado = Realizado;
            inValue.Body.ObsRealizado = ObsRealizado;
            inValue.Body.CMR = CMR;
            inValue.Body.ObsCMR = ObsCMR;
            inValue.Body.GuiaRemision = GuiaRemision;
            inValue.Body.NumGuiaRemision = NumGuiaRemision;
            inValue.Body.ObsGuiaRemision = ObsGuiaRemision;
            inValue.Body.GuiaTransporte = GuiaTransporte;
            inValue.Body.NumGuiaTransporte = NumGuiaTransporte;
            inValue.Body.ObsGuiaTransporte = ObsGuiaTransporte;
            inValue.Body.NotificaAveria = NotificaAveria;
            inValue.Body.ObsAveria = ObsAveria;
            inValue.Body.ConformeCliente = ConformeCliente;
            inValue.Body.ObsConformeCliente = ObsConformeCliente;
            inValue.Body.AccionesCochesEnViaje = AccionesCochesEnViaje;
            inValue.Body.HoraRealizado = HoraRealizado;
            inValue.Body.NumMovs = NumMovs;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ActualizarEstadoCochesViajeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ConsultarMensajesResponse WsGestflota.WsGestFlotaSoap.ConsultarMensajes(WsGestflota.ConsultarMensajesRequest request) {
            return base.Channel.ConsultarMensajes(request);
        }
        
        public WsGestflota.wRespuestaMensajes ConsultarMensajes(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, bool TextoMensajesLeidos) {
            WsGestflota.ConsultarMensajesRequest inValue = new WsGestflota.ConsultarMensajesRequest();
            inValue.Body = new WsGestflota.ConsultarMensajesRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.AnoViaje = AnoViaje;
            inValue.Body.NumViaje = NumViaje;
            inValue.Body.TextoMensajesLeidos = TextoMensajesLeidos;
            WsGestflota.ConsultarMensajesResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarMensajes(inValue);
            return retVal.Body.ConsultarMensajesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ConsultarMensajesResponse> WsGestflota.WsGestFlotaSoap.ConsultarMensajesAsync(WsGestflota.ConsultarMensajesRequest request) {
            return base.Channel.ConsultarMensajesAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ConsultarMensajesResponse> ConsultarMensajesAsync(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, bool TextoMensajesLeidos) {
            WsGestflota.ConsultarMensajesRequest inValue = new WsGestflota.ConsultarMensajesRequest();
            inValue.Body = new WsGestflota.ConsultarMensajesRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.AnoViaje = AnoViaje;
            inValue.Body.NumViaje = NumViaje;
            inValue.Body.TextoMensajesLeidos = TextoMensajesLeidos;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarMensajesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.NuevoMensajeResponse WsGestflota.WsGestFlotaSoap.NuevoMensaje(WsGestflota.NuevoMensajeRequest request) {
            return base.Channel.NuevoMensaje(request);
        }
        
        public WsGestflota.wRespuestaAltaMensaje NuevoMensaje(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, string Texto) {
            WsGestflota.NuevoMensajeRequest inValue = new WsGestflota.NuevoMensajeRequest();
            inValue.Body = new WsGestflota.NuevoMensajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.AnoViaje = AnoViaje;
            inValue.Body.NumViaje = NumViaje;
            inValue.Body.Texto = Texto;
            WsGestflota.NuevoMensajeResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).NuevoMensaje(inValue);
            return retVal.Body.NuevoMensajeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.NuevoMensajeResponse> WsGestflota.WsGestFlotaSoap.NuevoMensajeAsync(WsGestflota.NuevoMensajeRequest request) {
            return base.Channel.NuevoMensajeAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.NuevoMensajeResponse> NuevoMensajeAsync(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, string Texto) {
            WsGestflota.NuevoMensajeRequest inValue = new WsGestflota.NuevoMensajeRequest();
            inValue.Body = new WsGestflota.NuevoMensajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.AnoViaje = AnoViaje;
            inValue.Body.NumViaje = NumViaje;
            inValue.Body.Texto = Texto;
            return ((WsGestflota.WsGestFlotaSoap)(this)).NuevoMensajeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.LeerMensajeResponse WsGestflota.WsGestFlotaSoap.LeerMensaje(WsGestflota.LeerMensajeRequest request) {
            return base.Channel.LeerMensaje(request);
        }
        
        public WsGestflota.wRespuesta LeerMensaje(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, int IdMensaje) {
            WsGestflota.LeerMensajeRequest inValue = new WsGestflota.LeerMensajeRequest();
            inValue.Body = new WsGestflota.LeerMensajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.AnoViaje = AnoViaje;
            inValue.Body.NumViaje = NumViaje;
            inValue.Body.IdMensaje = IdMensaje;
            WsGestflota.LeerMensajeResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).LeerMensaje(inValue);
            return retVal.Body.LeerMensajeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.LeerMensajeResponse> WsGestflota.WsGestFlotaSoap.LeerMensajeAsync(WsGestflota.LeerMensajeRequest request) {
            return base.Channel.LeerMensajeAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.LeerMensajeResponse> LeerMensajeAsync(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, int IdMensaje) {
            WsGestflota.LeerMensajeRequest inValue = new WsGestflota.LeerMensajeRequest();
            inValue.Body = new WsGestflota.LeerMensajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.AnoViaje = AnoViaje;
            inValue.Body.NumViaje = NumViaje;
            inValue.Body.IdMensaje = IdMensaje;
            return ((WsGestflota.WsGestFlotaSoap)(this)).LeerMensajeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ConsultarMensajeResponse WsGestflota.WsGestFlotaSoap.ConsultarMensaje(WsGestflota.ConsultarMensajeRequest request) {
            return base.Channel.ConsultarMensaje(request);
        }
        
        public WsGestflota.wRespuestaMensaje ConsultarMensaje(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, int IdMensaje) {
            WsGestflota.ConsultarMensajeRequest inValue = new WsGestflota.ConsultarMensajeRequest();
            inValue.Body = new WsGestflota.ConsultarMensajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.AnoViaje = AnoViaje;
            inValue.Body.NumViaje = NumViaje;
            inValue.Body.IdMensaje = IdMensaje;
            WsGestflota.ConsultarMensajeResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarMensaje(inValue);
            return retVal.Body.ConsultarMensajeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ConsultarMensajeResponse> WsGestflota.WsGestFlotaSoap.ConsultarMensajeAsync(WsGestflota.ConsultarMensajeRequest request) {
            return base.Channel.ConsultarMensajeAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ConsultarMensajeResponse> ConsultarMensajeAsync(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, int IdMensaje) {
            WsGestflota.ConsultarMensajeRequest inValue = new WsGestflota.ConsultarMensajeRequest();
            inValue.Body = new WsGestflota.ConsultarMensajeRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.AnoViaje = AnoViaje;
            inValue.Body.NumViaje = NumViaje;
            inValue.Body.IdMensaje = IdMensaje;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ConsultarMensajeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ListaModelosCocheResponse WsGestflota.WsGestFlotaSoap.ListaModelosCoche(WsGestflota.ListaModelosCocheRequest request) {
            return base.Channel.ListaModelosCoche(request);
        }
        
        public WsGestflota.ArrayOfString ListaModelosCoche(string Marca) {
            WsGestflota.ListaModelosCocheRequest inValue = new WsGestflota.ListaModelosCocheRequest();
            inValue.Body = new WsGestflota.ListaModelosCocheRequestBody();
            inValue.Body.Marca = Marca;
            WsGestflota.ListaModelosCocheResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ListaModelosCoche(inValue);
            return retVal.Body.ListaModelosCocheResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ListaModelosCocheResponse> WsGestflota.WsGestFlotaSoap.ListaModelosCocheAsync(WsGestflota.ListaModelosCocheRequest request) {
            return base.Channel.ListaModelosCocheAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ListaModelosCocheResponse> ListaModelosCocheAsync(string Marca) {
            WsGestflota.ListaModelosCocheRequest inValue = new WsGestflota.ListaModelosCocheRequest();
            inValue.Body = new WsGestflota.ListaModelosCocheRequestBody();
            inValue.Body.Marca = Marca;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ListaModelosCocheAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ObtenerAppVersionResponse WsGestflota.WsGestFlotaSoap.ObtenerAppVersion(WsGestflota.ObtenerAppVersionRequest request) {
            return base.Channel.ObtenerAppVersion(request);
        }
        
        public WsGestflota.AppVersionInfo ObtenerAppVersion() {
            WsGestflota.ObtenerAppVersionRequest inValue = new WsGestflota.ObtenerAppVersionRequest();
            inValue.Body = new WsGestflota.ObtenerAppVersionRequestBody();
            WsGestflota.ObtenerAppVersionResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerAppVersion(inValue);
            return retVal.Body.ObtenerAppVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ObtenerAppVersionResponse> WsGestflota.WsGestFlotaSoap.ObtenerAppVersionAsync(WsGestflota.ObtenerAppVersionRequest request) {
            return base.Channel.ObtenerAppVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ObtenerAppVersionResponse> ObtenerAppVersionAsync() {
            WsGestflota.ObtenerAppVersionRequest inValue = new WsGestflota.ObtenerAppVersionRequest();
            inValue.Body = new WsGestflota.ObtenerAppVersionRequestBody();
            return ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerAppVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ObtenerTarjetasCamionResponse WsGestflota.WsGestFlotaSoap.ObtenerTarjetasCamion(WsGestflota.ObtenerTarjetasCamionRequest request) {
            return base.Channel.ObtenerTarjetasCamion(request);
        }
        
        public WsGestflota.wRespuestaTarjetas ObtenerTarjetasCamion(WsGestflota.wUsuario Usuario, int IdCamion) {
            WsGestflota.ObtenerTarjetasCamionRequest inValue = new WsGestflota.ObtenerTarjetasCamionRequest();
            inValue.Body = new WsGestflota.ObtenerTarjetasCamionRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.IdCamion = IdCamion;
            WsGestflota.ObtenerTarjetasCamionResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerTarjetasCamion(inValue);
            return retVal.Body.ObtenerTarjetasCamionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ObtenerTarjetasCamionResponse> WsGestflota.WsGestFlotaSoap.ObtenerTarjetasCamionAsync(WsGestflota.ObtenerTarjetasCamionRequest request) {
            return base.Channel.ObtenerTarjetasCamionAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ObtenerTarjetasCamionResponse> ObtenerTarjetasCamionAsync(WsGestflota.wUsuario Usuario, int IdCamion) {
            WsGestflota.ObtenerTarjetasCamionRequest inValue = new WsGestflota.ObtenerTarjetasCamionRequest();
            inValue.Body = new WsGestflota.ObtenerTarjetasCamionRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.IdCamion = IdCamion;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerTarjetasCamionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ObtenerSegurosCamionResponse WsGestflota.WsGestFlotaSoap.ObtenerSegurosCamion(WsGestflota.ObtenerSegurosCamionRequest request) {
            return base.Channel.ObtenerSegurosCamion(request);
        }
        
        public WsGestflota.wRespuestaSeguros ObtenerSegurosCamion(WsGestflota.wUsuario Usuario, int IdCamion) {
            WsGestflota.ObtenerSegurosCamionRequest inValue = new WsGestflota.ObtenerSegurosCamionRequest();
            inValue.Body = new WsGestflota.ObtenerSegurosCamionRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.IdCamion = IdCamion;
            WsGestflota.ObtenerSegurosCamionResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerSegurosCamion(inValue);
            return retVal.Body.ObtenerSegurosCamionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ObtenerSegurosCamionResponse> WsGestflota.WsGestFlotaSoap.ObtenerSegurosCamionAsync(WsGestflota.ObtenerSegurosCamionRequest request) {
            return base.Channel.ObtenerSegurosCamionAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ObtenerSegurosCamionResponse> ObtenerSegurosCamionAsync(WsGestflota.wUsuario Usuario, int IdCamion) {
            WsGestflota.ObtenerSegurosCamionRequest inValue = new WsGestflota.ObtenerSegurosCamionRequest();
            inValue.Body = new WsGestflota.ObtenerSegurosCamionRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.IdCamion = IdCamion;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerSegurosCamionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ActualizarEstadoCochesResponse WsGestflota.WsGestFlotaSoap.ActualizarEstadoCoches(WsGestflota.ActualizarEstadoCochesRequest request) {
            return base.Channel.ActualizarEstadoCoches(request);
        }
        
        public WsGestflota.wRespuesta ActualizarEstadoCoches(WsGestflota.wUsuario Usuario, int Anodoc, string NumMovs, bool ViajeRealizado, string AlturaMax, string HoraRealizado, WsGestflota.CocheEnViaje[] CochesEnViaje) {
            WsGestflota.ActualizarEstadoCochesRequest inValue = new WsGestflota.ActualizarEstadoCochesRequest();
            inValue.Body = new WsGestflota.ActualizarEstadoCochesRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.NumMovs = NumMovs;
            inValue.Body.ViajeRealizado = ViajeRealizado;
            inValue.Body.AlturaMax = AlturaMax;
            inValue.Body.HoraRealizado = HoraRealizado;
            inValue.Body.CochesEnViaje = CochesEnViaje;
            WsGestflota.ActualizarEstadoCochesResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ActualizarEstadoCoches(inValue);
            return retVal.Body.ActualizarEstadoCochesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ActualizarEstadoCochesResponse> WsGestflota.WsGestFlotaSoap.ActualizarEstadoCochesAsync(WsGestflota.ActualizarEstadoCochesRequest request) {
            return base.Channel.ActualizarEstadoCochesAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ActualizarEstadoCochesResponse> ActualizarEstadoCochesAsync(WsGestflota.wUsuario Usuario, int Anodoc, string NumMovs, bool ViajeRealizado, string AlturaMax, string HoraRealizado, WsGestflota.CocheEnViaje[] CochesEnViaje) {
            WsGestflota.ActualizarEstadoCochesRequest inValue = new WsGestflota.ActualizarEstadoCochesRequest();
            inValue.Body = new WsGestflota.ActualizarEstadoCochesRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.NumMovs = NumMovs;
            inValue.Body.ViajeRealizado = ViajeRealizado;
            inValue.Body.AlturaMax = AlturaMax;
            inValue.Body.HoraRealizado = HoraRealizado;
            inValue.Body.CochesEnViaje = CochesEnViaje;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ActualizarEstadoCochesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.RegistrarRelacionUsuarioDispositivoResponse WsGestflota.WsGestFlotaSoap.RegistrarRelacionUsuarioDispositivo(WsGestflota.RegistrarRelacionUsuarioDispositivoRequest request) {
            return base.Channel.RegistrarRelacionUsuarioDispositivo(request);
        }
        
        public WsGestflota.wRespuesta RegistrarRelacionUsuarioDispositivo(WsGestflota.wUsuario Usuario, string IdDispositivo, bool SesionCerrada) {
            WsGestflota.RegistrarRelacionUsuarioDispositivoRequest inValue = new WsGestflota.RegistrarRelacionUsuarioDispositivoRequest();
            inValue.Body = new WsGestflota.RegistrarRelacionUsuarioDispositivoRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.IdDispositivo = IdDispositivo;
            inValue.Body.SesionCerrada = SesionCerrada;
            WsGestflota.RegistrarRelacionUsuarioDispositivoResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).RegistrarRelacionUsuarioDispositivo(inValue);
            return retVal.Body.RegistrarRelacionUsuarioDispositivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.RegistrarRelacionUsuarioDispositivoResponse> WsGestflota.WsGestFlotaSoap.RegistrarRelacionUsuarioDispositivoAsync(WsGestflota.RegistrarRelacionUsuarioDispositivoRequest request) {
            return base.Channel.RegistrarRelacionUsuarioDispositivoAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.RegistrarRelacionUsuarioDispositivoResponse> RegistrarRelacionUsuarioDispositivoAsync(WsGestflota.wUsuario Usuario, string IdDispositivo, bool SesionCerrada) {
            WsGestflota.RegistrarRelacionUsuarioDispositivoRequest inValue = new WsGestflota.RegistrarRelacionUsuarioDispositivoRequest();
            inValue.Body = new WsGestflota.RegistrarRelacionUsuarioDispositivoRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.IdDispositivo = IdDispositivo;
            inValue.Body.SesionCerrada = SesionCerrada;
            return ((WsGestflota.WsGestFlotaSoap)(this)).RegistrarRelacionUsuarioDispositivoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ActualizarHistorialNotificationesResponse WsGestflota.WsGestFlotaSoap.ActualizarHistorialNotificationes(WsGestflota.ActualizarHistorialNotificationesRequest request) {
            return base.Channel.ActualizarHistorialNotificationes(request);
        }
        
        public WsGestflota.wRespuesta ActualizarHistorialNotificationes(string IdDispositivo) {
            WsGestflota.ActualizarHistorialNotificationesRequest inValue = new WsGestflota.ActualizarHistorialNotificationesRequest();
            inValue.Body = new WsGestflota.ActualizarHistorialNotificationesRequestBody();
            inValue.Body.IdDispositivo = IdDispositivo;
            WsGestflota.ActualizarHistorialNotificationesResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ActualizarHistorialNotificationes(inValue);
            return retVal.Body.ActualizarHistorialNotificationesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ActualizarHistorialNotificationesResponse> WsGestflota.WsGestFlotaSoap.ActualizarHistorialNotificationesAsync(WsGestflota.ActualizarHistorialNotificationesRequest request) {
            return base.Channel.ActualizarHistorialNotificationesAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ActualizarHistorialNotificationesResponse> ActualizarHistorialNotificationesAsync(string IdDispositivo) {
            WsGestflota.ActualizarHistorialNotificationesRequest inValue = new WsGestflota.ActualizarHistorialNotificationesRequest();
            inValue.Body = new WsGestflota.ActualizarHistorialNotificationesRequestBody();
            inValue.Body.IdDispositivo = IdDispositivo;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ActualizarHistorialNotificationesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.RegistrarInfoDispositivoResponse WsGestflota.WsGestFlotaSoap.RegistrarInfoDispositivo(WsGestflota.RegistrarInfoDispositivoRequest request) {
            return base.Channel.RegistrarInfoDispositivo(request);
        }
        
        public WsGestflota.wRespuesta RegistrarInfoDispositivo(WsGestflota.wUsuario Usuario, WsGestflota.InfoDispositivo InfoDispositivo) {
            WsGestflota.RegistrarInfoDispositivoRequest inValue = new WsGestflota.RegistrarInfoDispositivoRequest();
            inValue.Body = new WsGestflota.RegistrarInfoDispositivoRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.InfoDispositivo = InfoDispositivo;
            WsGestflota.RegistrarInfoDispositivoResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).RegistrarInfoDispositivo(inValue);
            return retVal.Body.RegistrarInfoDispositivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.RegistrarInfoDispositivoResponse> WsGestflota.WsGestFlotaSoap.RegistrarInfoDispositivoAsync(WsGestflota.RegistrarInfoDispositivoRequest request) {
            return base.Channel.RegistrarInfoDispositivoAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.RegistrarInfoDispositivoResponse> RegistrarInfoDispositivoAsync(WsGestflota.wUsuario Usuario, WsGestflota.InfoDispositivo InfoDispositivo) {
            WsGestflota.RegistrarInfoDispositivoRequest inValue = new WsGestflota.RegistrarInfoDispositivoRequest();
            inValue.Body = new WsGestflota.RegistrarInfoDispositivoRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.InfoDispositivo = InfoDispositivo;
            return ((WsGestflota.WsGestFlotaSoap)(this)).RegistrarInfoDispositivoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ObtenerAlturaCargaMaxEnRutaResponse WsGestflota.WsGestFlotaSoap.ObtenerAlturaCargaMaxEnRuta(WsGestflota.ObtenerAlturaCargaMaxEnRutaRequest request) {
            return base.Channel.ObtenerAlturaCargaMaxEnRuta(request);
        }
        
        public string ObtenerAlturaCargaMaxEnRuta(WsGestflota.wUsuario Usuario, int Anodoc, int NumCarga) {
            WsGestflota.ObtenerAlturaCargaMaxEnRutaRequest inValue = new WsGestflota.ObtenerAlturaCargaMaxEnRutaRequest();
            inValue.Body = new WsGestflota.ObtenerAlturaCargaMaxEnRutaRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.NumCarga = NumCarga;
            WsGestflota.ObtenerAlturaCargaMaxEnRutaResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerAlturaCargaMaxEnRuta(inValue);
            return retVal.Body.ObtenerAlturaCargaMaxEnRutaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ObtenerAlturaCargaMaxEnRutaResponse> WsGestflota.WsGestFlotaSoap.ObtenerAlturaCargaMaxEnRutaAsync(WsGestflota.ObtenerAlturaCargaMaxEnRutaRequest request) {
            return base.Channel.ObtenerAlturaCargaMaxEnRutaAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ObtenerAlturaCargaMaxEnRutaResponse> ObtenerAlturaCargaMaxEnRutaAsync(WsGestflota.wUsuario Usuario, int Anodoc, int NumCarga) {
            WsGestflota.ObtenerAlturaCargaMaxEnRutaRequest inValue = new WsGestflota.ObtenerAlturaCargaMaxEnRutaRequest();
            inValue.Body = new WsGestflota.ObtenerAlturaCargaMaxEnRutaRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Anodoc = Anodoc;
            inValue.Body.NumCarga = NumCarga;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerAlturaCargaMaxEnRutaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.RegistrarLogResponse WsGestflota.WsGestFlotaSoap.RegistrarLog(WsGestflota.RegistrarLogRequest request) {
            return base.Channel.RegistrarLog(request);
        }
        
        public WsGestflota.wRespuesta RegistrarLog(WsGestflota.wUsuario Usuario, string Mensaje, string Tipo) {
            WsGestflota.RegistrarLogRequest inValue = new WsGestflota.RegistrarLogRequest();
            inValue.Body = new WsGestflota.RegistrarLogRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Mensaje = Mensaje;
            inValue.Body.Tipo = Tipo;
            WsGestflota.RegistrarLogResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).RegistrarLog(inValue);
            return retVal.Body.RegistrarLogResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.RegistrarLogResponse> WsGestflota.WsGestFlotaSoap.RegistrarLogAsync(WsGestflota.RegistrarLogRequest request) {
            return base.Channel.RegistrarLogAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.RegistrarLogResponse> RegistrarLogAsync(WsGestflota.wUsuario Usuario, string Mensaje, string Tipo) {
            WsGestflota.RegistrarLogRequest inValue = new WsGestflota.RegistrarLogRequest();
            inValue.Body = new WsGestflota.RegistrarLogRequestBody();
            inValue.Body.Usuario = Usuario;
            inValue.Body.Mensaje = Mensaje;
            inValue.Body.Tipo = Tipo;
            return ((WsGestflota.WsGestFlotaSoap)(this)).RegistrarLogAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WsGestflota.ObtenerDistanciaPorPaisResponse WsGestflota.WsGestFlotaSoap.ObtenerDistanciaPorPais(WsGestflota.ObtenerDistanciaPorPaisRequest request) {
            return base.Channel.ObtenerDistanciaPorPais(request);
        }
        
        public string ObtenerDistanciaPorPais(string Origen, string Destino) {
            WsGestflota.ObtenerDistanciaPorPaisRequest inValue = new WsGestflota.ObtenerDistanciaPorPaisRequest();
            inValue.Body = new WsGestflota.ObtenerDistanciaPorPaisRequestBody();
            inValue.Body.Origen = Origen;
            inValue.Body.Destino = Destino;
            WsGestflota.ObtenerDistanciaPorPaisResponse retVal = ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerDistanciaPorPais(inValue);
            return retVal.Body.ObtenerDistanciaPorPaisResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WsGestflota.ObtenerDistanciaPorPaisResponse> WsGestflota.WsGestFlotaSoap.ObtenerDistanciaPorPaisAsync(WsGestflota.ObtenerDistanciaPorPaisRequest request) {
            return base.Channel.ObtenerDistanciaPorPaisAsync(request);
        }
        
        public System.Threading.Tasks.Task<WsGestflota.ObtenerDistanciaPorPaisResponse> ObtenerDistanciaPorPaisAsync(string Origen, string Destino) {
            WsGestflota.ObtenerDistanciaPorPaisRequest inValue = new WsGestflota.ObtenerDistanciaPorPaisRequest();
            inValue.Body = new WsGestflota.ObtenerDistanciaPorPaisRequestBody();
            inValue.Body.Origen = Origen;
            inValue.Body.Destino = Destino;
            return ((WsGestflota.WsGestFlotaSoap)(this)).ObtenerDistanciaPorPaisAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WsGestFlotaSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WsGestFlotaSoap12)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                httpBindingElement.AllowCookies = true;
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("No se pudo encontrar un punto de conexión con el nombre \"{0}\".", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WsGestFlotaSoap)) {
                return new System.ServiceModel.EndpointAddress("http://fleet-service.example/wsgestflota.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.WsGestFlotaSoap12)) {
                return new System.ServiceModel.EndpointAddress("https://fleet-service.example/wsgestflota.asmx");
            }
            throw new System.InvalidOperationException(string.Format("No se pudo encontrar un punto de conexión con el nombre \"{0}\".", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WsGestFlotaSoap,
            
            WsGestFlotaSoap12,
        }
    }
}
