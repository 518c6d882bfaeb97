/*
 * Tests the Sml jobs that import a spreadsheet of goals, export goals to Progress and copy one
 * period to another. Afterward, each test checks sop_metas or the Progress goal table. Every job
 * first reads the base, year and month from the console.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Daldeno.Util;
using Xunit;

namespace Daldeno.Teste.Tests
{
    public class SmlTest
    {
        private const string Colunas = "periodo, itCodigo, codCanal, codRegiao, codArea, codSubCanal, codSetor, volMeta, precoMeta, volMetaAdd";

        /// <summary>
        /// Prints numbers without trailing zeros and prints null as 0. For example, 2.50 gives
        /// "2.5", 100.00 gives "100", and DBNull gives "0".
        /// </summary>
        private static string N(object valor)
        {
            return Convert.ToDecimal(valor is DBNull ? 0 : valor).ToString("G29");
        }

        private static string[] Metas(string periodo)
        {
            // Returns one line per item in the period, ordered by itCodigo, as item, channel,
            // volume and price.
            return new Conexao().ExecuteReader("select itCodigo, codCanal, volMeta, precoMeta from sop_metas where periodo = '" + periodo + "' order by itCodigo", "daldeno")
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + N(r[2]) + " " + N(r[3])).ToArray();
        }

        [Fact]
        public void ImportaPlanilhaEMostraTotaisPorCanal()
        {
            Jobs.Sql("daldeno", "delete from sop_metas where periodo = '1/01/2031'");
            // Each row holds item, channel, four codes, volume and price. The second row leaves
            // the volume empty.
            File.WriteAllLines(@"c:\temp\import.csv", new[] { "10001;1;2;3;4;5;100;2.5", "100002;1;2;3;4;5;;3", "10003;2;2;3;4;5;10;1.5" });

            string saida = Jobs.Executa(Sml.importaMetasPlanilha, "daldeno", "2031", "1", "");

            // Item codes come back left-padded to six digits and the empty volume comes back as 0.
            // Sorting puts 100002 last.
            Assert.Equal(new[] { "010001 1 100 2.5", "010003 2 10 1.5", "100002 1 0 3" }, Metas("1/01/2031"));
            // Each channel total is volume times price. Channel 1 is 100 × 2.5 + 0 × 3 = 250,
            // channel 2 is 10 × 1.5 = 15, and the total is 265, all formatted in the current
            // culture.
            Assert.Contains("  1\t" + 250m.ToString("N"), saida);
            Assert.Contains("  2\t" + 15m.ToString("N"), saida);
            Assert.Contains("  Total\t" + 265m.ToString("N"), saida);
        }

        [Fact]
        public void ExportaMetasAtualizandoOuInserindoNoProgress()
        {
            Jobs.Sql("daldeno",
                "delete from sop_metas where periodo = '3/01/2032'",
                "insert into sop_metas (" + Colunas + ") values ('3/01/2032', '020001', 1, 2, 3, 4, 5, 50, 4.25, 7), ('3/01/2032', '020002', 1, 2, 3, 4, 5, 20, 1, 6)");
            // Progress already holds 020001 with other values and client code 999999, while 020002
            // is absent.
            Jobs.Progress("ems2espe-write",
                "delete from pub.[ld-metas-metas] where [periodo] = '3/01/2032'",
                "insert into pub.[ld-metas-metas] ([cod-canal], [cod-regiao], [cod-area], [cod-sub-canal], [cod-setor], [cod-cliente], [periodo], [it-codigo], [volume], [preco], [volume-add]) "
                    + "values (1, 2, 3, 4, 5, 999999, '3/01/2032', '020001', 1, 1, 0)");

            string saida = Jobs.Executa(Sml.exportaMetasSqlProgress, "daldeno", "2032", "3", "");

            Assert.Contains("Dados exportados com sucesso!", saida);
            ConexaoProgress conn = new ConexaoProgress("ems2espe");
            DataTable metas = conn.ExecuteReading("select [it-codigo], [volume], [preco], [volume-add], [cod-cliente] from pub.[ld-metas-metas] where [periodo] = '3/01/2032' order by [it-codigo]").Tables[0];
            conn.FechaConexao();
            // 020001 must be updated and 020002 inserted, and both must carry client code 999999.
            Assert.Equal(new[] { "020001 50 4.25 7 999999", "020002 20 1 6 999999" },
                metas.Rows.Cast<DataRow>().Select(r => r[0] + " " + N(r[1]) + " " + N(r[2]) + " " + N(r[3]) + " " + r[4]));
        }

        [Fact]
        public void CopiaPeriodoParaOutroMes()
        {
            // The target month already holds 039999, which must not survive the copy.
            Jobs.Sql("daldeno",
                "delete from sop_metas where periodo in ('1/01/2033', '2/01/2033')",
                "insert into sop_metas (" + Colunas + ") values ('1/01/2033', '030001', 1, 2, 3, 4, 5, 8, 2, 0), ('1/01/2033', '030002', 2, 2, 3, 4, 5, 9, 3, 0), ('2/01/2033', '039999', 1, 2, 3, 4, 5, 1, 1, 0)");

            string saida = Jobs.Executa(Sml.copiaPeriodo, "daldeno", "2033", "1", "2033", "2", "");

            Assert.Contains("Cópia realizada com sucesso!", saida);
            // Equal lists mean the target period was replaced by the source rows rather than
            // merged with them.
            Assert.Equal(Metas("1/01/2033"), Metas("2/01/2033"));
        }

        [Fact]
        public void CopiaPeriodoComBaseDesconhecidaMostraErro()
        {
            // An unknown base name must show the error text and name the base.
            string saida = Jobs.Executa(Sml.copiaPeriodo, "naoexiste", "2026", "1", "2026", "2", "");

            Assert.Contains("Ops! deu erro", saida);
            Assert.Contains("naoexiste", saida);
        }
    }
}
