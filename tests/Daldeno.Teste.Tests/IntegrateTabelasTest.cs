/*
 * Seeds Progress and SQL Server, then runs the three integrations with logging on and mail off. It
 * checks that Progress values reach the ldp_ tables, and that a column held only in SQL survives
 * the update.
 */
using System.Data;
using Daldeno.Integrate;
using Daldeno.Util;
using Xunit;

namespace Daldeno.Teste.Tests
{
    public class IntegrateTabelasTest
    {
        [Fact]
        public void IntegracaoCopiaProgressParaLdpMantendoColunasSoDoSql()
        {
            // Deleting first lets the test run again. The inserts then give each Progress table
            // one known row under this test's keys.
            Jobs.Progress("ems2espe-write",
                "delete from pub.emitente where [cod-emitente] = 3101",
                "delete from pub.repres where [cod-rep] = 31",
                "delete from pub.[ld-ext-repres] where [cod-rep] = 31",
                "delete from pub.[w-ped-venda] where [nr-pedido-palm] = 'IT31'",
                "insert into pub.emitente ([cod-emitente], [nome-abrev]) values (3101, 'CLI3101')",
                "insert into pub.repres ([cod-rep], [nome-abrev]) values (31, 'REP31')",
                "insert into pub.[ld-ext-repres] ([cod-rep], [user-ad]) values (31, 'usuario.novo')",
                "insert into pub.[w-ped-venda] ([nr-pedido-palm], [nr-pedido-ems], [dt-emissao], [nome-abrev]) values ('IT31', 310001, '" + Jobs.Hoje + "', 'CLI3101')");
            // The ldp_ld_ext_repres row is seeded with an old user and naoValidaMeta 'S', so the
            // NAO_CRITICO run takes the update path. The other keys are deleted, so they go
            // through the insert.
            Jobs.Sql("daldeno",
                "delete from ldp_emitente where codEmitente = 3101",
                "delete from ldp_repres where codRep = 31",
                "delete from ldp_w_ped_venda where nrPedidoPalm = 'IT31'",
                "delete from ldp_ld_ext_repres where codRep = 31",
                "insert into ldp_ld_ext_repres (codRep, userAd, naoValidaMeta, abatePropostaEstoque) values (31, 'usuario.velho', 'S', 'N')");

            ConexaoProgress conn = new ConexaoProgress("ems2espe");
            IntegrateTabelas tab = new IntegrateTabelas();
            // Executa captures the console output, which holds the per-table log lines asserted
            // below.
            string saida = Jobs.Executa(() =>
            {
                tab.IntegrarWPedVenda(conn, "daldeno");
                tab.Integrar("daldeno", IntegrateTabelas.Criticidade.CRITICO, conn, "desenvolvimento@empresa.example", false, true);
                tab.Integrar("daldeno", IntegrateTabelas.Criticidade.NAO_CRITICO, conn, "desenvolvimento@empresa.example", false, true);
            });
            conn.FechaConexao();

            Assert.Contains("ldp_emitente", saida);
            Assert.Contains("ldp_ld_ext_repres", saida);
            Conexao sql = new Conexao();
            Assert.Equal("CLI3101", sql.ExecuteReader("select nomeAbrev from ldp_emitente where codEmitente = 3101", "daldeno").Rows[0][0]);
            Assert.Equal("REP31", sql.ExecuteReader("select nomeAbrev from ldp_repres where codRep = 31", "daldeno").Rows[0][0]);
            Assert.Equal(310001, sql.ExecuteReader("select nrPedidoEms from ldp_w_ped_venda where nrPedidoPalm = 'IT31'", "daldeno").Rows[0][0]);
            DataTable vendedor = sql.ExecuteReader("select userAd, naoValidaMeta from ldp_ld_ext_repres where codRep = 31", "daldeno");
            // A single row shows the update found the key rather than inserting a duplicate.
            // userAd comes from Progress, while naoValidaMeta, absent there, keeps 'S'.
            Assert.Single(vendedor.Rows);
            Assert.Equal("usuario.novo S", vendedor.Rows[0][0] + " " + vendedor.Rows[0][1]);
        }
    }
}
