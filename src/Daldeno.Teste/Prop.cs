/*
 * Provides the proposal routines that the menu's fourth submenu calls: two reports and two record
 * updates. The reports read rows through Conexao, optionally look each row up on two
 * ConexaoProgress connections, and build a fixed-width text in memory. They then overwrite
 * C:\temp\response.txt with that text and open it in Notepad. The update routines read values from
 * the console and write them through Conexao and ConexaoProgress. Each routine prints any
 * exception caught in its try in red, waits for Enter, and closes any ConexaoProgress it created
 * in a finally.
 */
using System;
using System.Data;
using Daldeno.Util;

namespace Daldeno.Teste
{
    public class Prop
    {
        /// <summary>
        /// For each proposal dated today or later with status 6, compares the processed flag and
        /// order number found on conn and on connCavalo, and writes one report line per proposal.
        /// </summary>
        public static void verificaPedidosProcessados()
        {
            // Both connections are built before the try so the finally can close them; an
            // exception from either constructor is not caught here and reaches Main.
            ConexaoProgress conn = new ConexaoProgress("ems2espe");
            ConexaoProgress connCavalo = new ConexaoProgress("ems2espe-cavalo");
            try
            {
                Conexao sql = new Conexao();
                // Today's date at midnight, so the >= filter below keeps proposals from the start
                // of the current day, whatever the time of the run.
                DateTime dat_emissao = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                DataTable dados = new DataTable();
                Console.WriteLine();
                Console.WriteLine("  Verificar pedidos recebidos x Datasul ");
                Console.WriteLine("  Gerando...");

                var retorno = "\r\n";
                string response = "";

                response = "COMPARATIVO DE PEDIDOS PROCESSADOS NA PROPOSTA" + retorno;
                response += "--------------------------------------------" + retorno + retorno + retorno;
                // Columns are left-aligned and padded to 15, 15, 20 and 20 characters; a longer
                // value is not cut, so it pushes the later columns to the right.
                response += string.Format("{0,-15}{1,-15}{2,-20}{3,-20}", "REPRES", "CLIENTE", "STATUS DALDENO", "STATUS CAVALO") + retorno + retorno;

                sql.AdicionaParametro("@dat", dat_emissao);
                // Result columns are read by position: 0 is the rep's short name, 1 the proposal
                // id, 2 the customer's short name. Both joins are inner, so a proposal without a
                // matching emitente or rep row is left out.
                dados = sql.ExecuteReader(
                    @"select re.nomeAbrev, po.idProposta, em.nomeAbrev from prop_proposta po
                                                inner join ldp_emitente em on po.codEmitenteOrigem = em.codEmitente
                                                inner join ldp_repres re on re.codRep = po.codRep
                                                where po.dataProposta >= @dat and po.statusProposta=6 order by po.idProposta desc", "daldeno");

                foreach (DataRow linha in dados.Rows)
                {
                    // The proposal id is matched against nr-pedido-palm, and the same command text
                    // is sent to both connections.
                    string comando = string.Format(@" select [processado] from  pub.[ld-sfl-edi-ped-venda] where [nr-pedido-palm]='{0}' WITH (NOLOCK) ", linha[1].ToString()); 

                    // A status stays empty when its connection has no row for the id or its
                    // processado value is not True, so a blank column covers both cases.
                    var status_Daldeno = "";
                    var status_Cavalo   = "";

                    var recDaldeno = conn.ExecuteReading(comando).Tables[0];
                    var recCavalo = connCavalo.ExecuteReading(comando).Tables[0];

                    if (recDaldeno.Rows.Count > 0)
                    {
                        // Compares the text form of the first column, so only a value whose
                        // ToString is exactly True counts as processed.
                        if (recDaldeno.Rows[0][0].ToString().Equals("True"))
                        {
                            // Looks the order up by today's date, the customer short name with
                            // single quotes doubled, and the proposal id. The date is built as
                            // month/day/year without zero padding, so month 3 and day 7 give 3/7/
                            // followed by the year.
                            var r = conn.ExecuteReading(
                                string.Format(
                                    @" select [nr-pedido-ems] from  pub.[w-ped-venda] where [dt-emissao]='{0}' and [nome-abrev]='{1}' and [nr-pedido-palm]='{2}' WITH (NOLOCK)"
                                        , DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year, linha[2].ToString().Replace("'", "''"), linha[1].ToString())).Tables[0];

                            if (r.Rows.Count > 0)
                            {
                                // An order number of 0 and the value 999999999 each map to a fixed
                                // label; any other number is printed after the prefix PED:.
                                if (r.Rows[0][0].ToString().Equals("0"))
                                    status_Daldeno = "PENDETE LEWPD4100";
                                else if (r.Rows[0][0].ToString().Equals("999999999"))
                                    status_Daldeno = "EXCLUIDO LEWPD";
                                else
                                    status_Daldeno = "PED: " + r.Rows[0][0].ToString();
                            }
                            else
                            {
                                // Flagged as processed but with no order row for today, so it gets
                                // the not-processed label.
                                status_Daldeno = "NAO PROCESSADO";
                            }
                        }
                    }


                    // Same lookup repeated on connCavalo; the two blocks must change together for
                    // the two status columns to stay comparable.
                    if (recCavalo.Rows.Count > 0)
                    {
                        if (recCavalo.Rows[0][0].ToString().Equals("True"))
                        {
                            var r = connCavalo.ExecuteReading(
                                string.Format(
                                    @" select [nr-pedido-ems] from  pub.[w-ped-venda] where [dt-emissao]='{0}' and [nome-abrev]='{1}' and [nr-pedido-palm]='{2}' WITH (NOLOCK)"
                                        , DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year, linha[2].ToString().Replace("'", "''"), linha[1].ToString())).Tables[0];

                            if (r.Rows.Count > 0)
                            {
                                if (r.Rows[0][0].ToString().Equals("0"))
                                    status_Cavalo = "PENDETE LEWPD4100";
                                else if (r.Rows[0][0].ToString().Equals("999999999"))
                                    status_Cavalo = "EXCLUIDO LEWPD";
                                else
                                    status_Cavalo = "PED: " + r.Rows[0][0].ToString();
                            }
                            else
                            {
                                status_Cavalo = "NAO PROCESSADO";
                            }
                        }
                    }


                    // One line per proposal: rep, customer, then the two statuses; the proposal id
                    // itself is not printed.
                    response += string.Format("{0,-15}{1,-15}{2,-20}{3,-20}", linha[0].ToString(), linha[2].ToString(), status_Daldeno, status_Cavalo) + retorno;

                }

                // Overwrites the file on each run and throws if C:\temp does not exist; that error
                // reaches the catch below only after all queries have run.
                System.IO.File.WriteAllText(@"C:\temp\response.txt", response);
                // Process.Start returns as soon as Notepad is launched, so the menu's key prompt
                // appears while the file is still open.
                System.Diagnostics.Process.Start("notepad.exe", @"C:\temp\response.txt");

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
                conn.FechaConexao();
                connCavalo.FechaConexao();
            }
        }

        /// <summary>
        /// Lists paused proposal items that are still valid and have abateEstoque 'S', one
        /// fixed-width line each, using only Conexao.
        /// </summary>
        public static void getPropostasPausadasValidas()
        {
            try
            {
                Conexao sql = new Conexao();

                DataTable dados = new DataTable();
                Console.WriteLine();
                Console.WriteLine("  Verificar propostas pausadas válidas ");
                Console.WriteLine("  Gerando...");

                var retorno = "\r\n";
                string response = "";

                response = "PROPOSTAS PAUSADAS VALIDAS" + retorno;
                response += "--------------------------------------------" + retorno + retorno + retorno;
                // Six columns; EST is only 5 wide, so an establishment code longer than that
                // shifts the rest of the line.
                response += string.Format("{0,-15}{1,-5}{2,-15}{3,-15}{4,-15}{5,-15}", "REPRES", "EST", "CLIENTE", "ITEM", "KG", "VALIDADE") + retorno + retorno;

                // GETDATE()-1 subtracts one day, so rows with dtValidade later than this moment
                // yesterday are kept. That includes items that expired earlier today.
                dados = sql.ExecuteReader(
                    @"SELECT re.nomeAbrev, em.nomeAbrev, po.itCodigo, qtdKg, dtValidade, codEstabel FROM prop_item_sub_proposta_pause po
                                                inner join ldp_repres re on re.codRep = po.codRep
                                                inner join ldp_emitente em on em.codEmitente = po.codEmitente
                                                where dtValidade > GETDATE()-1 and abateEstoque = 'S'", "daldeno");

                foreach (DataRow linha in dados.Rows)
                {
                    // Columns are reordered for output: result positions 0, 5, 1, 2, 3 and 4 fill
                    // REPRES, EST, CLIENTE, ITEM, KG and VALIDADE. The date goes to a string and
                    // back through Convert.ToDateTime, both in the current culture. A null
                    // dtValidade becomes an empty string, which Convert.ToDateTime rejects, and
                    // that ends the whole report in the catch.
                    response += string.Format("{0,-15}{1,-5}{2,-15}{3,-15}{4,-15}{5,-15}", linha[0].ToString(), linha[5].ToString(), linha[1].ToString(), linha[2].ToString(), linha[3].ToString(), Convert.ToDateTime(linha[4].ToString()).ToShortDateString()) + retorno;
                }

                System.IO.File.WriteAllText(@"C:\temp\response.txt", response);
                System.Diagnostics.Process.Start("notepad.exe", @"C:\temp\response.txt");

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
        /// Writes the AD user and the two S/N flags for an existing rep to the SQL table, writes
        /// only the AD user to the Progress table, then reports which table had no matching row.
        /// </summary>
        public static void cadastrarVendedorProposta()
        {
            // Created without a name and opened only later with AbreConexao, after the SQL update
            // has already run.
            ConexaoProgress conn = new ConexaoProgress();
            try
            {
                Console.WriteLine();
                Console.WriteLine("  Cadastrar novo vendedor para Proposta comercial");
                Console.WriteLine("  Obs.: Antes de continuar, verifique se o vendedor possui registro: ");
                Console.WriteLine("       - ld-ext-repres (progress)");
                Console.WriteLine("       - ldp_ld_ext_repres (sql server)");
                // Pauses until Enter so the operator can check the two required records first; any
                // input continues.
                Console.ReadLine();

                Console.WriteLine();
                Console.WriteLine("  PREENCHIMENTO DE CAMPOS");
                // Convert.ToInt32 throws FormatException for non-numeric text and
                // OverflowException outside the int range; both are caught below before anything
                // is written.
                Console.Write("  CodRep:"); int codRep = Convert.ToInt32(Console.ReadLine());
                Console.Write("  Usuario ad:"); string user_ad = Console.ReadLine();
                // The S/N answers are stored exactly as typed; nothing checks that they are S or
                // N.
                Console.Write("  Vendedor é do tipo 'não valida meta'? S - sim, N - nao :"); string naoValidaMeta = Console.ReadLine();
                Console.Write("  Vendedor é do tipo 'abate proposta estoque'? S - sim, N - nao :"); string abatePropostaEstoque = Console.ReadLine();

                Console.WriteLine("  Alterando...");

                Conexao sql = new Conexao();
                // escapaAspas doubles the quotes in the typed text, and codRep, an int, goes in as
                // digits. The returned value is treated below as the number of matched rows, with
                // zero meaning no row for this codRep.
                int retorno_sql = sql.ExecuteNonQuery("update ldp_ld_ext_repres set  userAd='" + escapaAspas(user_ad) + "', naoValidaMeta='" + escapaAspas(naoValidaMeta) + "', abatePropostaEstoque='" + escapaAspas(abatePropostaEstoque) + "' WHERE codRep=" + codRep + "  ", "daldeno");

                conn.AbreConexao("ems2espe-write");
                int retorno_prog = conn.ExecuteWriting(" update pub.[ld-ext-repres] set [user-ad]='" + escapaAspas(user_ad) + "' where [cod-rep]=" + codRep + " ");

                // Both updates have already run by the time these checks happen. If SQL returns 1
                // and Progress returns 0, the third message is raised while the SQL row keeps its
                // change. The both-zero check comes first so its combined message takes priority.
                if (retorno_sql==0 && retorno_prog==0)
                    throw new Exception("Não existe registro na tabela ldp_ld_ext_repres (sql server) e nem na ld-ext-repres (progress)");

                if (retorno_sql == 0)
                    throw new Exception("Não existe registro na tabela ldp_ld_ext_repres (sql server)");

                if (retorno_prog == 0)
                    throw new Exception("Não existe registro na tabela ld-ext-repres (progress)");

                Console.WriteLine("  Ajuste feito!");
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
                conn.FechaConexao();
            }
        }

        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal, so a'b becomes a''b. Null
        /// returns null, which string concatenation then inserts as an empty value.
        /// </summary>
        private static string escapaAspas(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        public static void ajustarFreteELogisticaClienteProposta()
        {
            Console.WriteLine();
            Console.WriteLine("  Ajustar frete e logística cliente proposta");
            Console.WriteLine("  PREENCHIMENTO DE CAMPOS");
            try
            {
                // A non-numeric code throws here, before any procedure call, so nothing is
                // changed.
                Console.Write("  CodEmitente:"); int codEmitente = Convert.ToInt32(Console.ReadLine());

                Conexao sql = new Conexao();

                Console.WriteLine("  Atualizando dados empresa daldeno (1)");
                sql.AdicionaParametro("@codEmpresa", "daldeno");
                sql.AdicionaParametro("@codEmitente", codEmitente);
                // @codEstabel is passed as text, not as a number.
                sql.AdicionaParametro("@codEstabel", "1");
                // Calls run one after another; if a later one throws, the earlier ones are not
                // undone here, and the last progress line printed shows where it stopped.
                sql.ExecuteReaderSp("sp_prop_ajustar_emitente_frete_logistica", "daldeno");

                Console.WriteLine("  Atualizando dados empresa daldeno (4)");
                // A fresh Conexao for each call, so parameters added for an earlier call are not
                // on the instance used here.
                sql = new Conexao();
                sql.AdicionaParametro("@codEmpresa", "daldeno");
                sql.AdicionaParametro("@codEmitente", codEmitente);
                sql.AdicionaParametro("@codEstabel", "4");
                sql.ExecuteReaderSp("sp_prop_ajustar_emitente_frete_logistica", "daldeno");

                Console.WriteLine("  Atualizando dados empresa cavalo (91)");
                sql = new Conexao();
                sql.AdicionaParametro("@codEmpresa", "cavalo");
                sql.AdicionaParametro("@codEmitente", codEmitente);
                sql.AdicionaParametro("@codEstabel", "91");
                sql.ExecuteReaderSp("sp_prop_ajustar_emitente_frete_logistica", "daldeno");

                Console.WriteLine("  Atualizando dados empresa cavalo (92)");
                sql = new Conexao();
                sql.AdicionaParametro("@codEmpresa", "cavalo");
                sql.AdicionaParametro("@codEmitente", codEmitente);
                sql.AdicionaParametro("@codEstabel", "92");
                sql.ExecuteReaderSp("sp_prop_ajustar_emitente_frete_logistica", "daldeno");

                Console.WriteLine("  Atualizando dados empresa cavalo (93)");
                sql = new Conexao();
                sql.AdicionaParametro("@codEmpresa", "cavalo");
                sql.AdicionaParametro("@codEmitente", codEmitente);
                sql.AdicionaParametro("@codEstabel", "93");
                sql.ExecuteReaderSp("sp_prop_ajustar_emitente_frete_logistica", "daldeno");


                // Reached only when all five calls returned without throwing.
                Console.WriteLine("  Ajuste finalizado.");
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
