namespace WsGestflota {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dordetia.com/webservices", ConfigurationName="WsGestflota.WsGestFlotaSoap")]
    public interface WsGestFlotaSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarEstadoServicio", ReplyAction="*")]
        ConsultarEstadoServicioResponse ConsultarEstadoServicio(ConsultarEstadoServicioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarEstadoServicio", ReplyAction="*")]
        System.Threading.Tasks.Task<ConsultarEstadoServicioResponse> ConsultarEstadoServicioAsync(ConsultarEstadoServicioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ValidarUsuario", ReplyAction="*")]
        ValidarUsuarioResponse ValidarUsuario(ValidarUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ValidarUsuario", ReplyAction="*")]
        System.Threading.Tasks.Task<ValidarUsuarioResponse> ValidarUsuarioAsync(ValidarUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarCamionesExplotacion", ReplyAction="*")]
        ConsultarCamionesExplotacionResponse ConsultarCamionesExplotacion(ConsultarCamionesExplotacionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarCamionesExplotacion", ReplyAction="*")]
        System.Threading.Tasks.Task<ConsultarCamionesExplotacionResponse> ConsultarCamionesExplotacionAsync(ConsultarCamionesExplotacionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarZCamion", ReplyAction="*")]
        ConsultarZCamionResponse ConsultarZCamion(ConsultarZCamionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarZCamion", ReplyAction="*")]
        System.Threading.Tasks.Task<ConsultarZCamionResponse> ConsultarZCamionAsync(ConsultarZCamionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarInfoViaje", ReplyAction="*")]
        ConsultarInfoViajeResponse ConsultarInfoViaje(ConsultarInfoViajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarInfoViaje", ReplyAction="*")]
        System.Threading.Tasks.Task<ConsultarInfoViajeResponse> ConsultarInfoViajeAsync(ConsultarInfoViajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarCochesViaje", ReplyAction="*")]
        ConsultarCochesViajeResponse ConsultarCochesViaje(ConsultarCochesViajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarCochesViaje", ReplyAction="*")]
        System.Threading.Tasks.Task<ConsultarCochesViajeResponse> ConsultarCochesViajeAsync(ConsultarCochesViajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ActualizarEstadoCochesViaje", ReplyAction="*")]
        ActualizarEstadoCochesViajeResponse ActualizarEstadoCochesViaje(ActualizarEstadoCochesViajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ActualizarEstadoCochesViaje", ReplyAction="*")]
        System.Threading.Tasks.Task<ActualizarEstadoCochesViajeResponse> ActualizarEstadoCochesViajeAsync(ActualizarEstadoCochesViajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarMensajes", ReplyAction="*")]
        ConsultarMensajesResponse ConsultarMensajes(ConsultarMensajesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarMensajes", ReplyAction="*")]
        System.Threading.Tasks.Task<ConsultarMensajesResponse> ConsultarMensajesAsync(ConsultarMensajesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/NuevoMensaje", ReplyAction="*")]
        NuevoMensajeResponse NuevoMensaje(NuevoMensajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/NuevoMensaje", ReplyAction="*")]
        System.Threading.Tasks.Task<NuevoMensajeResponse> NuevoMensajeAsync(NuevoMensajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/LeerMensaje", ReplyAction="*")]
        LeerMensajeResponse LeerMensaje(LeerMensajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/LeerMensaje", ReplyAction="*")]
        System.Threading.Tasks.Task<LeerMensajeResponse> LeerMensajeAsync(LeerMensajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarMensaje", ReplyAction="*")]
        ConsultarMensajeResponse ConsultarMensaje(ConsultarMensajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ConsultarMensaje", ReplyAction="*")]
        System.Threading.Tasks.Task<ConsultarMensajeResponse> ConsultarMensajeAsync(ConsultarMensajeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ListaModelosCoche", ReplyAction="*")]
        ListaModelosCocheResponse ListaModelosCoche(ListaModelosCocheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ListaModelosCoche", ReplyAction="*")]
        System.Threading.Tasks.Task<ListaModelosCocheResponse> ListaModelosCocheAsync(ListaModelosCocheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerAppVersion", ReplyAction="*")]
        ObtenerAppVersionResponse ObtenerAppVersion(ObtenerAppVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerAppVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<ObtenerAppVersionResponse> ObtenerAppVersionAsync(ObtenerAppVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerTarjetasCamion", ReplyAction="*")]
        ObtenerTarjetasCamionResponse ObtenerTarjetasCamion(ObtenerTarjetasCamionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerTarjetasCamion", ReplyAction="*")]
        System.Threading.Tasks.Task<ObtenerTarjetasCamionResponse> ObtenerTarjetasCamionAsync(ObtenerTarjetasCamionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerSegurosCamion", ReplyAction="*")]
        ObtenerSegurosCamionResponse ObtenerSegurosCamion(ObtenerSegurosCamionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerSegurosCamion", ReplyAction="*")]
        System.Threading.Tasks.Task<ObtenerSegurosCamionResponse> ObtenerSegurosCamionAsync(ObtenerSegurosCamionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ActualizarEstadoCoches", ReplyAction="*")]
        ActualizarEstadoCochesResponse ActualizarEstadoCoches(ActualizarEstadoCochesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ActualizarEstadoCoches", ReplyAction="*")]
        System.Threading.Tasks.Task<ActualizarEstadoCochesResponse> ActualizarEstadoCochesAsync(ActualizarEstadoCochesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/RegistrarRelacionUsuarioDispositivo", ReplyAction="*")]
        RegistrarRelacionUsuarioDispositivoResponse RegistrarRelacionUsuarioDispositivo(RegistrarRelacionUsuarioDispositivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/RegistrarRelacionUsuarioDispositivo", ReplyAction="*")]
        System.Threading.Tasks.Task<RegistrarRelacionUsuarioDispositivoResponse> RegistrarRelacionUsuarioDispositivoAsync(RegistrarRelacionUsuarioDispositivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ActualizarHistorialNotificationes", ReplyAction="*")]
        ActualizarHistorialNotificationesResponse ActualizarHistorialNotificationes(ActualizarHistorialNotificationesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ActualizarHistorialNotificationes", ReplyAction="*")]
        System.Threading.Tasks.Task<ActualizarHistorialNotificationesResponse> ActualizarHistorialNotificationesAsync(ActualizarHistorialNotificationesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/RegistrarInfoDispositivo", ReplyAction="*")]
        RegistrarInfoDispositivoResponse RegistrarInfoDispositivo(RegistrarInfoDispositivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/RegistrarInfoDispositivo", ReplyAction="*")]
        System.Threading.Tasks.Task<RegistrarInfoDispositivoResponse> RegistrarInfoDispositivoAsync(RegistrarInfoDispositivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerAlturaCargaMaxEnRuta", ReplyAction="*")]
        ObtenerAlturaCargaMaxEnRutaResponse ObtenerAlturaCargaMaxEnRuta(ObtenerAlturaCargaMaxEnRutaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerAlturaCargaMaxEnRuta", ReplyAction="*")]
        System.Threading.Tasks.Task<ObtenerAlturaCargaMaxEnRutaResponse> ObtenerAlturaCargaMaxEnRutaAsync(ObtenerAlturaCargaMaxEnRutaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/RegistrarLog", ReplyAction="*")]
        RegistrarLogResponse RegistrarLog(RegistrarLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/RegistrarLog", ReplyAction="*")]
        System.Threading.Tasks.Task<RegistrarLogResponse> RegistrarLogAsync(RegistrarLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerDistanciaPorPais", ReplyAction="*")]
        ObtenerDistanciaPorPaisResponse ObtenerDistanciaPorPais(ObtenerDistanciaPorPaisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dordetia.com/webservices/ObtenerDistanciaPorPais", ReplyAction="*")]
        System.Threading.Tasks.Task<ObtenerDistanciaPorPaisResponse> ObtenerDistanciaPorPaisAsync(ObtenerDistanciaPorPaisRequest request);
    }
}
