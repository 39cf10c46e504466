namespace WsGestflota {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wLugar", Namespace="http://fleetvendor.example/webservices")]
    public partial class wLugar {
        
        private int IdPoblacionField;
        
        private string PersonaField;
        
        private string PaisField;
        
        private string ProvinciaField;
        
        private string DireccionField;
        
        private string CodPosField;
        
        private string TelefonoField;
        
        private string ContactoField;
        
        private string HorarioField;
        
        private int CodcucField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdPoblacion {
            get {
                return this.IdPoblacionField;
            }
            set {
                this.IdPoblacionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Persona {
            get {
                return this.PersonaField;
            }
            set {
                this.PersonaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Pais {
            get {
                return this.PaisField;
            }
            set {
                this.PaisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Provincia {
            get {
                return this.ProvinciaField;
            }
            set {
                this.ProvinciaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Direccion {
            get {
                return this.DireccionField;
            }
            set {
                this.DireccionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string CodPos {
            get {
                return this.CodPosField;
            }
            set {
                this.CodPosField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Telefono {
            get {
                return this.TelefonoField;
            }
            set {
                this.TelefonoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Contacto {
            get {
                return this.ContactoField;
            }
            set {
                this.ContactoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Horario {
            get {
                return this.HorarioField;
            }
            set {
                this.HorarioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int Codcuc {
            get {
                return this.CodcucField;
            }
            set {
                this.CodcucField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wInfoDescargaViajes", Namespace="http://fleetvendor.example/webservices")]
    public partial class wInfoDescargaViajes {
        
        private string NombreCamionField;
        
        private int TotalCochesField;
        
        private ArrayOfWInfoDetalleViajes DetallesViajeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NombreCamion {
            get {
                return this.NombreCamionField;
            }
            set {
                this.NombreCamionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalCoches {
            get {
                return this.TotalCochesField;
            }
            set {
                this.TotalCochesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfWInfoDetalleViajes DetallesViaje {
            get {
                return this.DetallesViajeField;
            }
            set {
                this.DetallesViajeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CocheEnViaje", Namespace="http://fleetvendor.example/webservices")]
    public partial class CocheEnViaje {
        
        private int CodempField;
        
        private int CoddelField;
        
        private string CodoriField;
        
        private int AnodocField;
        
        private int NumdocField;
        
        private int LidedocField;
        
        private int SubLidedocField;
        
        private string TipusMovField;
        
        private string ModelCotxeField;
        
        private string ColorField;
        
        private string MatriculaField;
        
        private string ChasisField;
        
        private string PackingListField;
        
        private string NumLoteField;
        
        private bool RealizadoField;
        
        private string FechaRealizadoField;
        
        private bool AveriasField;
        
        private bool AveriasXoferField;
        
        private string DescAveriasXoferField;
        
        private string AChasisField;
        
        private int FotosField;
        
        private string ObsFacturaField;
        
        private bool ModificadoPorChoferField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Codemp {
            get {
                return this.CodempField;
            }
            set {
                this.CodempField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int Coddel {
            get {
                return this.CoddelField;
            }
            set {
                this.CoddelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Codori {
            get {
                return this.CodoriField;
            }
            set {
                this.CodoriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int Anodoc {
            get {
                return this.AnodocField;
            }
            set {
                this.AnodocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int Numdoc {
            get {
                return this.NumdocField;
            }
            set {
                this.NumdocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int Lidedoc {
            get {
                return this.LidedocField;
            }
            set {
                this.LidedocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int SubLidedoc {
            get {
                return this.SubLidedocField;
            }
            set {
                this.SubLidedocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string TipusMov {
            get {
                return this.TipusMovField;
            }
            set {
                this.TipusMovField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string ModelCotxe {
            get {
                return this.ModelCotxeField;
            }
            set {
                this.ModelCotxeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Color {
            get {
                return this.ColorField;
            }
            set {
                this.ColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Matricula {
            get {
                return this.MatriculaField;
            }
            set {
                this.MatriculaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Chasis {
            get {
                return this.ChasisField;
            }
            set {
                this.ChasisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string PackingList {
            get {
                return this.PackingListField;
            }
            set {
                this.PackingListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string NumLote {
            get {
                return this.NumLoteField;
            }
            set {
                this.NumLoteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public bool Realizado {
            get {
                return this.RealizadoField;
            }
            set {
                this.RealizadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string FechaRealizado {
            get {
                return this.FechaRealizadoField;
            }
            set {
                this.FechaRealizadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public bool Averias {
            get {
                return this.AveriasField;
            }
            set {
                this.AveriasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public bool AveriasXofer {
            get {
                return this.AveriasXoferField;
            }
            set {
                this.AveriasXoferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string DescAveriasXofer {
            get {
                return this.DescAveriasXoferField;
            }
            set {
                this.DescAveriasXoferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string AChasis {
            get {
                return this.AChasisField;
            }
            set {
                this.AChasisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public int Fotos {
            get {
                return this.FotosField;
            }
            set {
                this.FotosField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string ObsFactura {
            get {
                return this.ObsFacturaField;
            }
            set {
                this.ObsFacturaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public bool ModificadoPorChofer {
            get {
                return this.ModificadoPorChoferField;
            }
            set {
                this.ModificadoPorChoferField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CocheCargado", Namespace="http://fleetvendor.example/webservices")]
    public partial class CocheCargado {
        
        private string ModeloField;
        
        private string ChasisField;
        
        private string MatriculaField;
        
        private int NumCargaField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Modelo {
            get {
                return this.ModeloField;
            }
            set {
                this.ModeloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Chasis {
            get {
                return this.ChasisField;
            }
            set {
                this.ChasisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Matricula {
            get {
                return this.MatriculaField;
            }
            set {
                this.MatriculaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int NumCarga {
            get {
                return this.NumCargaField;
            }
            set {
                this.NumCargaField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://fleetvendor.example/webservices", ItemName="string")]
    public partial class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfWInfoDetalleViajes", Namespace="http://fleetvendor.example/webservices", ItemName="wInfoDetalleViajes")]
    public partial class ArrayOfWInfoDetalleViajes : System.Collections.Generic.List<wInfoDetalleViajes> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wInfoDetalleViajes", Namespace="http://fleetvendor.example/webservices")]
    public partial class wInfoDetalleViajes {
        
        private string ViajesField;
        
        private string OrdenesField;
        
        private wLugar CargaEnField;
        
        private wLugar DescargaEnField;
        
        private string BastidoresField;
        
        private string MatriculasField;
        
        private string ModelosField;
        
        private string NumCargasField;
        
        private string CochesConAveriasField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Viajes {
            get {
                return this.ViajesField;
            }
            set {
                this.ViajesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Ordenes {
            get {
                return this.OrdenesField;
            }
            set {
                this.OrdenesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public wLugar CargaEn {
            get {
                return this.CargaEnField;
            }
            set {
                this.CargaEnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public wLugar DescargaEn {
            get {
                return this.DescargaEnField;
            }
            set {
                this.DescargaEnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Bastidores {
            get {
                return this.BastidoresField;
            }
            set {
                this.BastidoresField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Matriculas {
            get {
                return this.MatriculasField;
            }
            set {
                this.MatriculasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Modelos {
            get {
                return this.ModelosField;
            }
            set {
                this.ModelosField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string NumCargas {
            get {
                return this.NumCargasField;
            }
            set {
                this.NumCargasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string CochesConAverias {
            get {
                return this.CochesConAveriasField;
            }
            set {
                this.CochesConAveriasField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaCochesEnViaje", Namespace="http://fleetvendor.example/webservices")]
    public partial class wRespuestaCochesEnViaje {
        
        private string RespuestaField;
        
        private wError ErrorRespuestaField;
        
        private CocheEnViaje[] CochesEnViajeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.RespuestaField;
            }
            set {
                this.RespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.ErrorRespuestaField;
            }
            set {
                this.ErrorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public CocheEnViaje[] CochesEnViaje {
            get {
                return this.CochesEnViajeField;
            }
            set {
                this.CochesEnViajeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccionCocheEnViaje", Namespace="http://fleetvendor.example/webservices")]
    public partial class AccionCocheEnViaje {
        
        private int CodempField;
        
        private int CoddelField;
        
        private string CodoriField;
        
        private int AnodocField;
        
        private int NumdocField;
        
        private int LidedocField;
        
        private int SubLidedocField;
        
        private string TipusMovField;
        
        private bool RealizadoField;
        
        private bool AveriasXoferField;
        
        private string DescAveriasXoferField;
        
        private string AChasisField;
        
        private string ModelCField;
        
        private string ColorCField;
        
        private string ModelCarField;
        
        private string MatriculaCField;
        
        private string PackingListCField;
        
        private string NumLoteCField;
        
        private System.Nullable<bool> ModificadoPorChoferField;
        
        private string CamposModificadosPorChoferField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Codemp {
            get {
                return this.CodempField;
            }
            set {
                this.CodempField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int Coddel {
            get {
                return this.CoddelField;
            }
            set {
                this.CoddelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Codori {
            get {
                return this.CodoriField;
            }
            set {
                this.CodoriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int Anodoc {
            get {
                return this.AnodocField;
            }
            set {
                this.AnodocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int Numdoc {
            get {
                return this.NumdocField;
            }
            set {
                this.NumdocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int Lidedoc {
            get {
                return this.LidedocField;
            }
            set {
                this.LidedocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int SubLidedoc {
            get {
                return this.SubLidedocField;
            }
            set {
                this.SubLidedocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string TipusMov {
            get {
                return this.TipusMovField;
            }
            set {
                this.TipusMovField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public bool Realizado {
            get {
                return this.RealizadoField;
            }
            set {
                this.RealizadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool AveriasXofer {
            get {
                return this.AveriasXoferField;
            }
            set {
                this.AveriasXoferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string DescAveriasXofer {
            get {
                return this.DescAveriasXoferField;
            }
            set {
                this.DescAveriasXoferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string AChasis {
            get {
                return this.AChasisField;
            }
            set {
                this.AChasisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string ModelC {
            get {
                return this.ModelCField;
            }
            set {
                this.ModelCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string ColorC {
            get {
                return this.ColorCField;
            }
            set {
                this.ColorCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string ModelCar {
            get {
                return this.ModelCarField;
            }
            set {
                this.ModelCarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string MatriculaC {
            get {
                return this.MatriculaCField;
            }
            set {
                this.MatriculaCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string PackingListC {
            get {
                return this.PackingListCField;
            }
            set {
                this.PackingListCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string NumLoteC {
            get {
                return this.NumLoteCField;
            }
            set {
                this.NumLoteCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public System.Nullable<bool> ModificadoPorChofer {
            get {
                return this.ModificadoPorChoferField;
            }
            set {
                this.ModificadoPorChoferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string CamposModificadosPorChofer {
            get {
                return this.CamposModificadosPorChoferField;
            }
            set {
                this.CamposModificadosPorChoferField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaMensajes", Namespace="http://fleetvendor.example/webservices")]
    public partial class wRespuestaMensajes {
        
        private string RespuestaField;
        
        private wError ErrorRespuestaField;
        
        private Mensaje[] MensajesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.RespuestaField;
            }
            set {
                this.RespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.ErrorRespuestaField;
            }
            set {
                this.ErrorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public Mensaje[] Mensajes {
            get {
                return this.MensajesField;
            }
            set {
                this.MensajesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Mensaje", Namespace="http://fleetvendor.example/webservices")]
    public partial class Mensaje {
        
        private int IdMensajeField;
        
        private string UsuarioAPPField;
        
        private string UsuarioExploField;
        
        private string TextoField;
        
        private bool LeidoField;
        
        private string FechaAltaField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdMensaje {
            get {
                return this.IdMensajeField;
            }
            set {
                this.IdMensajeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UsuarioAPP {
            get {
                return this.UsuarioAPPField;
            }
            set {
                this.UsuarioAPPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UsuarioExplo {
            get {
                return this.UsuarioExploField;
            }
            set {
                this.UsuarioExploField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Texto {
            get {
                return this.TextoField;
            }
            set {
                this.TextoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public bool Leido {
            get {
                return this.LeidoField;
            }
            set {
                this.LeidoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string FechaAlta {
            get {
                return this.FechaAltaField;
            }
            set {
                this.FechaAltaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaAltaMensaje", Namespace="http://fleetvendor.example/webservices")]
    public partial class wRespuestaAltaMensaje {
        
        private string RespuestaField;
        
        private wError ErrorRespuestaField;
        
        private int IdMensajeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.RespuestaField;
            }
            set {
                this.RespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.ErrorRespuestaField;
            }
            set {
                this.ErrorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int IdMensaje {
            get {
                return this.IdMensajeField;
            }
            set {
                this.IdMensajeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaMensaje", Namespace="http://fleetvendor.example/webservices")]
    public partial class wRespuestaMensaje {
        
        private string RespuestaField;
        
        private wError ErrorRespuestaField;
        
        private Mensaje MensajeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.RespuestaField;
            }
            set {
                this.RespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.ErrorRespuestaField;
            }
            set {
                this.ErrorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public Mensaje Mensaje {
            get {
                return this.MensajeField;
            }
            set {
                this.MensajeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppVersionInfo", Namespace="http://fleetvendor.example/webservices")]
    public partial class AppVersionInfo {
        
        private bool ForceUpdateField;
        
        private string ReleaseNotesField;
        
        private int VersionCodeField;
        
        private string VersionNameField;
        
        private string AndroiURLField;
        
        private string iOSURLField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ForceUpdate {
            get {
                return this.ForceUpdateField;
            }
            set {
                this.ForceUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ReleaseNotes {
            get {
                return this.ReleaseNotesField;
            }
            set {
                this.ReleaseNotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionCode {
            get {
                return this.VersionCodeField;
            }
            set {
                this.VersionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string VersionName {
            get {
                return this.VersionNameField;
            }
            set {
                this.VersionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AndroiURL {
            get {
                return this.AndroiURLField;
            }
            set {
                this.AndroiURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string iOSURL {
            get {
                return this.iOSURLField;
            }
            set {
                this.iOSURLField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaTarjetas", Namespace="http://fleetvendor.example/webservices")]
    public partial class wRespuestaTarjetas {
        
        private string RespuestaField;
        
        private wError ErrorRespuestaField;
        
        private Tarjeta[] TarjetasField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.RespuestaField;
            }
            set {
                this.RespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.ErrorRespuestaField;
            }
            set {
                this.ErrorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public Tarjeta[] Tarjetas {
            get {
                return this.TarjetasField;
            }
            set {
                this.TarjetasField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tarjeta", Namespace="http://fleetvendor.example/webservices")]
    public partial class Tarjeta {
        
        private string NomField;
        
        private string PinField;
        
        private string MatriculaVehField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Nom {
            get {
                return this.NomField;
            }
            set {
                this.NomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Pin {
            get {
                return this.PinField;
            }
            set {
                this.PinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string MatriculaVeh {
            get {
                return this.MatriculaVehField;
            }
            set {
                this.MatriculaVehField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="wRespuestaSeguros", Namespace="http://fleetvendor.example/webservices")]
    public partial class wRespuestaSeguros {
        
        private string RespuestaField;
        
        private wError ErrorRespuestaField;
        
        private string MatriculaCamionField;
        
        private Seguro[] SegurosField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Respuesta {
            get {
                return this.RespuestaField;
            }
            set {
                this.RespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public wError ErrorRespuesta {
            get {
                return this.ErrorRespuestaField;
            }
            set {
                this.ErrorRespuestaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string MatriculaCamion {
            get {
                return this.MatriculaCamionField;
            }
            set {
                this.MatriculaCamionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public Seguro[] Seguros {
            get {
                return this.SegurosField;
            }
            set {
                this.SegurosField = value;
            }
        }
    }
}
