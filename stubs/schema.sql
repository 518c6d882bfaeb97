-- Tables of the database stand-in (tds_server.py), in their plainest form: the columns that
-- Daldeno.Teste's SQL and IntegrateTabelas use. Each section serves the databases its header names.

-- database: daldeno cavalo
create table ldp_emitente (codEmitente int, nomeAbrev nvarchar(12));
create table ldp_repres (codRep int, nomeAbrev nvarchar(12));
create table ldp_ld_ext_repres (codRep int, userAd nvarchar(40), naoValidaMeta nvarchar(1), abatePropostaEstoque nvarchar(1));
create table ldp_w_ped_venda (nrPedidoPalm nvarchar(40), nrPedidoEms int, dtEmissao datetime, nomeAbrev nvarchar(12));
create table sfl_edi_pedido (idPedido nvarchar(40), horaPedido nvarchar(8), codEmitente int, codRep int, valTotPedido decimal(18,2), dataChegada datetime);
create table prop_proposta (idProposta nvarchar(40), codEmitenteOrigem int, codRep int, dataProposta datetime, statusProposta int);
create table prop_item_sub_proposta_pause (codRep int, codEmitente int, itCodigo nvarchar(16), qtdKg decimal(18,4), dtValidade datetime, codEstabel nvarchar(5), abateEstoque nvarchar(1));
create table prop_emitente_frete_logistica (codEmpresa nvarchar(20), codEmitente int, codEstabel nvarchar(5), dataAjuste datetime);
create table sop_metas (periodo datetime, itCodigo nvarchar(16), codCanal int, codRegiao int, codArea int, codSubCanal int, codSetor int, volMeta decimal(18,4), precoMeta decimal(18,4), volMetaAdd decimal(18,4));

-- database: ems2espe ems2espe-cavalo
create table emitente ([cod-emitente] int, [nome-abrev] nvarchar(12));
create table repres ([cod-rep] int, [nome-abrev] nvarchar(12));
create table [ld-ext-repres] ([cod-rep] int, [user-ad] nvarchar(40));
create table [w-ped-venda] ([nr-pedido-palm] nvarchar(40), [nr-pedido-ems] int, [dt-emissao] datetime, [nome-abrev] nvarchar(12));
create table [ld-sfl-edi-ped-venda] ([nr-pedido-palm] nvarchar(40), processado bit);
create table [ld-metas-metas] ([cod-canal] int, [cod-regiao] int, [cod-area] int, [cod-sub-canal] int, [cod-setor] int, [cod-cliente] int, periodo datetime, [it-codigo] nvarchar(16), volume decimal(18,4), preco decimal(18,4), [volume-add] decimal(18,4));
