/*
 * Console routines that move monthly target rows between a semicolon-separated file, the sop_metas
 * table reached through Conexao, and the pub.[ld-metas-metas] table reached through
 * ConexaoProgress. Each routine prompts for a base name, a year and a month, and keys the data by
 * the first day of that month. importaMetasPlanilha sends each line of c:\temp\import.csv to a
 * stored procedure and then prints totals per canal. exportaMetasSqlProgress reads back that
 * period's nonzero rows and writes them one at a time into the other table, first as an update and
 * then as an insert if needed. copiaPeriodo hands two periods to a stored procedure. Each routine
 * catches any exception, prints its message in red and waits for Enter instead of rethrowing.
 */
using System;
using System.IO;
using System.Linq;
using Daldeno.Util;
using System.Data;

namespace Daldeno.Teste
{
    public class Sml
    {
        /// <summary>
        /// Each line is sent in its own procedure call, so a failure partway through leaves the
        /// earlier lines already sent. The summary then sums every sop_metas row for the period,
        /// not only the rows from this file.
        /// </summary>
        public static void importaMetasPlanilha()
        {
            try
            {
                Console.WriteLine();
                Console.WriteLine("  Importar metas da planilha para sop_metas");
                Console.WriteLine("  Coloque o arquivo no c:\\temp\\import.csv....");

                Console.Write("  Base: ");
                string baseDados = Console.ReadLine();

                Console.Write("  Ano: ");
                string ano = Console.ReadLine();

                Console.Write("  Mes: ");
                string mes = Console.ReadLine();

                Console.WriteLine("  Coletando arquivo...");
                // The path is fixed. A missing file throws, and the catch block reports it.
                using (StreamReader sr = new StreamReader(@"c:\temp\import.csv"))
                {
                    string line = null;

                    string[] dadosLinha = null;

                    Console.WriteLine("  Iniciando conexão com a base...");
                    Console.WriteLine("  Importando metas...");

                    // Each line needs at least eight ';' fields. With fewer, the array index
                    // throws and the import stops at that line. A text header line would fail at
                    // Convert.ToInt32.
                    while ((line = sr.ReadLine()) != null)
                    {
                        dadosLinha = line.Split(';');

                        // A new Conexao is built for every line, and this line's eight parameters
                        // are added to it before the call.
                        Conexao conexao = new Conexao();
                        // A mes outside 1 to 12, or a non-numeric ano, makes the DateTime
                        // constructor or Convert throw before any row is sent.
                        conexao.AdicionaParametro("@periodo", new DateTime(Convert.ToInt32(ano), Convert.ToInt32(mes), 1));
                        // A code shorter than six characters gets one leading zero: "1234" becomes
                        // "01234" and "12345" becomes "012345". Codes of six or more characters
                        // are kept as they are.
                        conexao.AdicionaParametro("@itCodigo", dadosLinha[0].Trim().Length < 6 ? "0" + dadosLinha[0].Trim() : dadosLinha[0].Trim());
                        conexao.AdicionaParametro("@codCanal", Convert.ToInt32(dadosLinha[1]));
                        conexao.AdicionaParametro("@codRegiao", Convert.ToInt32(dadosLinha[2]));
                        conexao.AdicionaParametro("@codArea", Convert.ToInt32(dadosLinha[3]));
                        conexao.AdicionaParametro("@codSubCanal", Convert.ToInt32(dadosLinha[4]));
                        conexao.AdicionaParametro("@codSetor", Convert.ToInt32(dadosLinha[5]));
                        // An empty field counts as 0, but a field of only spaces still reaches
                        // Convert.ToDecimal and throws. Parsing follows the current culture's
                        // decimal separator.
                        conexao.AdicionaParametro("@volMeta", Convert.ToDecimal(dadosLinha[6].Length > 0 ? dadosLinha[6] : "0"));
                        conexao.AdicionaParametro("@precoMeta", Convert.ToDecimal(dadosLinha[7].Length > 0 ? dadosLinha[7] : "0"));


                        // baseDados chooses the target base. Whatever the call returns is not
                        // read.
                        conexao.ExecuteReaderSp("sp_sml_insert_metas", baseDados);
                    }
                }

                Console.WriteLine("  Valores importados:");
                // Gives one row per canal, holding the sum of volume times price for the period.
                string sql = @"select codCanal, sum(volMeta * precoMeta) from sop_metas where periodo=@periodo group by codCanal";
                Conexao conexaoTotais = new Conexao();
                conexaoTotais.AdicionaParametro("@periodo", new DateTime(Convert.ToInt32(ano), Convert.ToInt32(mes), 1));
                DataTable totalCanal = conexaoTotais.ExecuteReader(sql, baseDados);
                Console.WriteLine();
                Console.WriteLine("  Canal" + "\t" + "Meta");
                // If a canal's sum is NULL, Convert.ToDecimal receives DBNull and throws, so no
                // grand total is printed.
                decimal total = 0;
                foreach (DataRow row in totalCanal.Rows)
                {
                    Console.Write("  {0}", row[0]);
                    // "N" uses the current culture with two decimals, so 1234.5 prints as
                    // "1,234.50" under en-US.
                    Console.Write("\t{0}", Convert.ToDecimal(row[1]).ToString("N"));
                    Console.WriteLine();

                    total += Convert.ToDecimal(row[1]);
                }
                Console.Write("  Total");
                Console.Write("\t{0}", total.ToString("N"));
                Console.WriteLine();

                Console.ReadLine();
            }
            catch (Exception e)
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("  Ops! deu erro!!!!!!!!");
                Console.WriteLine("  Exception: " + e.Message);
                Console.ResetColor();
                Console.ReadLine();
            }
        }

        /// <summary>
        /// Reads the period's rows from one base and upserts each row into pub.[ld-metas-metas]
        /// over a connection that stays open for the whole loop.
        /// </summary>
        public static void exportaMetasSqlProgress()
        {
            Console.WriteLine();
            Console.WriteLine("  Exportar metas para base Datasul");
            Console.Write("  Base: ");
            string baseDados = Console.ReadLine();

            Console.Write("  Ano: ");
            string ano = Console.ReadLine();

            Console.Write("  Mes: ");
            string mes = Console.ReadLine();

            // Created outside the try so the finally block can reach it. FechaConexao runs even
            // when the failure came before AbreConexao.
            ConexaoProgress conOpen = new ConexaoProgress();
            try
            {
                DateTime periodo = new DateTime(Convert.ToInt32(ano), Convert.ToInt32(mes), 1);

                Console.Write("  Iniciando export... ");

                Conexao con = new Conexao();

                int retorno = 0;
                // The period literal is the month, then "/01/", then the year, with no zero
                // padding, so month 3 gives "3/01/" followed by the year. Null quantities come
                // back as 0. Only rows with a nonzero volume or price are read.
                string sqlPLAN =
                    String.Format(@" select codCanal, codRegiao, codArea, codSubCanal, codSetor,
                                        itCodigo, periodo, ISNULL(volMeta,0) as 'volMeta', ISNULL(precoMeta,0) as 'precoMeta', ISNULL(volMetaAdd, 0) as 'volMetaAdd'
                                        from sop_metas where periodo = '{0}'
                                        and (volMeta <> 0 or precoMeta <> 0)", periodo.Month.ToString() + "/01/" + periodo.Year.ToString());

                // Any base name other than "daldeno" reads from "cavalo".
                DataTable metas = con.ExecuteReader(sqlPLAN, (baseDados.Equals("daldeno") ? "daldeno" : "cavalo"));

                // The connection name is chosen by the same test as the read above.
                conOpen.AbreConexao(baseDados.Equals("daldeno") ? "ems2espe-write" : "ems2espe-write-cavalo");
                for (int i = 0; i < metas.Rows.Count; ++i)
                {
                    retorno = 0;

                    // Commas in the decimal text are swapped for periods so the SQL number uses a
                    // dot under a comma-decimal culture. Single quotes in itCodigo are doubled so
                    // the value stays inside its literal.
                    sqlPLAN =
                    String.Format(@" update pub.[ld-metas-metas] set [volume-add] = {0}, [volume] = {1}, [preco] = {2}
                                    where [cod-canal] = {3} and [cod-regiao] = {4} and [cod-area] = {5} and [cod-sub-canal] = {6}
                                    and [cod-setor] = {7} and [it-codigo] = '{8}' and [periodo] = '{9}'",
                    metas.Rows[i]["volMetaAdd"].ToString().Replace(",", "."), metas.Rows[i]["volMeta"].ToString().Replace(",", "."), metas.Rows[i]["precoMeta"].ToString().Replace(",", "."),
                    metas.Rows[i]["codCanal"].ToString(), metas.Rows[i]["codRegiao"].ToString(),
                    metas.Rows[i]["codArea"].ToString(), metas.Rows[i]["codSubCanal"].ToString(), metas.Rows[i]["codSetor"].ToString(),
                    metas.Rows[i]["itCodigo"].ToString().Replace("'", "''"), periodo.Month.ToString() + "/01/" + periodo.Year.ToString());

                    // A return of 0 is read as no matching row, and the insert below runs.
                    retorno = conOpen.ExecuteWriting(sqlPLAN);

                    if (retorno == 0)
                    {
                        // The insert writes the same values plus [cod-cliente] fixed at 999999.
                        // Its placeholders are in a different order from the update's: {5} is the
                        // period and {6} is the item.
                        sqlPLAN =
                        String.Format(@" insert into pub.[ld-metas-metas] ([cod-canal], [cod-regiao],[cod-area], [cod-sub-canal],
                                        [cod-setor], [cod-cliente], [periodo], [it-codigo], [volume], [preco], [volume-add]) values 
                                        ({0},{1},{2},{3},{4},999999,'{5}','{6}',{7},{8},{9})",
                        metas.Rows[i]["codCanal"].ToString(), metas.Rows[i]["codRegiao"].ToString(),
                        metas.Rows[i]["codArea"].ToString(), metas.Rows[i]["codSubCanal"].ToString(), metas.Rows[i]["codSetor"].ToString(),
                        periodo.Month.ToString() + "/01/" + periodo.Year.ToString(), metas.Rows[i]["itCodigo"].ToString().Replace("'", "''"),
                        metas.Rows[i]["volMeta"].ToString().Replace(",", "."), metas.Rows[i]["precoMeta"].ToString().Replace(",", "."),
                        metas.Rows[i]["volMetaAdd"].ToString().Replace(",", "."));

                        // The insert's return value is not checked.
                        conOpen.ExecuteWriting(sqlPLAN);
                    }
                }

                Console.Write("  Dados exportados com sucesso! ");
                Console.ReadLine();
            }
            catch (Exception e)
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("  Ops! deu erro!!!!!!!!");
                Console.WriteLine("  Exception: " + e.Message);
                Console.ResetColor();
                Console.ReadLine();
            }
            finally
            {
                conOpen.FechaConexao();
            }
        }

        public static void copiaPeriodo()
        {
            try
            {
                Console.WriteLine();
                Console.WriteLine("  Copiar periodo no SML");

                Console.Write("  Base: ");
                string baseDados = Console.ReadLine();

                Console.Write("  Dados do periodo ORIGEM ");
                Console.Write("  Ano ORIGEM: ");
                string anoOrigem = Console.ReadLine();

                Console.Write("  Mes ORIGEM: ");
                string mesOrigem = Console.ReadLine();

                Console.Write("  Dados do periodo DESTINO ");

                Console.Write("  Ano DESTINO: ");
                string anoDestino = Console.ReadLine();

                Console.Write("  Mes DESTINO: ");
                string mesDestino = Console.ReadLine();

                Console.WriteLine("  Executando... ");
                Conexao con = new Conexao();
                con.AdicionaParametro("@periodoAtual", new DateTime(Convert.ToInt32(anoOrigem), Convert.ToInt32(mesOrigem), 1));
                con.AdicionaParametro("@periodoCopiar", new DateTime(Convert.ToInt32(anoDestino), Convert.ToInt32(mesDestino), 1));
                // The copy itself is done inside sp_sml_copia_periodo. Here the code only supplies
                // the two periods and the base.
                con.ExecuteReaderSp("sp_sml_copia_periodo", baseDados);

                Console.WriteLine("  Cópia realizada com sucesso! ");
                Console.ReadLine();
            }
            catch (Exception e)
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("  Ops! deu erro!!!!!!!!");
                Console.WriteLine("  Exception: " + e.Message);
                Console.ResetColor();
                Console.ReadLine();
            }
        }
        
    }
}
