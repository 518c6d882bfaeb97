/*
 * Tests the Prop jobs. Each seeds SQL Server and, where needed, both Progress bases, then runs the
 * job through Jobs.Executa with scripted answers. Reports are read from the response file, and
 * lines are picked by client name, so a client listed twice also fails the test. Stored results
 * are then read back from the databases.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Daldeno.Util;
using Xunit;

namespace Daldeno.Teste.Tests
{
    public class PropTest
    {
        /// <summary>
        /// Single throws when no line, or more than one line, contains texto. Lines keep any
        /// trailing \r, which is why callers use TrimEnd.
        /// </summary>
        private static string Linha(string relatorio, string texto)
        {
            return relatorio.Split('\n').Single(l => l.Contains(texto));
        }

        [Fact]
        public void PedidosDaPropostaComStatusNasDuasBases()
        {
            Jobs.Sql("daldeno",
                "delete from prop_proposta where idProposta like 'PT41%'",
                "delete from ldp_emitente where codEmitente in (4101, 4102, 4103)",
                "delete from ldp_repres where codRep = 41",
                "insert into ldp_repres (codRep, nomeAbrev) values (41, 'REP41')",
                "insert into ldp_emitente (codEmitente, nomeAbrev) values (4101, 'CLI4101'), (4102, 'CLI4102'), (4103, 'CLI4103')",
                "insert into prop_proposta (idProposta, codEmitenteOrigem, codRep, dataProposta, statusProposta) values "
                    + "('PT41A', 4101, 41, GETDATE(), 6), ('PT41B', 4102, 41, GETDATE(), 6), ('PT41C', 4103, 41, GETDATE(), 6), ('PT41D', 4103, 41, GETDATE(), 5)");
            // Both Progress bases are cleared, so leftovers in either one cannot change a status.
            foreach (string dsn in new[] { "ems2espe-write", "ems2espe-write-cavalo" })
                Jobs.Progress(dsn,
                    "delete from pub.[ld-sfl-edi-ped-venda] where [nr-pedido-palm] like 'PT41%'",
                    "delete from pub.[w-ped-venda] where [nr-pedido-palm] like 'PT41%'");
            // In the main base, PT41A has a real order number and PT41B has 999999999. PT41C has
            // no w-ped-venda row at all.
            Jobs.Progress("ems2espe-write",
                "insert into pub.[ld-sfl-edi-ped-venda] ([nr-pedido-palm], [processado]) values ('PT41A', 1), ('PT41B', 1), ('PT41C', 1)",
                "insert into pub.[w-ped-venda] ([nr-pedido-palm], [nr-pedido-ems], [dt-emissao], [nome-abrev]) values "
                    + "('PT41A', 777001, '" + Jobs.Hoje + "', 'CLI4101'), ('PT41B', 999999999, '" + Jobs.Hoje + "', 'CLI4102')");
            // The second base knows only PT41A, with order number 0, and PT41B, marked as not
            // processed.
            Jobs.Progress("ems2espe-write-cavalo",
                "insert into pub.[ld-sfl-edi-ped-venda] ([nr-pedido-palm], [processado]) values ('PT41A', 1), ('PT41B', 0)",
                "insert into pub.[w-ped-venda] ([nr-pedido-palm], [nr-pedido-ems], [dt-emissao], [nome-abrev]) values ('PT41A', 0, '" + Jobs.Hoje + "', 'CLI4101')");

            Jobs.Executa(Prop.verificaPedidosProcessados);

            string relatorio = File.ReadAllText(Jobs.Resposta);
            // Fields are padded to 15, 15, 20 and 20 characters. CLI4101 shows its main-base order
            // and is pending in the second base. CLI4102, with 999999999, reads EXCLUIDO LEWPD
            // with an empty last column. CLI4103 reads NAO PROCESSADO, and Single on it means the
            // status-5 proposal PT41D is left out.
            Assert.Equal(string.Format("{0,-15}{1,-15}{2,-20}{3,-20}", "REP41", "CLI4101", "PED: 777001", "PENDETE LEWPD4100"), Linha(relatorio, "CLI4101").TrimEnd('\r'));
            Assert.Equal(string.Format("{0,-15}{1,-15}{2,-20}{3,-20}", "REP41", "CLI4102", "EXCLUIDO LEWPD", ""), Linha(relatorio, "CLI4102").TrimEnd('\r'));
            Assert.Equal(string.Format("{0,-15}{1,-15}{2,-20}{3,-20}", "REP41", "CLI4103", "NAO PROCESSADO", ""), Linha(relatorio, "CLI4103").TrimEnd('\r'));
        }

        [Fact]
        public void SoPropostasPausadasValidasSaoListadas()
        {
            Jobs.Sql("daldeno",
                "delete from prop_item_sub_proposta_pause where codRep = 42",
                "delete from ldp_emitente where codEmitente = 4201",
                "delete from ldp_repres where codRep = 42",
                "insert into ldp_repres (codRep, nomeAbrev) values (42, 'REP42')",
                "insert into ldp_emitente (codEmitente, nomeAbrev) values (4201, 'CLI4201')");
            // Seeds one item valid five days ahead and one that expired five days ago. Parameters
            // bind the dates as DateTime rather than text.
            foreach (var item in new[] { Tuple.Create("ITVALIDO", 5), Tuple.Create("ITVENCIDO", -5) })
            {
                Conexao sql = new Conexao();
                sql.AdicionaParametro("@item", item.Item1);
                sql.AdicionaParametro("@validade", DateTime.Today.AddDays(item.Item2));
                sql.ExecuteNonQuery("insert into prop_item_sub_proposta_pause (codRep, codEmitente, itCodigo, qtdKg, dtValidade, codEstabel, abateEstoque) "
                    + "values (42, 4201, @item, 150.5, @validade, '1', 'S')", "daldeno");
            }

            Jobs.Executa(Prop.getPropostasPausadasValidas);

            string relatorio = File.ReadAllText(Jobs.Resposta);
            Assert.Contains("ITVALIDO", relatorio);
            // The valid item's line must carry its validity date in the current culture's short
            // format.
            Assert.Contains(DateTime.Today.AddDays(5).ToShortDateString(), Linha(relatorio, "ITVALIDO"));
            Assert.DoesNotContain("ITVENCIDO", relatorio);
        }

        [Fact]
        public void AjusteDeFreteELogisticaGravaAsCincoEmpresas()
        {
            Jobs.Sql("daldeno", "delete from prop_emitente_frete_logistica where codEmitente = 4301");

            // The job receives client 4301, then an empty answer.
            string saida = Jobs.Executa(Prop.ajustarFreteELogisticaClienteProposta, "4301", "");

            Assert.Contains("Ajuste finalizado.", saida);
            DataTable ajustes = new Conexao().ExecuteReader(
                "select codEmpresa, codEstabel from prop_emitente_frete_logistica where codEmitente = 4301 order by codEstabel", "daldeno");
            // Five rows are expected, ordered by establishment: two under daldeno and three under
            // cavalo.
            Assert.Equal(new[] { "daldeno 1", "daldeno 4", "cavalo 91", "cavalo 92", "cavalo 93" },
                ajustes.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        [Fact]
        public void CadastroDeVendedorAtualizaAsDuasBasesOuAvisaQueNaoExiste()
        {
            // Representative 44 starts with old values in both bases. 4499 is deleted from both,
            // so the second run finds nothing.
            Jobs.Sql("daldeno",
                "delete from ldp_ld_ext_repres where codRep in (44, 4499)",
                "insert into ldp_ld_ext_repres (codRep, userAd, naoValidaMeta, abatePropostaEstoque) values (44, 'antigo', 'N', 'N')");
            Jobs.Progress("ems2espe-write",
                "delete from pub.[ld-ext-repres] where [cod-rep] in (44, 4499)",
                "insert into pub.[ld-ext-repres] ([cod-rep], [user-ad]) values (44, 'antigo')");

            // The assertions below expect "S" to land in naoValidaMeta and "N" in
            // abatePropostaEstoque.
            string saida = Jobs.Executa(Prop.cadastrarVendedorProposta, "", "44", "novo.usuario", "S", "N", "");

            Assert.Contains("Ajuste feito!", saida);
            DataRow sql = new Conexao().ExecuteReader("select userAd, naoValidaMeta, abatePropostaEstoque from ldp_ld_ext_repres where codRep = 44", "daldeno").Rows[0];
            Assert.Equal("novo.usuario S N", sql[0] + " " + sql[1] + " " + sql[2]);
            ConexaoProgress conn = new ConexaoProgress("ems2espe");
            // Reads the Progress copy back through the ems2espe DSN after the job has written it.
            Assert.Equal("novo.usuario", conn.ExecuteReading("select [user-ad] from pub.[ld-ext-repres] where [cod-rep] = 44").Tables[0].Rows[0][0]);
            conn.FechaConexao();

            // The same answers for a code missing from both bases must produce the not-found
            // message.
            saida = Jobs.Executa(Prop.cadastrarVendedorProposta, "", "4499", "ninguem", "S", "N", "");

            Assert.Contains("Não existe registro na tabela ldp_ld_ext_repres (sql server) e nem na ld-ext-repres (progress)", saida);
        }
    }
}
