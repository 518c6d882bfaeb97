namespace Daldeno.Teste.sfltesteservice {
    using System.Data;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContratoWeb", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Sfl")]
    public class ContratoWeb : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Data.DataTable[] tableField;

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
        public System.Data.DataTable[] table {
            get {
                return this.tableField;
            }
            set {
                if ((object.ReferenceEquals(this.tableField, value) != true)) {
                    this.tableField = value;
                    this.RaisePropertyChanged("table");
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

namespace Daldeno.Teste.sfltesteservice {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SFLServiceClient : System.ServiceModel.ClientBase<Daldeno.Teste.sfltesteservice.ISFLService>, Daldeno.Teste.sfltesteservice.ISFLService {
        
        public SFLServiceClient() {
        }
        
        public SFLServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SFLServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SFLServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SFLServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetInformacao(string user, string pass, string[] arq) {
            return base.Channel.GetInformacao(user, pass, arq);
        }
        
        public string SetInformacao(string user, string pass, string dados) {
            return base.Channel.SetInformacao(user, pass, dados);
        }
        
        public ContratoWeb GetInformacaoWeb(string user, string pass, string banco, int codEmitente, string dados) {
            return base.Channel.GetInformacaoWeb(user, pass, banco, codEmitente, dados);
        }
        
        public void SetInformacaoWeb(string user, string pass, string dados) {
            base.Channel.SetInformacaoWeb(user, pass, dados);
        }

        public void SetInformacaoGps(string user, string pass, string dados)
        {
            base.Channel.SetInformacaoGps(user, pass, dados);
        }

        public string GetInformacaoGps(string user, string pass, string dados)
        {
            return base.Channel.GetInformacaoGps(user, pass, dados);
        }
    }
}
