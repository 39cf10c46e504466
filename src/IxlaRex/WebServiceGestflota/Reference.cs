namespace WsGestflota {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuesta", Namespace="http://dordetia.com/webservices")]
    public class wRespuesta {
        
        private string respuestaField;
        
        private wError errorRespuestaField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.respuestaField;
            }
            set {
                this.respuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.errorRespuestaField;
            }
            set {
                this.errorRespuestaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wError", Namespace="http://dordetia.com/webservices")]
    public class wError {
        
        private string codigoField;
        
        private string descripcionField;
        
        private string datoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Dato {
            get {
                return this.datoField;
            }
            set {
                this.datoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wUsuario", Namespace="http://dordetia.com/webservices")]
    public class wUsuario {
        
        private string codUsuarioField;
        
        private string passwordField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CodUsuario {
            get {
                return this.codUsuarioField;
            }
            set {
                this.codUsuarioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaUsuarioInfo", Namespace="http://dordetia.com/webservices")]
    public class wRespuestaUsuarioInfo {
        
        private string respuestaField;
        
        private wError errorRespuestaField;
        
        private wUsuarioInfo infoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.respuestaField;
            }
            set {
                this.respuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.errorRespuestaField;
            }
            set {
                this.errorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public wUsuarioInfo Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wUsuarioInfo", Namespace="http://dordetia.com/webservices")]
    public class wUsuarioInfo {
        
        private string nombreField;
        
        private string eMailDestiField;
        
        private string passwordField;
        
        private int codEmpresaField;
        
        private int codDelegacionField;
        
        private string idiomaField;
        
        private string tipoRecField;
        
        private int origenCortaField;
        
        private int destinoCortaField;
        
        private int idCamionField;
        
        private int idChoferField;
        
        private int idProveedorField;
        
        private bool esDeTelterixField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EMailDesti {
            get {
                return this.eMailDestiField;
            }
            set {
                this.eMailDestiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int CodEmpresa {
            get {
                return this.codEmpresaField;
            }
            set {
                this.codEmpresaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int CodDelegacion {
            get {
                return this.codDelegacionField;
            }
            set {
                this.codDelegacionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Idioma {
            get {
                return this.idiomaField;
            }
            set {
                this.idiomaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string TipoRec {
            get {
                return this.tipoRecField;
            }
            set {
                this.tipoRecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int OrigenCorta {
            get {
                return this.origenCortaField;
            }
            set {
                this.origenCortaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int DestinoCorta {
            get {
                return this.destinoCortaField;
            }
            set {
                this.destinoCortaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int IdCamion {
            get {
                return this.idCamionField;
            }
            set {
                this.idCamionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int IdChofer {
            get {
                return this.idChoferField;
            }
            set {
                this.idChoferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public int IdProveedor {
            get {
                return this.idProveedorField;
            }
            set {
                this.idProveedorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public bool EsDeTelterix {
            get {
                return this.esDeTelterixField;
            }
            set {
                this.esDeTelterixField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaCamiones", Namespace="http://dordetia.com/webservices")]
    public class wRespuestaCamiones {
        
        private string respuestaField;
        
        private wError errorRespuestaField;
        
        private Camion[] camionesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.respuestaField;
            }
            set {
                this.respuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.errorRespuestaField;
            }
            set {
                this.errorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public Camion[] Camiones {
            get {
                return this.camionesField;
            }
            set {
                this.camionesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Camion", Namespace="http://dordetia.com/webservices")]
    public class Camion {
        
        private int idField;
        
        private string matriculaField;
        
        private string descripcioField;
        
        private string remolqueField;
        
        private string dataUltViatgeField;
        
        private string zonaUltViatgeField;
        
        private string poblaUltViatgeField;
        
        private string proveidorField;
        
        private Chofer[] choferesField;
        
        private string divisionField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Descripcio {
            get {
                return this.descripcioField;
            }
            set {
                this.descripcioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Remolque {
            get {
                return this.remolqueField;
            }
            set {
                this.remolqueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string DataUltViatge {
            get {
                return this.dataUltViatgeField;
            }
            set {
                this.dataUltViatgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ZonaUltViatge {
            get {
                return this.zonaUltViatgeField;
            }
            set {
                this.zonaUltViatgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string PoblaUltViatge {
            get {
                return this.poblaUltViatgeField;
            }
            set {
                this.poblaUltViatgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Proveidor {
            get {
                return this.proveidorField;
            }
            set {
                this.proveidorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public Chofer[] Choferes {
            get {
                return this.choferesField;
            }
            set {
                this.choferesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Division {
            get {
                return this.divisionField;
            }
            set {
                this.divisionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Chofer", Namespace="http://dordetia.com/webservices")]
    public class Chofer {
        
        private int idField;
        
        private string descripcioField;
        
        private string telefonField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Descripcio {
            get {
                return this.descripcioField;
            }
            set {
                this.descripcioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaZ", Namespace="http://dordetia.com/webservices")]
    public class wRespuestaZ {
        
        private string respuestaField;
        
        private wError errorRespuestaField;
        
        private ZDetalle[] zField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.respuestaField;
            }
            set {
                this.respuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.errorRespuestaField;
            }
            set {
                this.errorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ZDetalle[] Z {
            get {
                return this.zField;
            }
            set {
                this.zField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZDetalle", Namespace="http://dordetia.com/webservices")]
    public class ZDetalle {
        
        private int anodocField;
        
        private string nummovField;
        
        private string numOrdField;
        
        private string tipusMovField;
        
        private int transitsField;
        
        private string origenField;
        
        private string destiField;
        
        private string dataSortidaField;
        
        private string dataArrivadaField;
        
        private int numCotxesTotalField;
        
        private int cargaActivaField;
        
        private string horaRealLlegadaField;
        
        private string latLngDestiField;
        
        private bool controlCostesField;
        
        private int mensajesField;
        
        private bool averiasField;
        
        private bool realizadoField;
        
        private bool cMRField;
        
        private bool guiaTransporteField;
        
        private bool guiaRemisionField;
        
        private bool averiasXoferField;
        
        private bool conformeClienteField;
        
        private bool aceptadoField;
        
        private int codempField;
        
        private int coddelField;
        
        private string codoriField;
        
        private string numDocField;
        
        private string lideDocField;
        
        private string clienteField;
        
        private string destiFinalTotalField;
        
        private int numCargaField;
        
        private bool descargaEnPuntoIntermedioField;
        
        private string alturaCargaMaxField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Anodoc {
            get {
                return this.anodocField;
            }
            set {
                this.anodocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Nummov {
            get {
                return this.nummovField;
            }
            set {
                this.nummovField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string NumOrd {
            get {
                return this.numOrdField;
            }
            set {
                this.numOrdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string TipusMov {
            get {
                return this.tipusMovField;
            }
            set {
                this.tipusMovField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int Transits {
            get {
                return this.transitsField;
            }
            set {
                this.transitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Origen {
            get {
                return this.origenField;
            }
            set {
                this.origenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Desti {
            get {
                return this.destiField;
            }
            set {
                this.destiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string DataSortida {
            get {
                return this.dataSortidaField;
            }
            set {
                this.dataSortidaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string DataArrivada {
            get {
                return this.dataArrivadaField;
            }
            set {
                this.dataArrivadaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int NumCotxesTotal {
            get {
                return this.numCotxesTotalField;
            }
            set {
                this.numCotxesTotalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int CargaActiva {
            get {
                return this.cargaActivaField;
            }
            set {
                this.cargaActivaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string HoraRealLlegada {
            get {
                return this.horaRealLlegadaField;
            }
            set {
                this.horaRealLlegadaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string LatLngDesti {
            get {
                return this.latLngDestiField;
            }
            set {
                this.latLngDestiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public bool ControlCostes {
            get {
                return this.controlCostesField;
            }
            set {
                this.controlCostesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public int Mensajes {
            get {
                return this.mensajesField;
            }
            set {
                this.mensajesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public bool Averias {
            get {
                return this.averiasField;
            }
            set {
                this.averiasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public bool Realizado {
            get {
                return this.realizadoField;
            }
            set {
                this.realizadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public bool CMR {
            get {
                return this.cMRField;
            }
            set {
                this.cMRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public bool GuiaTransporte {
            get {
                return this.guiaTransporteField;
            }
            set {
                this.guiaTransporteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public bool GuiaRemision {
            get {
                return this.guiaRemisionField;
            }
            set {
                this.guiaRemisionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public bool AveriasXofer {
            get {
                return this.averiasXoferField;
            }
            set {
                this.averiasXoferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public bool ConformeCliente {
            get {
                return this.conformeClienteField;
            }
            set {
                this.conformeClienteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public bool Aceptado {
            get {
                return this.aceptadoField;
            }
            set {
                this.aceptadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public int Codemp {
            get {
                return this.codempField;
            }
            set {
                this.codempField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public int Coddel {
            get {
                return this.coddelField;
            }
            set {
                this.coddelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string Codori {
            get {
                return this.codoriField;
            }
            set {
                this.codoriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string NumDoc {
            get {
                return this.numDocField;
            }
            set {
                this.numDocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
        public string LideDoc {
            get {
                return this.lideDocField;
            }
            set {
                this.lideDocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string Cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string DestiFinalTotal {
            get {
                return this.destiFinalTotalField;
            }
            set {
                this.destiFinalTotalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public int NumCarga {
            get {
                return this.numCargaField;
            }
            set {
                this.numCargaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public bool DescargaEnPuntoIntermedio {
            get {
                return this.descargaEnPuntoIntermedioField;
            }
            set {
                this.descargaEnPuntoIntermedioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string AlturaCargaMax {
            get {
                return this.alturaCargaMaxField;
            }
            set {
                this.alturaCargaMaxField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaInfoViaje", Namespace="http://dordetia.com/webservices")]
    public class wRespuestaInfoViaje {
        
        private string respuestaField;
        
        private wError errorRespuestaField;
        
        private DetalleViaje detalleViajeField;
        
        private wLugar origenViajeField;
        
        private wLugar destinoViajeField;
        
        private wLugar destinoOSField;
        
        private CocheEnViaje[] cochesEnViajeField;
        
        private wInfoDescargaViajes infoDescargaViajesField;
        
        private CocheCargado[] infoCochesCargaField;
        
        private ArrayOfString paisOrigenDestinoAlturaMaxField;
        
        private bool viajeDeCargaRealizadoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.respuestaField;
            }
            set {
                this.respuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.errorRespuestaField;
            }
            set {
                this.errorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public DetalleViaje DetalleViaje {
            get {
                return this.detalleViajeField;
            }
            set {
                this.detalleViajeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public wLugar OrigenViaje {
            get {
                return this.origenViajeField;
            }
            set {
                this.origenViajeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public wLugar DestinoViaje {
            get {
                return this.destinoViajeField;
            }
            set {
                this.destinoViajeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public wLugar DestinoOS {
            get {
                return this.destinoOSField;
            }
            set {
                this.destinoOSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public CocheEnViaje[] CochesEnViaje {
            get {
                return this.cochesEnViajeField;
            }
            set {
                this.cochesEnViajeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public wInfoDescargaViajes InfoDescargaViajes {
            get {
                return this.infoDescargaViajesField;
            }
            set {
                this.infoDescargaViajesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public CocheCargado[] InfoCochesCarga {
            get {
                return this.infoCochesCargaField;
            }
            set {
                this.infoCochesCargaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public ArrayOfString PaisOrigenDestinoAlturaMax {
            get {
                return this.paisOrigenDestinoAlturaMaxField;
            }
            set {
                this.paisOrigenDestinoAlturaMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public bool ViajeDeCargaRealizado {
            get {
                return this.viajeDeCargaRealizadoField;
            }
            set {
                this.viajeDeCargaRealizadoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DetalleViaje", Namespace="http://dordetia.com/webservices")]
    public class DetalleViaje {
        
        private int anodocField;
        
        private int numMovField;
        
        private string numOrdField;
        
        private int idCamionField;
        
        private string descCamionField;
        
        private string tipusMovField;
        
        private int transitsField;
        
        private bool averiasField;
        
        private bool averiasChoferField;
        
        private bool realizadoField;
        
        private string fechaRealizadoField;
        
        private string fechaLlegadaField;
        
        private int numCargaField;
        
        private bool descargaEnPuntoIntermedioField;
        
        private bool cargaEnPuntoIntermedioField;
        
        private string tipoMovAntField;
        
        private string alturaCargaMaxField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Anodoc {
            get {
                return this.anodocField;
            }
            set {
                this.anodocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumMov {
            get {
                return this.numMovField;
            }
            set {
                this.numMovField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NumOrd {
            get {
                return this.numOrdField;
            }
            set {
                this.numOrdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int IdCamion {
            get {
                return this.idCamionField;
            }
            set {
                this.idCamionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string DescCamion {
            get {
                return this.descCamionField;
            }
            set {
                this.descCamionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string TipusMov {
            get {
                return this.tipusMovField;
            }
            set {
                this.tipusMovField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int Transits {
            get {
                return this.transitsField;
            }
            set {
                this.transitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public bool Averias {
            get {
                return this.averiasField;
            }
            set {
                this.averiasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public bool AveriasChofer {
            get {
                return this.averiasChoferField;
            }
            set {
                this.averiasChoferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool Realizado {
            get {
                return this.realizadoField;
            }
            set {
                this.realizadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string FechaRealizado {
            get {
                return this.fechaRealizadoField;
            }
            set {
                this.fechaRealizadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string FechaLlegada {
            get {
                return this.fechaLlegadaField;
            }
            set {
                this.fechaLlegadaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public int NumCarga {
            get {
                return this.numCargaField;
            }
            set {
                this.numCargaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public bool DescargaEnPuntoIntermedio {
            get {
                return this.descargaEnPuntoIntermedioField;
            }
            set {
                this.descargaEnPuntoIntermedioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public bool CargaEnPuntoIntermedio {
            get {
                return this.cargaEnPuntoIntermedioField;
            }
            set {
                this.cargaEnPuntoIntermedioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string TipoMovAnt {
            get {
                return this.tipoMovAntField;
            }
            set {
                this.tipoMovAntField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string AlturaCargaMax {
            get {
                return this.alturaCargaMaxField;
            }
            set {
                this.alturaCargaMaxField = value;
            }
        }
    }
}
