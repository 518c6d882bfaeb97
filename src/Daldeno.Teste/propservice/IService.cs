namespace Daldeno.Teste.propservice {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="propservice.IService", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/autentica", ReplyAction="http://tempuri.org/IService/autenticaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/autenticaWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        int autentica(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClientes", ReplyAction="http://tempuri.org/IService/getClientesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClientesWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClientes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getRoteiro", ReplyAction="http://tempuri.org/IService/getRoteiroResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getRoteiroWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getRoteiro();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getIndicadoresDia", ReplyAction="http://tempuri.org/IService/getIndicadoresDiaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getIndicadoresDiaWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getIndicadoresDia();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClienteInfoAdicional", ReplyAction="http://tempuri.org/IService/getClienteInfoAdicionalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClienteInfoAdicionalWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClienteInfoAdicional(int codEmitente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClienteContatos", ReplyAction="http://tempuri.org/IService/getClienteContatosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClienteContatosWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClienteContatos(int codEmitente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClienteEnderecosEntrega", ReplyAction="http://tempuri.org/IService/getClienteEnderecosEntregaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClienteEnderecosEntregaWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClienteEnderecosEntrega(int codEmitente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClienteInfoAdicionalFinanc", ReplyAction="http://tempuri.org/IService/getClienteInfoAdicionalFinancResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClienteInfoAdicionalFinancWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClienteInfoAdicionalFinanc(int codEmitente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getEstabelec", ReplyAction="http://tempuri.org/IService/getEstabelecResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getEstabelecWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getEstabelec(string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClienteTitulos", ReplyAction="http://tempuri.org/IService/getClienteTitulosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClienteTitulosWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClienteTitulos(int codEmitente, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClienteCredito", ReplyAction="http://tempuri.org/IService/getClienteCreditoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClienteCreditoWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClienteCredito(int codEmitente, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClienteTabelaPreco", ReplyAction="http://tempuri.org/IService/getClienteTabelaPrecoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClienteTabelaPrecoWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClienteTabelaPreco(int codEmitente, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClientePrecosPromo", ReplyAction="http://tempuri.org/IService/getClientePrecosPromoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClientePrecosPromoWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClientePrecosPromo(int codEmitente, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getClienteVisitas", ReplyAction="http://tempuri.org/IService/getClienteVisitasResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getClienteVisitasWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getClienteVisitas(int codEmitente, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getPedidos", ReplyAction="http://tempuri.org/IService/getPedidosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getPedidosWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getPedidos(int codEmitente, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getItensPedidos", ReplyAction="http://tempuri.org/IService/getItensPedidosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getItensPedidosWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getItensPedidos(int codEmitente, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getIndicadores", ReplyAction="http://tempuri.org/IService/getIndicadoresResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getIndicadoresWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getIndicadores();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getItensHistorico", ReplyAction="http://tempuri.org/IService/getItensHistoricoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getItensHistoricoWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getItensHistorico(int codEmitente, string codEstabel, string nrTabPre, System.DateTime periodo, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getItensPropostaEmPause", ReplyAction="http://tempuri.org/IService/getItensPropostaEmPauseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getItensPropostaEmPauseWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getItensPropostaEmPause(int codEmitente, string codEstabel, string nrTabPre, System.DateTime periodo, string idProposta, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getItem", ReplyAction="http://tempuri.org/IService/getItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getItemWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getItem(int codEmitente, string codEstabel, string nrTabPre, string itCodigo, System.DateTime periodo, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getItemPreco", ReplyAction="http://tempuri.org/IService/getItemPrecoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getItemPrecoWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getItemPreco(string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getItemDisp", ReplyAction="http://tempuri.org/IService/getItemDispResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getItemDispWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getItemDisp(System.DateTime periodo, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getItemHis", ReplyAction="http://tempuri.org/IService/getItemHisResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getItemHisWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getItemHis(int codEmitente, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getItemPorEssencia", ReplyAction="http://tempuri.org/IService/getItemPorEssenciaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getItemPorEssenciaWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getItemPorEssencia(int codEmitente, string codEstabel, string nrTabPre, System.DateTime periodo, string codEssencia, string empresa, string itCodigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getItemDescricao", ReplyAction="http://tempuri.org/IService/getItemDescricaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getItemDescricaoWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getItemDescricao(string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getPropostasPorCliente", ReplyAction="http://tempuri.org/IService/getPropostasPorClienteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getPropostasPorClienteWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getPropostasPorCliente(int codEmitente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getProposta", ReplyAction="http://tempuri.org/IService/getPropostaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getPropostaWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsProposta getProposta(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getObjSubProposta", ReplyAction="http://tempuri.org/IService/getObjSubPropostaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getObjSubPropostaWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getObjSubProposta(int codEmitente, string empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getPropostaDia", ReplyAction="http://tempuri.org/IService/getPropostaDiaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getPropostaDiaWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getPropostaDia(System.DateTime data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getMotivoVisitaNegativa", ReplyAction="http://tempuri.org/IService/getMotivoVisitaNegativaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getMotivoVisitaNegativaWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        Daldeno.Teste.propservice.WsTable getMotivoVisitaNegativa();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getId", ReplyAction="http://tempuri.org/IService/getIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/getIdWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        string getId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/validaPedido", ReplyAction="http://tempuri.org/IService/validaPedidoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/validaPedidoWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        bool validaPedido(Daldeno.Teste.propservice.WsProposta proposta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/setProposta", ReplyAction="http://tempuri.org/IService/setPropostaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Daldeno.Teste.propservice.WsFault), Action="http://tempuri.org/IService/setPropostaWsFaultFault", Name="WsFault", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
        void setProposta(Daldeno.Teste.propservice.WsProposta proposta, Daldeno.Teste.propservice.WsStatusProposta status);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WsStatusProposta", Namespace="http://schemas.datacontract.org/2004/07/Daldeno.WebService.Prop")]
    public enum WsStatusProposta : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PropostaCriada = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AtendendoForaRota = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NaoAtendeuLigacao = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmNegociacao = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AguardandoPedidoComprador = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reagendamento = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PedidoEfetivado = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VisitaNegativa = 7,
    }
}
