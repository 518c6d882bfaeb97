namespace Daldeno.Teste.smlservice {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="smlservice.IAcessoProgress")]
    public interface IAcessoProgress {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAcessoProgress/ExportarMetasSQLProgress", ReplyAction="http://tempuri.org/IAcessoProgress/ExportarMetasSQLProgressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="http://tempuri.org/IAcessoProgress/ExportarMetasSQLProgressExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void ExportarMetasSQLProgress(System.DateTime periodo, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAcessoProgress/SalvarMetaAddProgress", ReplyAction="http://tempuri.org/IAcessoProgress/SalvarMetaAddProgressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="http://tempuri.org/IAcessoProgress/SalvarMetaAddProgressExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void SalvarMetaAddProgress(Meta meta, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAcessoProgress/SalvarAlteracaoMetaProgress", ReplyAction="http://tempuri.org/IAcessoProgress/SalvarAlteracaoMetaProgressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="http://tempuri.org/IAcessoProgress/SalvarAlteracaoMetaProgressExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void SalvarAlteracaoMetaProgress(Meta meta, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAcessoProgress/SalvarAlteracaoPrecoMetaProgress", ReplyAction="http://tempuri.org/IAcessoProgress/SalvarAlteracaoPrecoMetaProgressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="http://tempuri.org/IAcessoProgress/SalvarAlteracaoPrecoMetaProgressExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void SalvarAlteracaoPrecoMetaProgress(Meta meta, string empresa);
    }
}
