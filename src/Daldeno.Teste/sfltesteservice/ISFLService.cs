namespace Daldeno.Teste.sfltesteservice {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost", ConfigurationName="sfltesteservice.ISFLService")]
    public interface ISFLService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ISFLService/GetInformacao", ReplyAction="http://localhost/ISFLService/GetInformacaoResponse")]
        string GetInformacao(string user, string pass, string[] arq);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ISFLService/SetInformacao", ReplyAction="http://localhost/ISFLService/SetInformacaoResponse")]
        string SetInformacao(string user, string pass, string dados);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ISFLService/GetInformacaoWeb", ReplyAction="http://localhost/ISFLService/GetInformacaoWebResponse")]
        ContratoWeb GetInformacaoWeb(string user, string pass, string banco, int codEmitente, string dados);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ISFLService/SetInformacaoWeb", ReplyAction="http://localhost/ISFLService/SetInformacaoWebResponse")]
        void SetInformacaoWeb(string user, string pass, string dados);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ISFLService/SetInformacaoGps", ReplyAction="http://localhost/ISFLService/SetInformacaoGpsResponse")]
        void SetInformacaoGps(string user, string pass, string dados);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ISFLService/GetInformacaoGps", ReplyAction="http://localhost/ISFLService/GetInformacaoGpsResponse")]
        string GetInformacaoGps(string user, string pass, string dados);
    }
}
