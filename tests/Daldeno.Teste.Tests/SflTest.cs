/*
 * Tests the Sfl jobs: tablet load, performance run, order-file intake and order status report.
 * Each runs the job on scripted console input and checks the console text or the response file.
 * Jobs.Executa deletes that file before every run.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Daldeno.Teste.Tests
{
    public class SflTest
    {
        /// <summary>
        /// The operations file the intake job reads; the test writes it and later removes it.
        /// </summary>
        private const string Operacoes = @"c:\temp\OPERACOES.txt";

        [Fact]
        public void CargaDoTabletTrazOsRegistrosPedidos()
        {
            Jobs.Sql("daldeno",
                "delete from ldp_emitente where codEmitente = 1101",
                "delete from ldp_repres where codRep = 11",
                "insert into ldp_emitente (codEmitente, nomeAbrev) values (1101, 'CLI1101')",
                "insert into ldp_repres (codRep, nomeAbrev) values (11, 'REP11')");

            // Answers with user ana and record types 1 and 2.
            string saida = Jobs.Executa(Sfl.testeCarga, "ana", "1 2", "");

            Assert.Contains("Tempo de espera: ", saida);
            string[] resposta = File.ReadAllLines(Jobs.Resposta);
            // Response lines read type|user|code|name. The absence of any type 3 line shows that
            // only the requested types were loaded.
            Assert.Contains("1|ana|1101|CLI1101", resposta);
            Assert.Contains("2|ana|11|REP11", resposta);
            Assert.DoesNotContain(resposta, l => l.StartsWith("3|"));
        }

        [Fact]
        public void BateriaDeTestesMostraCadaChamada()
        {
            // For these answers, the output must show runs numbered 0 and 1, nothing numbered 2,
            // and no error text.
            string saida = Jobs.Executa(Sfl.testeDesempenho, "ana", "2", "999", "");

            Assert.Contains("Teste [0]: ", saida);
            Assert.Contains("Teste [1]: ", saida);
            Assert.DoesNotContain("Teste [2]", saida);
            Assert.DoesNotContain("Ops!", saida);
        }

        [Fact]
        public void ArquivoDePedidoEnviadoGravaORecibo()
        {
            File.WriteAllLines(Operacoes, new[] { "PED;1001;10001;5", "PED;1001;10003;2" });

            Jobs.Executa(Sfl.processaArquivo, "", "ana");

            // The receipt starts with a header counting the lines, then echoes each numbered line
            // followed by OK.
            Assert.Equal(new[] { "RECEBIDO|ana|2 LINHAS", "1|PED;1001;10001;5|OK", "2|PED;1001;10003;2|OK" }, File.ReadAllLines(Jobs.Resposta));

            File.Delete(Operacoes);
            // With the file gone, the job must report an error. Because Executa deleted the
            // response file first, its absence shows that no receipt was written.
            string saida = Jobs.Executa(Sfl.processaArquivo, "", "ana", "");

            Assert.Contains("Ops! deu erro", saida);
            Assert.False(File.Exists(Jobs.Resposta));
        }

        [Fact]
        public void PedidosDoTabletComStatusNoDatasul()
        {
            // ST14D is dated two days back, and Single on CLI1403 below expects it to be left out
            // of the report.
            Jobs.Sql("daldeno",
                "delete from sfl_edi_pedido where idPedido like 'ST14%'",
                "delete from ldp_emitente where codEmitente in (1401, 1402, 1403)",
                "delete from ldp_repres where codRep = 14",
                "insert into ldp_repres (codRep, nomeAbrev) values (14, 'REP14')",
                "insert into ldp_emitente (codEmitente, nomeAbrev) values (1401, 'CLI1401'), (1402, 'CLI1402'), (1403, 'CLI1403')",
                "insert into sfl_edi_pedido (idPedido, horaPedido, codEmitente, codRep, valTotPedido, dataChegada) values "
                    + "('ST14A', '08:10', 1401, 14, 1500.25, GETDATE()), ('ST14B', '09:20', 1402, 14, 80, GETDATE()), "
                    + "('ST14C', '10:30', 1403, 14, 99.9, GETDATE()), ('ST14D', '07:00', 1403, 14, 1, GETDATE()-2)");
            // ST14A is processed with order 555001. ST14B is processed but has order number 0.
            // ST14C is processed but has no w-ped-venda row.
            Jobs.Progress("ems2espe-write",
                "delete from pub.[ld-sfl-edi-ped-venda] where [nr-pedido-palm] like 'ST14%'",
                "delete from pub.[w-ped-venda] where [nr-pedido-palm] like 'ST14%'",
                "insert into pub.[ld-sfl-edi-ped-venda] ([nr-pedido-palm], [processado]) values ('ST14A', 1), ('ST14B', 1), ('ST14C', 1)",
                "insert into pub.[w-ped-venda] ([nr-pedido-palm], [nr-pedido-ems], [dt-emissao], [nome-abrev]) values "
                    + "('ST14A', 555001, '" + Jobs.Hoje + "', 'CLI1401'), ('ST14B', 0, '" + Jobs.Hoje + "', 'CLI1402')");

            Jobs.Executa(Sfl.verificaPedidosProcessados);

            string[] relatorio = File.ReadAllLines(Jobs.Resposta);
            // Columns are padded to 15, 10, 15, 15 and 15 characters: representative, time,
            // client, total and status.
            Assert.Equal(string.Format("{0,-15}{1,-10}{2,-15}{3,-15}{4,-15}", "REP14", "08:10", "CLI1401", "1500.25", "PROCESSADO - PED: 555001"), relatorio.Single(l => l.Contains("CLI1401")));
            Assert.Contains("PENDETE LEWPD4100", relatorio.Single(l => l.Contains("CLI1402")));
            Assert.Contains("NAO PROCESSADO", relatorio.Single(l => l.Contains("CLI1403")));
        }
    }
}
