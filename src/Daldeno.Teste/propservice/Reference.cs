namespace Daldeno.Teste.propservice {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
    [System.SerializableAttribute()]
    public class WsFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string excecaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string metodoField;
        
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
        public string excecao {
            get {
                return this.excecaoField;
            }
            set {
                if ((object.ReferenceEquals(this.excecaoField, value) != true)) {
                    this.excecaoField = value;
                    this.RaisePropertyChanged("excecao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string metodo {
            get {
                return this.metodoField;
            }
            set {
                if ((object.ReferenceEquals(this.metodoField, value) != true)) {
                    this.metodoField = value;
                    this.RaisePropertyChanged("metodo");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WsTable", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
    [System.SerializableAttribute()]
    public class WsTable : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Data.DataTable tableField;
        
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
        public System.Data.DataTable table {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WsProposta", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
    [System.SerializableAttribute()]
    public class WsProposta : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int codEmitenteDestinoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int codEmitenteOrigemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int codRepField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataEntregaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataPropostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataReagendamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataValidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string formaAtendimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string horaFimEntregaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string horaIniEntregaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string localEntregaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string obsPropostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Daldeno.Teste.propservice.WsSubProposta[] subPropostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoFreteField;
        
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
        public int codEmitenteDestino {
            get {
                return this.codEmitenteDestinoField;
            }
            set {
                if ((this.codEmitenteDestinoField.Equals(value) != true)) {
                    this.codEmitenteDestinoField = value;
                    this.RaisePropertyChanged("codEmitenteDestino");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int codEmitenteOrigem {
            get {
                return this.codEmitenteOrigemField;
            }
            set {
                if ((this.codEmitenteOrigemField.Equals(value) != true)) {
                    this.codEmitenteOrigemField = value;
                    this.RaisePropertyChanged("codEmitenteOrigem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int codRep {
            get {
                return this.codRepField;
            }
            set {
                if ((this.codRepField.Equals(value) != true)) {
                    this.codRepField = value;
                    this.RaisePropertyChanged("codRep");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dataEntrega {
            get {
                return this.dataEntregaField;
            }
            set {
                if ((this.dataEntregaField.Equals(value) != true)) {
                    this.dataEntregaField = value;
                    this.RaisePropertyChanged("dataEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dataProposta {
            get {
                return this.dataPropostaField;
            }
            set {
                if ((this.dataPropostaField.Equals(value) != true)) {
                    this.dataPropostaField = value;
                    this.RaisePropertyChanged("dataProposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dataReagendamento {
            get {
                return this.dataReagendamentoField;
            }
            set {
                if ((this.dataReagendamentoField.Equals(value) != true)) {
                    this.dataReagendamentoField = value;
                    this.RaisePropertyChanged("dataReagendamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dataValidade {
            get {
                return this.dataValidadeField;
            }
            set {
                if ((this.dataValidadeField.Equals(value) != true)) {
                    this.dataValidadeField = value;
                    this.RaisePropertyChanged("dataValidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string formaAtendimento {
            get {
                return this.formaAtendimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.formaAtendimentoField, value) != true)) {
                    this.formaAtendimentoField = value;
                    this.RaisePropertyChanged("formaAtendimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string horaFimEntrega {
            get {
                return this.horaFimEntregaField;
            }
            set {
                if ((object.ReferenceEquals(this.horaFimEntregaField, value) != true)) {
                    this.horaFimEntregaField = value;
                    this.RaisePropertyChanged("horaFimEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string horaIniEntrega {
            get {
                return this.horaIniEntregaField;
            }
            set {
                if ((object.ReferenceEquals(this.horaIniEntregaField, value) != true)) {
                    this.horaIniEntregaField = value;
                    this.RaisePropertyChanged("horaIniEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string localEntrega {
            get {
                return this.localEntregaField;
            }
            set {
                if ((object.ReferenceEquals(this.localEntregaField, value) != true)) {
                    this.localEntregaField = value;
                    this.RaisePropertyChanged("localEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string obsProposta {
            get {
                return this.obsPropostaField;
            }
            set {
                if ((object.ReferenceEquals(this.obsPropostaField, value) != true)) {
                    this.obsPropostaField = value;
                    this.RaisePropertyChanged("obsProposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Daldeno.Teste.propservice.WsSubProposta[] subProposta {
            get {
                return this.subPropostaField;
            }
            set {
                if ((object.ReferenceEquals(this.subPropostaField, value) != true)) {
                    this.subPropostaField = value;
                    this.RaisePropertyChanged("subProposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tipoFrete {
            get {
                return this.tipoFreteField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoFreteField, value) != true)) {
                    this.tipoFreteField = value;
                    this.RaisePropertyChanged("tipoFrete");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WsSubProposta", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
    [System.SerializableAttribute()]
    public class WsSubProposta : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int codCondPagtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codEstabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int codFormaPagtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Daldeno.Teste.propservice.WsItemSubProposta[] itensSubPropostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int nrPedidoEmitenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string obsNfeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string obsPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal vlTotSubPropostaField;
        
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
        public int codCondPagto {
            get {
                return this.codCondPagtoField;
            }
            set {
                if ((this.codCondPagtoField.Equals(value) != true)) {
                    this.codCondPagtoField = value;
                    this.RaisePropertyChanged("codCondPagto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codEmpresa {
            get {
                return this.codEmpresaField;
            }
            set {
                if ((object.ReferenceEquals(this.codEmpresaField, value) != true)) {
                    this.codEmpresaField = value;
                    this.RaisePropertyChanged("codEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codEstabel {
            get {
                return this.codEstabelField;
            }
            set {
                if ((object.ReferenceEquals(this.codEstabelField, value) != true)) {
                    this.codEstabelField = value;
                    this.RaisePropertyChanged("codEstabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int codFormaPagto {
            get {
                return this.codFormaPagtoField;
            }
            set {
                if ((this.codFormaPagtoField.Equals(value) != true)) {
                    this.codFormaPagtoField = value;
                    this.RaisePropertyChanged("codFormaPagto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Daldeno.Teste.propservice.WsItemSubProposta[] itensSubProposta {
            get {
                return this.itensSubPropostaField;
            }
            set {
                if ((object.ReferenceEquals(this.itensSubPropostaField, value) != true)) {
                    this.itensSubPropostaField = value;
                    this.RaisePropertyChanged("itensSubProposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int nrPedidoEmitente {
            get {
                return this.nrPedidoEmitenteField;
            }
            set {
                if ((this.nrPedidoEmitenteField.Equals(value) != true)) {
                    this.nrPedidoEmitenteField = value;
                    this.RaisePropertyChanged("nrPedidoEmitente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string obsNfe {
            get {
                return this.obsNfeField;
            }
            set {
                if ((object.ReferenceEquals(this.obsNfeField, value) != true)) {
                    this.obsNfeField = value;
                    this.RaisePropertyChanged("obsNfe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string obsPedido {
            get {
                return this.obsPedidoField;
            }
            set {
                if ((object.ReferenceEquals(this.obsPedidoField, value) != true)) {
                    this.obsPedidoField = value;
                    this.RaisePropertyChanged("obsPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal vlTotSubProposta {
            get {
                return this.vlTotSubPropostaField;
            }
            set {
                if ((this.vlTotSubPropostaField.Equals(value) != true)) {
                    this.vlTotSubPropostaField = value;
                    this.RaisePropertyChanged("vlTotSubProposta");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WsItemSubProposta", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
    [System.SerializableAttribute()]
    public class WsItemSubProposta : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataValidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string itCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nrTabPreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal precoUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int qtdCaixaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal qtdKgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sequenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoPrecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal totalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unFaturamentoField;
        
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
        public System.DateTime dataValidade {
            get {
                return this.dataValidadeField;
            }
            set {
                if ((this.dataValidadeField.Equals(value) != true)) {
                    this.dataValidadeField = value;
                    this.RaisePropertyChanged("dataValidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string itCodigo {
            get {
                return this.itCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.itCodigoField, value) != true)) {
                    this.itCodigoField = value;
                    this.RaisePropertyChanged("itCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nrTabPre {
            get {
                return this.nrTabPreField;
            }
            set {
                if ((object.ReferenceEquals(this.nrTabPreField, value) != true)) {
                    this.nrTabPreField = value;
                    this.RaisePropertyChanged("nrTabPre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal precoUnit {
            get {
                return this.precoUnitField;
            }
            set {
                if ((this.precoUnitField.Equals(value) != true)) {
                    this.precoUnitField = value;
                    this.RaisePropertyChanged("precoUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int qtdCaixa {
            get {
                return this.qtdCaixaField;
            }
            set {
                if ((this.qtdCaixaField.Equals(value) != true)) {
                    this.qtdCaixaField = value;
                    this.RaisePropertyChanged("qtdCaixa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal qtdKg {
            get {
                return this.qtdKgField;
            }
            set {
                if ((this.qtdKgField.Equals(value) != true)) {
                    this.qtdKgField = value;
                    this.RaisePropertyChanged("qtdKg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int sequencia {
            get {
                return this.sequenciaField;
            }
            set {
                if ((this.sequenciaField.Equals(value) != true)) {
                    this.sequenciaField = value;
                    this.RaisePropertyChanged("sequencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tipoPreco {
            get {
                return this.tipoPrecoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoPrecoField, value) != true)) {
                    this.tipoPrecoField = value;
                    this.RaisePropertyChanged("tipoPreco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal total {
            get {
                return this.totalField;
            }
            set {
                if ((this.totalField.Equals(value) != true)) {
                    this.totalField = value;
                    this.RaisePropertyChanged("total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string unFaturamento {
            get {
                return this.unFaturamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.unFaturamentoField, value) != true)) {
                    this.unFaturamentoField = value;
                    this.RaisePropertyChanged("unFaturamento");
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<IService>, IService
    {
        
        public ServiceClient()
        {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public int autentica(string userName, string password)
        {
            return base.Channel.autentica(userName, password);
        }
        
        public Daldeno.Teste.propservice.WsTable getClientes()
        {
            return base.Channel.getClientes();
        }
        
        public Daldeno.Teste.propservice.WsTable getRoteiro()
        {
            return base.Channel.getRoteiro();
        }
        
        public Daldeno.Teste.propservice.WsTable getIndicadoresDia()
        {
            return base.Channel.getIndicadoresDia();
        }
        
        public Daldeno.Teste.propservice.WsTable getClienteInfoAdicional(int codEmitente)
        {
            return base.Channel.getClienteInfoAdicional(codEmitente);
        }
        
        public Daldeno.Teste.propservice.WsTable getClienteContatos(int codEmitente)
        {
            return base.Channel.getClienteContatos(codEmitente);
        }
        
        public Daldeno.Teste.propservice.WsTable getClienteEnderecosEntrega(int codEmitente)
        {
            return base.Channel.getClienteEnderecosEntrega(codEmitente);
        }
        
        public Daldeno.Teste.propservice.WsTable getClienteInfoAdicionalFinanc(int codEmitente)
        {
            return base.Channel.getClienteInfoAdicionalFinanc(codEmitente);
        }
        
        public Daldeno.Teste.propservice.WsTable getEstabelec(string empresa)
        {
            return base.Channel.getEstabelec(empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getClienteTitulos(int codEmitente, string empresa)
        {
            return base.Channel.getClienteTitulos(codEmitente, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getClienteCredito(int codEmitente, string empresa)
        {
            return base.Channel.getClienteCredito(codEmitente, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getClienteTabelaPreco(int codEmitente, string empresa)
        {
            return base.Channel.getClienteTabelaPreco(codEmitente, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getClientePrecosPromo(int codEmitente, string empresa)
        {
            return base.Channel.getClientePrecosPromo(codEmitente, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getClienteVisitas(int codEmitente, string empresa)
        {
            return base.Channel.getClienteVisitas(codEmitente, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getPedidos(int codEmitente, string empresa)
        {
            return base.Channel.getPedidos(codEmitente, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getItensPedidos(int codEmitente, string empresa)
        {
            return base.Channel.getItensPedidos(codEmitente, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getIndicadores()
        {
            return base.Channel.getIndicadores();
        }
        
        public Daldeno.Teste.propservice.WsTable getItensHistorico(int codEmitente, string codEstabel, string nrTabPre, System.DateTime periodo, string empresa)
        {
            return base.Channel.getItensHistorico(codEmitente, codEstabel, nrTabPre, periodo, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getItensPropostaEmPause(int codEmitente, string codEstabel, string nrTabPre, System.DateTime periodo, string idProposta, string empresa)
        {
            return base.Channel.getItensPropostaEmPause(codEmitente, codEstabel, nrTabPre, periodo, idProposta, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getItem(int codEmitente, string codEstabel, string nrTabPre, string itCodigo, System.DateTime periodo, string empresa)
        {
            return base.Channel.getItem(codEmitente, codEstabel, nrTabPre, itCodigo, periodo, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getItemPreco(string empresa)
        {
            return base.Channel.getItemPreco(empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getItemDisp(System.DateTime periodo, string empresa)
        {
            return base.Channel.getItemDisp(periodo, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getItemHis(int codEmitente, string empresa)
        {
            return base.Channel.getItemHis(codEmitente, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getItemPorEssencia(int codEmitente, string codEstabel, string nrTabPre, System.DateTime periodo, string codEssencia, string empresa, string itCodigo)
        {
            return base.Channel.getItemPorEssencia(codEmitente, codEstabel, nrTabPre, periodo, codEssencia, empresa, itCodigo);
        }
        
        public Daldeno.Teste.propservice.WsTable getItemDescricao(string empresa)
        {
            return base.Channel.getItemDescricao(empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getPropostasPorCliente(int codEmitente)
        {
            return base.Channel.getPropostasPorCliente(codEmitente);
        }
        
        public Daldeno.Teste.propservice.WsProposta getProposta(string id)
        {
            return base.Channel.getProposta(id);
        }
        
        public Daldeno.Teste.propservice.WsTable getObjSubProposta(int codEmitente, string empresa)
        {
            return base.Channel.getObjSubProposta(codEmitente, empresa);
        }
        
        public Daldeno.Teste.propservice.WsTable getPropostaDia(System.DateTime data)
        {
            return base.Channel.getPropostaDia(data);
        }
        
        public Daldeno.Teste.propservice.WsTable getMotivoVisitaNegativa()
        {
            return base.Channel.getMotivoVisitaNegativa();
        }
        
        public string getId()
        {
            return base.Channel.getId();
        }
        
        public bool validaPedido(Daldeno.Teste.propservice.WsProposta proposta)
        {
            return base.Channel.validaPedido(proposta);
        }
        
        public void setProposta(Daldeno.Teste.propservice.WsProposta proposta, Daldeno.Teste.propservice.WsStatusProposta status)
        {
            base.Channel.setProposta(proposta, status);
        }
    }
}
