namespace WsGestflota {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Seguro", Namespace="http://fleetvendor.example/webservices")]
    public partial class Seguro {
        
        private string TipoField;
        
        private string CompaniaField;
        
        private string NumPolizaField;
        
        private string FechaVencimientoField;
        
        private string MatriculaVehField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                this.TipoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Compania {
            get {
                return this.CompaniaField;
            }
            set {
                this.CompaniaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string NumPoliza {
            get {
                return this.NumPolizaField;
            }
            set {
                this.NumPolizaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string FechaVencimiento {
            get {
                return this.FechaVencimientoField;
            }
            set {
                this.FechaVencimientoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoDispositivo", Namespace="http://fleetvendor.example/webservices")]
    public partial class InfoDispositivo {
        
        private string NombreField;
        
        private string ModeloField;
        
        private string MarcaField;
        
        private string VersionAppField;
        
        private string VersionSDKField;
        
        private string PlataformaField;
        
        private string TipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Nombre {
            get {
                return this.NombreField;
            }
            set {
                this.NombreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Modelo {
            get {
                return this.ModeloField;
            }
            set {
                this.ModeloField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Marca {
            get {
                return this.MarcaField;
            }
            set {
                this.MarcaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string VersionApp {
            get {
                return this.VersionAppField;
            }
            set {
                this.VersionAppField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string VersionSDK {
            get {
                return this.VersionSDKField;
            }
            set {
                this.VersionSDKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Plataforma {
            get {
                return this.PlataformaField;
            }
            set {
                this.PlataformaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                this.TipoField = value;
            }
        }
    }
}
