/*
 * Copies whole Progress tables, row by row, into SQL Server tables named ldp_ plus the Progress
 * name with dashes changed to underscores. Integrar walks the table list of one criticality group,
 * and IntegrarWPedVenda copies w-ped-venda on its own. Both go through IntegrarTabela, which
 * updates the row with the same key and inserts it only when no row was updated. NomeColuna turns
 * dashed names into camel case. Values are bound by position as @p0, @p1 and so on, so the column
 * list and the parameters must keep the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using Daldeno.Util;

namespace Daldeno.Integrate
{
    // Copia tabelas do Progress (Datasul) para as tabelas ldp_ do SQL Server:
    // o trabalho do serviço _DaldenoIntegrate.
    public class IntegrateTabelas
    {
        public enum Criticidade { CRITICO, NAO_CRITICO }

        // tabela Progress -> campo chave
        private static readonly Dictionary<Criticidade, string[][]> tabelas = new Dictionary<Criticidade, string[][]>
        {
            { Criticidade.CRITICO,     new[] { new[] { "emitente", "cod-emitente" }, new[] { "repres", "cod-rep" } } },
            { Criticidade.NAO_CRITICO, new[] { new[] { "ld-ext-repres", "cod-rep" } } }
        };

        public void IntegrarWPedVenda(ConexaoProgress conn, string baseDados)
        {
            IntegrarTabela(conn, baseDados, "w-ped-venda", "nr-pedido-palm", false);
        }

        /// <summary>
        /// Tables are copied in array order, and the loop stops at the first failure. After the
        /// optional mail, the exception is rethrown with its original stack.
        /// </summary>
        public void Integrar(string baseDados, Criticidade criticidade, ConexaoProgress conn, string email, bool enviaEmail, bool exibeLog)
        {
            try
            {
                foreach (string[] tabela in tabelas[criticidade])
                    IntegrarTabela(conn, baseDados, tabela[0], tabela[1], exibeLog);
            }
            catch (Exception e)
            {
                // Um erro no envio do e-mail não toma o lugar do erro da integração.
                if (enviaEmail)
                {
                    try
                    {
                        // The mail is sent from and to the same address, and its body is the full
                        // exception text.
                        using (SmtpClient smtp = new SmtpClient())
                            smtp.Send(email, email, "Daldeno.Integrate: erro na integração " + criticidade, e.ToString());
                    }
                    catch (Exception)
                    {
                    }
                }
                throw;
            }
        }

        // Atualiza a linha do SQL que tem a mesma chave (só nas colunas que vêm do Progress), senão insere.
        private void IntegrarTabela(ConexaoProgress conn, string baseDados, string tabela, string chave, bool exibeLog)
        {
            DataTable dados = conn.ExecuteReading("select * from pub.[" + tabela + "]").Tables[0];
            // Example: "ld-ext-repres" becomes "ldp_ld_ext_repres".
            string tabelaSql = "ldp_" + tabela.Replace("-", "_");
            List<string> colunas = dados.Columns.Cast<DataColumn>().Select(c => NomeColuna(c.ColumnName)).ToList();
            // Builds, for example, "codEmitente=@p0, nomeAbrev=@p1". Only columns read from
            // Progress are set, so SQL columns that Progress lacks keep their values on update.
            string set = string.Join(", ", colunas.Select((c, i) => c + "=@p" + i));
            string insert = "insert into " + tabelaSql + " (" + string.Join(", ", colunas) + ") values ("
                + string.Join(", ", colunas.Select((c, i) => "@p" + i)) + ")";

            foreach (DataRow linha in dados.Rows)
            {
                Conexao sql = new Conexao();
                AdicionaValores(sql, linha);
                sql.AdicionaParametro("@chave", linha[chave]);
                // The WHERE clause uses the converted key name, while linha[chave] reads the row
                // by the original dashed name. Zero affected rows means no SQL row has this key,
                // so the row is inserted instead.
                if (sql.ExecuteNonQuery("update " + tabelaSql + " set " + set + " where " + NomeColuna(chave) + "=@chave", baseDados) == 0)
                {
                    AdicionaValores(sql, linha);
                    sql.ExecuteNonQuery(insert, baseDados);
                }
            }

            if (exibeLog)
                Console.WriteLine("  " + tabelaSql + ": " + dados.Rows.Count + " registros");
        }

        private static void AdicionaValores(Conexao sql, DataRow linha)
        {
            // Position i of the row matches column i of dados, which is the same order used to
            // build set and insert.
            for (int i = 0; i < linha.ItemArray.Length; i++)
                sql.AdicionaParametro("@p" + i, linha[i]);
        }

        // cod-emitente -> codEmitente
        private static string NomeColuna(string campo)
        {
            // Example: "nr-pedido-palm" splits into nr, pedido and palm and becomes
            // "nrPedidoPalm". A name without dashes comes back unchanged, and the empty part left
            // by a doubled dash adds nothing.
            string[] partes = campo.Split('-');
            return partes[0] + string.Concat(partes.Skip(1).Select(p => p.Length == 0 ? p : char.ToUpper(p[0]) + p.Substring(1)));
        }
    }
}
