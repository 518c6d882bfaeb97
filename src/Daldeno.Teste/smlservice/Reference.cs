namespace Daldeno.Teste.smlservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Meta", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Sml")]
    public class Meta : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodCanalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodRegiaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodSetorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodSubCanalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PrecoMetaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VolMetaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VolMetaAddField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodArea {
            get {
                return this.CodAreaField;
            }
            set {
                if ((this.CodAreaField.Equals(value) != true)) {
                    this.CodAreaField = value;
                    this.RaisePropertyChanged("CodArea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodCanal {
            get {
                return this.CodCanalField;
            }
            set {
                if ((this.CodCanalField.Equals(value) != true)) {
                    this.CodCanalField = value;
                    this.RaisePropertyChanged("CodCanal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodRegiao {
            get {
                return this.CodRegiaoField;
            }
            set {
                if ((this.CodRegiaoField.Equals(value) != true)) {
                    this.CodRegiaoField = value;
                    this.RaisePropertyChanged("CodRegiao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodSetor {
            get {
                return this.CodSetorField;
            }
            set {
                if ((this.CodSetorField.Equals(value) != true)) {
                    this.CodSetorField = value;
                    this.RaisePropertyChanged("CodSetor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodSubCanal {
            get {
                return this.CodSubCanalField;
            }
            set {
                if ((this.CodSubCanalField.Equals(value) != true)) {
                    this.CodSubCanalField = value;
                    this.RaisePropertyChanged("CodSubCanal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItCodigo {
            get {
                return this.ItCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.ItCodigoField, value) != true)) {
                    this.ItCodigoField = value;
                    this.RaisePropertyChanged("ItCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Periodo {
            get {
                return this.PeriodoField;
            }
            set {
                if ((this.PeriodoField.Equals(value) != true)) {
                    this.PeriodoField = value;
                    this.RaisePropertyChanged("Periodo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrecoMeta {
            get {
                return this.PrecoMetaField;
            }
            set {
                if ((this.PrecoMetaField.Equals(value) != true)) {
                    this.PrecoMetaField = value;
                    this.RaisePropertyChanged("PrecoMeta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VolMeta {
            get {
                return this.VolMetaField;
            }
            set {
                if ((this.VolMetaField.Equals(value) != true)) {
                    this.VolMetaField = value;
                    this.RaisePropertyChanged("VolMeta");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VolMetaAdd {
            get {
                return this.VolMetaAddField;
            }
            set {
                if ((this.VolMetaAddField.Equals(value) != true)) {
                    this.VolMetaAddField = value;
                    this.RaisePropertyChanged("VolMetaAdd");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace Daldeno.Teste.smlservice {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AcessoProgressClient : System.ServiceModel.ClientBase<Daldeno.Teste.smlservice.IAcessoProgress>, Daldeno.Teste.smlservice.IAcessoProgress {
        
        public AcessoProgressClient() {
        }
        
        public AcessoProgressClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AcessoProgressClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AcessoProgressClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AcessoProgressClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void ExportarMetasSQLProgress(System.DateTime periodo, string empresa) {
            base.Channel.ExportarMetasSQLProgress(periodo, empresa);
        }

        public void SalvarMetaAddProgress(Daldeno.Teste.smlservice.Meta meta, string empresa)
        {
            base.Channel.SalvarMetaAddProgress(meta, empresa);
        }

        public void SalvarAlteracaoMetaProgress(Daldeno.Teste.smlservice.Meta meta, string empresa)
        {
            base.Channel.SalvarAlteracaoMetaProgress(meta, empresa);
        }

        public void SalvarAlteracaoPrecoMetaProgress(Daldeno.Teste.smlservice.Meta meta, string empresa)
        {
            base.Channel.SalvarAlteracaoPrecoMetaProgress(meta, empresa);
        }
    }
}
