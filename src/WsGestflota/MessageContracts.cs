namespace WsGestflota {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarEstadoServicioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarEstadoServicio", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarEstadoServicioRequestBody Body;
        
        public ConsultarEstadoServicioRequest() {
        }
        
        public ConsultarEstadoServicioRequest(WsGestflota.ConsultarEstadoServicioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConsultarEstadoServicioRequestBody {
        
        public ConsultarEstadoServicioRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarEstadoServicioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarEstadoServicioResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarEstadoServicioResponseBody Body;
        
        public ConsultarEstadoServicioResponse() {
        }
        
        public ConsultarEstadoServicioResponse(WsGestflota.ConsultarEstadoServicioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarEstadoServicioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuesta ConsultarEstadoServicioResult;
        
        public ConsultarEstadoServicioResponseBody() {
        }
        
        public ConsultarEstadoServicioResponseBody(WsGestflota.wRespuesta ConsultarEstadoServicioResult) {
            this.ConsultarEstadoServicioResult = ConsultarEstadoServicioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ValidarUsuarioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidarUsuario", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ValidarUsuarioRequestBody Body;
        
        public ValidarUsuarioRequest() {
        }
        
        public ValidarUsuarioRequest(WsGestflota.ValidarUsuarioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ValidarUsuarioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        public ValidarUsuarioRequestBody() {
        }
        
        public ValidarUsuarioRequestBody(WsGestflota.wUsuario Usuario) {
            this.Usuario = Usuario;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ValidarUsuarioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidarUsuarioResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ValidarUsuarioResponseBody Body;
        
        public ValidarUsuarioResponse() {
        }
        
        public ValidarUsuarioResponse(WsGestflota.ValidarUsuarioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ValidarUsuarioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaUsuarioInfo ValidarUsuarioResult;
        
        public ValidarUsuarioResponseBody() {
        }
        
        public ValidarUsuarioResponseBody(WsGestflota.wRespuestaUsuarioInfo ValidarUsuarioResult) {
            this.ValidarUsuarioResult = ValidarUsuarioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarCamionesExplotacionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCamionesExplotacion", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarCamionesExplotacionRequestBody Body;
        
        public ConsultarCamionesExplotacionRequest() {
        }
        
        public ConsultarCamionesExplotacionRequest(WsGestflota.ConsultarCamionesExplotacionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarCamionesExplotacionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        public ConsultarCamionesExplotacionRequestBody() {
        }
        
        public ConsultarCamionesExplotacionRequestBody(WsGestflota.wUsuario Usuario) {
            this.Usuario = Usuario;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarCamionesExplotacionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCamionesExplotacionResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarCamionesExplotacionResponseBody Body;
        
        public ConsultarCamionesExplotacionResponse() {
        }
        
        public ConsultarCamionesExplotacionResponse(WsGestflota.ConsultarCamionesExplotacionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarCamionesExplotacionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaCamiones ConsultarCamionesExplotacionResult;
        
        public ConsultarCamionesExplotacionResponseBody() {
        }
        
        public ConsultarCamionesExplotacionResponseBody(WsGestflota.wRespuestaCamiones ConsultarCamionesExplotacionResult) {
            this.ConsultarCamionesExplotacionResult = ConsultarCamionesExplotacionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarZCamionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarZCamion", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarZCamionRequestBody Body;
        
        public ConsultarZCamionRequest() {
        }
        
        public ConsultarZCamionRequest(WsGestflota.ConsultarZCamionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarZCamionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int IdVehiculo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int DiaIni;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int MesIni;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int AnoIni;
        
        public ConsultarZCamionRequestBody() {
        }
        
        public ConsultarZCamionRequestBody(WsGestflota.wUsuario Usuario, int IdVehiculo, int DiaIni, int MesIni, int AnoIni) {
            this.Usuario = Usuario;
            this.IdVehiculo = IdVehiculo;
            this.DiaIni = DiaIni;
            this.MesIni = MesIni;
            this.AnoIni = AnoIni;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarZCamionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarZCamionResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarZCamionResponseBody Body;
        
        public ConsultarZCamionResponse() {
        }
        
        public ConsultarZCamionResponse(WsGestflota.ConsultarZCamionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarZCamionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaZ ConsultarZCamionResult;
        
        public ConsultarZCamionResponseBody() {
        }
        
        public ConsultarZCamionResponseBody(WsGestflota.wRespuestaZ ConsultarZCamionResult) {
            this.ConsultarZCamionResult = ConsultarZCamionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarInfoViajeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarInfoViaje", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarInfoViajeRequestBody Body;
        
        public ConsultarInfoViajeRequest() {
        }
        
        public ConsultarInfoViajeRequest(WsGestflota.ConsultarInfoViajeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarInfoViajeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Anodoc;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Nummov;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string NumMovs;
        
        public ConsultarInfoViajeRequestBody() {
        }
        
        public ConsultarInfoViajeRequestBody(WsGestflota.wUsuario Usuario, int Anodoc, int Nummov, string NumMovs) {
            this.Usuario = Usuario;
            this.Anodoc = Anodoc;
            this.Nummov = Nummov;
            this.NumMovs = NumMovs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarInfoViajeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarInfoViajeResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarInfoViajeResponseBody Body;
        
        public ConsultarInfoViajeResponse() {
        }
        
        public ConsultarInfoViajeResponse(WsGestflota.ConsultarInfoViajeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarInfoViajeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaInfoViaje ConsultarInfoViajeResult;
        
        public ConsultarInfoViajeResponseBody() {
        }
        
        public ConsultarInfoViajeResponseBody(WsGestflota.wRespuestaInfoViaje ConsultarInfoViajeResult) {
            this.ConsultarInfoViajeResult = ConsultarInfoViajeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarCochesViajeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCochesViaje", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarCochesViajeRequestBody Body;
        
        public ConsultarCochesViajeRequest() {
        }
        
        public ConsultarCochesViajeRequest(WsGestflota.ConsultarCochesViajeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarCochesViajeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Anodoc;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Nummov;
        
        public ConsultarCochesViajeRequestBody() {
        }
        
        public ConsultarCochesViajeRequestBody(WsGestflota.wUsuario Usuario, int Anodoc, int Nummov) {
            this.Usuario = Usuario;
            this.Anodoc = Anodoc;
            this.Nummov = Nummov;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarCochesViajeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCochesViajeResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarCochesViajeResponseBody Body;
        
        public ConsultarCochesViajeResponse() {
        }
        
        public ConsultarCochesViajeResponse(WsGestflota.ConsultarCochesViajeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarCochesViajeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaCochesEnViaje ConsultarCochesViajeResult;
        
        public ConsultarCochesViajeResponseBody() {
        }
        
        public ConsultarCochesViajeResponseBody(WsGestflota.wRespuestaCochesEnViaje ConsultarCochesViajeResult) {
            this.ConsultarCochesViajeResult = ConsultarCochesViajeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActualizarEstadoCochesViajeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActualizarEstadoCochesViaje", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ActualizarEstadoCochesViajeRequestBody Body;
        
        public ActualizarEstadoCochesViajeRequest() {
        }
        
        public ActualizarEstadoCochesViajeRequest(WsGestflota.ActualizarEstadoCochesViajeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ActualizarEstadoCochesViajeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Anodoc;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Nummov;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool Realizado;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ObsRealizado;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool CMR;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ObsCMR;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool GuiaRemision;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string NumGuiaRemision;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ObsGuiaRemision;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool GuiaTransporte;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string NumGuiaTransporte;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string ObsGuiaTransporte;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool NotificaAveria;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string ObsAveria;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public bool ConformeCliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string ObsConformeCliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public WsGestflota.AccionCocheEnViaje[] AccionesCochesEnViaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string HoraRealizado;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string NumMovs;
        
        public ActualizarEstadoCochesViajeRequestBody() {
        }
        
        public ActualizarEstadoCochesViajeRequestBody(WsGestflota.wUsuario Usuario, int Anodoc, int Nummov, bool Realizado, string ObsRealizado, bool CMR, string ObsCMR, bool GuiaRemision, string NumGuiaRemision, string ObsGuiaRemision, bool GuiaTransporte, string NumGuiaTransporte, string ObsGuiaTransporte, bool NotificaAveria, string ObsAveria, bool ConformeCliente, string ObsConformeCliente, WsGestflota.AccionCocheEnViaje[] AccionesCochesEnViaje, string HoraRealizado, string NumMovs) {
            this.Usuario = Usuario;
            this.Anodoc = Anodoc;
            this.Nummov = Nummov;
            this.Realizado = Realizado;
            this.ObsRealizado = ObsRealizado;
            this.CMR = CMR;
            this.ObsCMR = ObsCMR;
            this.GuiaRemision = GuiaRemision;
            this.NumGuiaRemision = NumGuiaRemision;
            this.ObsGuiaRemision = ObsGuiaRemision;
            this.GuiaTransporte = GuiaTransporte;
            this.NumGuiaTransporte = NumGuiaTransporte;
            this.ObsGuiaTransporte = ObsGuiaTransporte;
            this.NotificaAveria = NotificaAveria;
            this.ObsAveria = ObsAveria;
            this.ConformeCliente = ConformeCliente;
            this.ObsConformeCliente = ObsConformeCliente;
            this.AccionesCochesEnViaje = AccionesCochesEnViaje;
            this.HoraRealizado = HoraRealizado;
            this.NumMovs = NumMovs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActualizarEstadoCochesViajeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActualizarEstadoCochesViajeResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ActualizarEstadoCochesViajeResponseBody Body;
        
        public ActualizarEstadoCochesViajeResponse() {
        }
        
        public ActualizarEstadoCochesViajeResponse(WsGestflota.ActualizarEstadoCochesViajeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ActualizarEstadoCochesViajeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuesta ActualizarEstadoCochesViajeResult;
        
        public ActualizarEstadoCochesViajeResponseBody() {
        }
        
        public ActualizarEstadoCochesViajeResponseBody(WsGestflota.wRespuesta ActualizarEstadoCochesViajeResult) {
            this.ActualizarEstadoCochesViajeResult = ActualizarEstadoCochesViajeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarMensajesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarMensajes", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarMensajesRequestBody Body;
        
        public ConsultarMensajesRequest() {
        }
        
        public ConsultarMensajesRequest(WsGestflota.ConsultarMensajesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarMensajesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int AnoViaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int NumViaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool TextoMensajesLeidos;
        
        public ConsultarMensajesRequestBody() {
        }
        
        public ConsultarMensajesRequestBody(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, bool TextoMensajesLeidos) {
            this.Usuario = Usuario;
            this.AnoViaje = AnoViaje;
            this.NumViaje = NumViaje;
            this.TextoMensajesLeidos = TextoMensajesLeidos;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarMensajesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarMensajesResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarMensajesResponseBody Body;
        
        public ConsultarMensajesResponse() {
        }
        
        public ConsultarMensajesResponse(WsGestflota.ConsultarMensajesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarMensajesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaMensajes ConsultarMensajesResult;
        
        public ConsultarMensajesResponseBody() {
        }
        
        public ConsultarMensajesResponseBody(WsGestflota.wRespuestaMensajes ConsultarMensajesResult) {
            this.ConsultarMensajesResult = ConsultarMensajesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class NuevoMensajeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NuevoMensaje", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.NuevoMensajeRequestBody Body;
        
        public NuevoMensajeRequest() {
        }
        
        public NuevoMensajeRequest(WsGestflota.NuevoMensajeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class NuevoMensajeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int AnoViaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int NumViaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Texto;
        
        public NuevoMensajeRequestBody() {
        }
        
        public NuevoMensajeRequestBody(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, string Texto) {
            this.Usuario = Usuario;
            this.AnoViaje = AnoViaje;
            this.NumViaje = NumViaje;
            this.Texto = Texto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class NuevoMensajeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NuevoMensajeResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.NuevoMensajeResponseBody Body;
        
        public NuevoMensajeResponse() {
        }
        
        public NuevoMensajeResponse(WsGestflota.NuevoMensajeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class NuevoMensajeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaAltaMensaje NuevoMensajeResult;
        
        public NuevoMensajeResponseBody() {
        }
        
        public NuevoMensajeResponseBody(WsGestflota.wRespuestaAltaMensaje NuevoMensajeResult) {
            this.NuevoMensajeResult = NuevoMensajeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LeerMensajeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeerMensaje", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.LeerMensajeRequestBody Body;
        
        public LeerMensajeRequest() {
        }
        
        public LeerMensajeRequest(WsGestflota.LeerMensajeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class LeerMensajeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int AnoViaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int NumViaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int IdMensaje;
        
        public LeerMensajeRequestBody() {
        }
        
        public LeerMensajeRequestBody(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, int IdMensaje) {
            this.Usuario = Usuario;
            this.AnoViaje = AnoViaje;
            this.NumViaje = NumViaje;
            this.IdMensaje = IdMensaje;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LeerMensajeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeerMensajeResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.LeerMensajeResponseBody Body;
        
        public LeerMensajeResponse() {
        }
        
        public LeerMensajeResponse(WsGestflota.LeerMensajeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class LeerMensajeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuesta LeerMensajeResult;
        
        public LeerMensajeResponseBody() {
        }
        
        public LeerMensajeResponseBody(WsGestflota.wRespuesta LeerMensajeResult) {
            this.LeerMensajeResult = LeerMensajeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarMensajeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarMensaje", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarMensajeRequestBody Body;
        
        public ConsultarMensajeRequest() {
        }
        
        public ConsultarMensajeRequest(WsGestflota.ConsultarMensajeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarMensajeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int AnoViaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int NumViaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int IdMensaje;
        
        public ConsultarMensajeRequestBody() {
        }
        
        public ConsultarMensajeRequestBody(WsGestflota.wUsuario Usuario, int AnoViaje, int NumViaje, int IdMensaje) {
            this.Usuario = Usuario;
            this.AnoViaje = AnoViaje;
            this.NumViaje = NumViaje;
            this.IdMensaje = IdMensaje;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultarMensajeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarMensajeResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ConsultarMensajeResponseBody Body;
        
        public ConsultarMensajeResponse() {
        }
        
        public ConsultarMensajeResponse(WsGestflota.ConsultarMensajeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ConsultarMensajeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaMensaje ConsultarMensajeResult;
        
        public ConsultarMensajeResponseBody() {
        }
        
        public ConsultarMensajeResponseBody(WsGestflota.wRespuestaMensaje ConsultarMensajeResult) {
            this.ConsultarMensajeResult = ConsultarMensajeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ListaModelosCocheRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListaModelosCoche", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ListaModelosCocheRequestBody Body;
        
        public ListaModelosCocheRequest() {
        }
        
        public ListaModelosCocheRequest(WsGestflota.ListaModelosCocheRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ListaModelosCocheRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Marca;
        
        public ListaModelosCocheRequestBody() {
        }
        
        public ListaModelosCocheRequestBody(string Marca) {
            this.Marca = Marca;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ListaModelosCocheResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListaModelosCocheResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ListaModelosCocheResponseBody Body;
        
        public ListaModelosCocheResponse() {
        }
        
        public ListaModelosCocheResponse(WsGestflota.ListaModelosCocheResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ListaModelosCocheResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.ArrayOfString ListaModelosCocheResult;
        
        public ListaModelosCocheResponseBody() {
        }
        
        public ListaModelosCocheResponseBody(WsGestflota.ArrayOfString ListaModelosCocheResult) {
            this.ListaModelosCocheResult = ListaModelosCocheResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerAppVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerAppVersion", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerAppVersionRequestBody Body;
        
        public ObtenerAppVersionRequest() {
        }
        
        public ObtenerAppVersionRequest(WsGestflota.ObtenerAppVersionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ObtenerAppVersionRequestBody {
        
        public ObtenerAppVersionRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerAppVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerAppVersionResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerAppVersionResponseBody Body;
        
        public ObtenerAppVersionResponse() {
        }
        
        public ObtenerAppVersionResponse(WsGestflota.ObtenerAppVersionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ObtenerAppVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.AppVersionInfo ObtenerAppVersionResult;
        
        public ObtenerAppVersionResponseBody() {
        }
        
        public ObtenerAppVersionResponseBody(WsGestflota.AppVersionInfo ObtenerAppVersionResult) {
            this.ObtenerAppVersionResult = ObtenerAppVersionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerTarjetasCamionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerTarjetasCamion", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerTarjetasCamionRequestBody Body;
        
        public ObtenerTarjetasCamionRequest() {
        }
        
        public ObtenerTarjetasCamionRequest(WsGestflota.ObtenerTarjetasCamionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ObtenerTarjetasCamionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int IdCamion;
        
        public ObtenerTarjetasCamionRequestBody() {
        }
        
        public ObtenerTarjetasCamionRequestBody(WsGestflota.wUsuario Usuario, int IdCamion) {
            this.Usuario = Usuario;
            this.IdCamion = IdCamion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerTarjetasCamionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerTarjetasCamionResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerTarjetasCamionResponseBody Body;
        
        public ObtenerTarjetasCamionResponse() {
        }
        
        public ObtenerTarjetasCamionResponse(WsGestflota.ObtenerTarjetasCamionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ObtenerTarjetasCamionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaTarjetas ObtenerTarjetasCamionResult;
        
        public ObtenerTarjetasCamionResponseBody() {
        }
        
        public ObtenerTarjetasCamionResponseBody(WsGestflota.wRespuestaTarjetas ObtenerTarjetasCamionResult) {
            this.ObtenerTarjetasCamionResult = ObtenerTarjetasCamionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerSegurosCamionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerSegurosCamion", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerSegurosCamionRequestBody Body;
        
        public ObtenerSegurosCamionRequest() {
        }
        
        public ObtenerSegurosCamionRequest(WsGestflota.ObtenerSegurosCamionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ObtenerSegurosCamionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int IdCamion;
        
        public ObtenerSegurosCamionRequestBody() {
        }
        
        public ObtenerSegurosCamionRequestBody(WsGestflota.wUsuario Usuario, int IdCamion) {
            this.Usuario = Usuario;
            this.IdCamion = IdCamion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerSegurosCamionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerSegurosCamionResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerSegurosCamionResponseBody Body;
        
        public ObtenerSegurosCamionResponse() {
        }
        
        public ObtenerSegurosCamionResponse(WsGestflota.ObtenerSegurosCamionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ObtenerSegurosCamionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuestaSeguros ObtenerSegurosCamionResult;
        
        public ObtenerSegurosCamionResponseBody() {
        }
        
        public ObtenerSegurosCamionResponseBody(WsGestflota.wRespuestaSeguros ObtenerSegurosCamionResult) {
            this.ObtenerSegurosCamionResult = ObtenerSegurosCamionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActualizarEstadoCochesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActualizarEstadoCoches", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ActualizarEstadoCochesRequestBody Body;
        
        public ActualizarEstadoCochesRequest() {
        }
        
        public ActualizarEstadoCochesRequest(WsGestflota.ActualizarEstadoCochesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ActualizarEstadoCochesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Anodoc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string NumMovs;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool ViajeRealizado;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AlturaMax;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string HoraRealizado;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public WsGestflota.CocheEnViaje[] CochesEnViaje;
        
        public ActualizarEstadoCochesRequestBody() {
        }
        
        public ActualizarEstadoCochesRequestBody(WsGestflota.wUsuario Usuario, int Anodoc, string NumMovs, bool ViajeRealizado, string AlturaMax, string HoraRealizado, WsGestflota.CocheEnViaje[] CochesEnViaje) {
            this.Usuario = Usuario;
            this.Anodoc = Anodoc;
            this.NumMovs = NumMovs;
            this.ViajeRealizado = ViajeRealizado;
            this.AlturaMax = AlturaMax;
            this.HoraRealizado = HoraRealizado;
            this.CochesEnViaje = CochesEnViaje;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActualizarEstadoCochesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActualizarEstadoCochesResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ActualizarEstadoCochesResponseBody Body;
        
        public ActualizarEstadoCochesResponse() {
        }
        
        public ActualizarEstadoCochesResponse(WsGestflota.ActualizarEstadoCochesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ActualizarEstadoCochesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuesta ActualizarEstadoCochesResult;
        
        public ActualizarEstadoCochesResponseBody() {
        }
        
        public ActualizarEstadoCochesResponseBody(WsGestflota.wRespuesta ActualizarEstadoCochesResult) {
            this.ActualizarEstadoCochesResult = ActualizarEstadoCochesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegistrarRelacionUsuarioDispositivoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegistrarRelacionUsuarioDispositivo", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.RegistrarRelacionUsuarioDispositivoRequestBody Body;
        
        public RegistrarRelacionUsuarioDispositivoRequest() {
        }
        
        public RegistrarRelacionUsuarioDispositivoRequest(WsGestflota.RegistrarRelacionUsuarioDispositivoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class RegistrarRelacionUsuarioDispositivoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string IdDispositivo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool SesionCerrada;
        
        public RegistrarRelacionUsuarioDispositivoRequestBody() {
        }
        
        public RegistrarRelacionUsuarioDispositivoRequestBody(WsGestflota.wUsuario Usuario, string IdDispositivo, bool SesionCerrada) {
            this.Usuario = Usuario;
            this.IdDispositivo = IdDispositivo;
            this.SesionCerrada = SesionCerrada;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegistrarRelacionUsuarioDispositivoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegistrarRelacionUsuarioDispositivoResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.RegistrarRelacionUsuarioDispositivoResponseBody Body;
        
        public RegistrarRelacionUsuarioDispositivoResponse() {
        }
        
        public RegistrarRelacionUsuarioDispositivoResponse(WsGestflota.RegistrarRelacionUsuarioDispositivoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class RegistrarRelacionUsuarioDispositivoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuesta RegistrarRelacionUsuarioDispositivoResult;
        
        public RegistrarRelacionUsuarioDispositivoResponseBody() {
        }
        
        public RegistrarRelacionUsuarioDispositivoResponseBody(WsGestflota.wRespuesta RegistrarRelacionUsuarioDispositivoResult) {
            this.RegistrarRelacionUsuarioDispositivoResult = RegistrarRelacionUsuarioDispositivoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActualizarHistorialNotificationesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActualizarHistorialNotificationes", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ActualizarHistorialNotificationesRequestBody Body;
        
        public ActualizarHistorialNotificationesRequest() {
        }
        
        public ActualizarHistorialNotificationesRequest(WsGestflota.ActualizarHistorialNotificationesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ActualizarHistorialNotificationesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string IdDispositivo;
        
        public ActualizarHistorialNotificationesRequestBody() {
        }
        
        public ActualizarHistorialNotificationesRequestBody(string IdDispositivo) {
            this.IdDispositivo = IdDispositivo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActualizarHistorialNotificationesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActualizarHistorialNotificationesResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ActualizarHistorialNotificationesResponseBody Body;
        
        public ActualizarHistorialNotificationesResponse() {
        }
        
        public ActualizarHistorialNotificationesResponse(WsGestflota.ActualizarHistorialNotificationesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ActualizarHistorialNotificationesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuesta ActualizarHistorialNotificationesResult;
        
        public ActualizarHistorialNotificationesResponseBody() {
        }
        
        public ActualizarHistorialNotificationesResponseBody(WsGestflota.wRespuesta ActualizarHistorialNotificationesResult) {
            this.ActualizarHistorialNotificationesResult = ActualizarHistorialNotificationesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegistrarInfoDispositivoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegistrarInfoDispositivo", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.RegistrarInfoDispositivoRequestBody Body;
        
        public RegistrarInfoDispositivoRequest() {
        }
        
        public RegistrarInfoDispositivoRequest(WsGestflota.RegistrarInfoDispositivoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class RegistrarInfoDispositivoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public WsGestflota.InfoDispositivo InfoDispositivo;
        
        public RegistrarInfoDispositivoRequestBody() {
        }
        
        public RegistrarInfoDispositivoRequestBody(WsGestflota.wUsuario Usuario, WsGestflota.InfoDispositivo InfoDispositivo) {
            this.Usuario = Usuario;
            this.InfoDispositivo = InfoDispositivo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegistrarInfoDispositivoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegistrarInfoDispositivoResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.RegistrarInfoDispositivoResponseBody Body;
        
        public RegistrarInfoDispositivoResponse() {
        }
        
        public RegistrarInfoDispositivoResponse(WsGestflota.RegistrarInfoDispositivoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class RegistrarInfoDispositivoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuesta RegistrarInfoDispositivoResult;
        
        public RegistrarInfoDispositivoResponseBody() {
        }
        
        public RegistrarInfoDispositivoResponseBody(WsGestflota.wRespuesta RegistrarInfoDispositivoResult) {
            this.RegistrarInfoDispositivoResult = RegistrarInfoDispositivoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerAlturaCargaMaxEnRutaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerAlturaCargaMaxEnRuta", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerAlturaCargaMaxEnRutaRequestBody Body;
        
        public ObtenerAlturaCargaMaxEnRutaRequest() {
        }
        
        public ObtenerAlturaCargaMaxEnRutaRequest(WsGestflota.ObtenerAlturaCargaMaxEnRutaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ObtenerAlturaCargaMaxEnRutaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Anodoc;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int NumCarga;
        
        public ObtenerAlturaCargaMaxEnRutaRequestBody() {
        }
        
        public ObtenerAlturaCargaMaxEnRutaRequestBody(WsGestflota.wUsuario Usuario, int Anodoc, int NumCarga) {
            this.Usuario = Usuario;
            this.Anodoc = Anodoc;
            this.NumCarga = NumCarga;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerAlturaCargaMaxEnRutaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerAlturaCargaMaxEnRutaResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerAlturaCargaMaxEnRutaResponseBody Body;
        
        public ObtenerAlturaCargaMaxEnRutaResponse() {
        }
        
        public ObtenerAlturaCargaMaxEnRutaResponse(WsGestflota.ObtenerAlturaCargaMaxEnRutaResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ObtenerAlturaCargaMaxEnRutaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ObtenerAlturaCargaMaxEnRutaResult;
        
        public ObtenerAlturaCargaMaxEnRutaResponseBody() {
        }
        
        public ObtenerAlturaCargaMaxEnRutaResponseBody(string ObtenerAlturaCargaMaxEnRutaResult) {
            this.ObtenerAlturaCargaMaxEnRutaResult = ObtenerAlturaCargaMaxEnRutaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegistrarLogRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegistrarLog", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.RegistrarLogRequestBody Body;
        
        public RegistrarLogRequest() {
        }
        
        public RegistrarLogRequest(WsGestflota.RegistrarLogRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class RegistrarLogRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wUsuario Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Mensaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Tipo;
        
        public RegistrarLogRequestBody() {
        }
        
        public RegistrarLogRequestBody(WsGestflota.wUsuario Usuario, string Mensaje, string Tipo) {
            this.Usuario = Usuario;
            this.Mensaje = Mensaje;
            this.Tipo = Tipo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegistrarLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegistrarLogResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.RegistrarLogResponseBody Body;
        
        public RegistrarLogResponse() {
        }
        
        public RegistrarLogResponse(WsGestflota.RegistrarLogResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class RegistrarLogResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WsGestflota.wRespuesta RegistrarLogResult;
        
        public RegistrarLogResponseBody() {
        }
        
        public RegistrarLogResponseBody(WsGestflota.wRespuesta RegistrarLogResult) {
            this.RegistrarLogResult = RegistrarLogResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerDistanciaPorPaisRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerDistanciaPorPais", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerDistanciaPorPaisRequestBody Body;
        
        public ObtenerDistanciaPorPaisRequest() {
        }
        
        public ObtenerDistanciaPorPaisRequest(WsGestflota.ObtenerDistanciaPorPaisRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ObtenerDistanciaPorPaisRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Origen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Destino;
        
        public ObtenerDistanciaPorPaisRequestBody() {
        }
        
        public ObtenerDistanciaPorPaisRequestBody(string Origen, string Destino) {
            this.Origen = Origen;
            this.Destino = Destino;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ObtenerDistanciaPorPaisResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtenerDistanciaPorPaisResponse", Namespace="http://dordetia.com/webservices", Order=0)]
        public WsGestflota.ObtenerDistanciaPorPaisResponseBody Body;
        
        public ObtenerDistanciaPorPaisResponse() {
        }
        
        public ObtenerDistanciaPorPaisResponse(WsGestflota.ObtenerDistanciaPorPaisResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://dordetia.com/webservices")]
    public class ObtenerDistanciaPorPaisResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ObtenerDistanciaPorPaisResult;
        
        public ObtenerDistanciaPorPaisResponseBody() {
        }
        
        public ObtenerDistanciaPorPaisResponseBody(string ObtenerDistanciaPorPaisResult) {
            this.ObtenerDistanciaPorPaisResult = ObtenerDistanciaPorPaisResult;
        }
    }
}
