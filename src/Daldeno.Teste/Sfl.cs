/*
 * Console test routines that call the SFL web service client and compare received orders against
 * the Progress database, writing each result to a text file opened in Notepad. The first three
 * methods prompt for a user, send a fixed password with it and either fetch data (GetInformacao),
 * time repeated fetches, or upload an order file (SetInformacao). The last method reads today's
 * orders from the SQL database through Conexao, then queries ConexaoProgress for each one to build
 * a fixed-width status report. Every method catches exceptions, prints only their message in red
 * and waits for Enter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Daldeno.Teste.smlservice;
using Daldeno.Teste.sflservice;
using Daldeno.Util;

namespace Daldeno.Teste
{
    public class Sfl
    {
        public static void testeCarga()
        {
            try
            {
                Console.WriteLine("  Teste dados WS");
                Console.Write("  Usuário: ");
                string user = Console.ReadLine();
                string pass = "teste";
                Console.Write("  Id Registro (999 para full): ");
                string reg = Console.ReadLine();
                // Splits on single spaces, so "12 34" gives two ids; two adjacent spaces produce
                // an empty entry that is sent as well.
                string[] vetor = reg.Split(' ');
                Console.WriteLine("  Invokando webservice.....");
                DateTime tInicio = DateTime.Now;
                using (var svc = new SFLServiceClient())
                {
                    // The end time is taken after the file write, so the reported wait includes
                    // writing the response to disk, not only the service call.
                    File.WriteAllText("C:\\temp\\response.txt", svc.GetInformacao(user, pass, vetor));
                    DateTime tFim = DateTime.Now;
                    Console.WriteLine("  Tempo de espera: " + tFim.Subtract(tInicio).ToString());
                }
                Process.Start(@"notepad.exe", @"C:\temp\response.txt");
                // Keeps the console open until Enter; Process.Start above returns without waiting
                // for Notepad to close.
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
        public static void testeDesempenho()
        {
            try
            {
                Console.WriteLine("  Teste de desempenho WS");
                Console.Write("  Usuário: ");
                string user = Console.ReadLine();
                string pass = "teste";
                Console.Write("  Qtd invokes: ");
                // A non-numeric entry throws FormatException, which the catch below reports; zero
                // or a negative count skips the loop and nothing is invoked.
                int qtd = Convert.ToInt32(Console.ReadLine());
                Console.Write("  Id Registro (999 para full): ");
                string reg = Console.ReadLine();
                string[] vetor = reg.Split(' ');
                for (int i = 0; i < qtd; i++)
                {
                    // A fresh client is built and disposed for every iteration, and the timer
                    // starts after construction, so each printed time covers just the
                    // GetInformacao call.
                    using (var svc = new SFLServiceClient())
                    {
                        DateTime tInicio = DateTime.Now;
                        svc.GetInformacao(user, pass, vetor);
                        DateTime tFim = DateTime.Now;
                        Console.WriteLine("  Teste [" + i + "]: " + tFim.Subtract(tInicio).ToString());
                    }
                }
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
        public static void processaArquivo()
        {
            try
            {
                Console.WriteLine();
                Console.WriteLine("  Processar arquivo de pedidos tablet");
                Console.WriteLine("  Coloque o arquivo no c:\\temp\\OPERACOES.txt e aperte qualquer tecla...");
                Console.ReadLine();
                // The whole file is read as UTF-8 before the user is asked for, so a missing file
                // fails here without prompting for a user.
                string dados = File.ReadAllText(@"c:\temp\OPERACOES.txt", Encoding.UTF8);

                Console.Write("  Usuário: ");
                string user = Console.ReadLine();
                string pass = "teste";
                using (var svc = new SFLServiceClient())
                {
                    File.WriteAllText("C:\\temp\\response.txt", svc.SetInformacao(user, pass, dados));
                }
                Process.Start(@"notepad.exe", @"C:\temp\response.txt");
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
        public static void verificaPedidosProcessados()
        {
            // Created outside the try so the finally block can close it; if this constructor
            // throws, the exception is not caught by this method.
            ConexaoProgress con_progress = new ConexaoProgress("ems2espe");
            try
            {
                Conexao _conexao = new Conexao();
                // Midnight of the current day, used as the lower bound so only orders that arrived
                // today are listed.
                DateTime _data = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                DataTable dt_pedidos = new DataTable();

                Console.WriteLine();
                Console.WriteLine("  Verificar pedidos recebidos x Datasul ");
                Console.WriteLine("  Gerando...");

                string quebra = "\r\n";
                string retorno = "";
                retorno = "COMPARATIVO DE PEDIDOS PROCESSADOS NO TABLET" + quebra;
                retorno += "--------------------------------------------" + quebra + quebra + quebra;
                string _cabecalho = String.Format("{0,-15}{1,-10}{2,-15}{3,-15}{4,-15}", "REPRES", "HORA", "CLIENTE", "VALOR", "STATUS");
                retorno += _cabecalho + quebra + quebra;
                
                _conexao.AdicionaParametro("@dat", _data);
                // Columns come back in select order: 0 representative name, 1 order id, 2 order
                // time, 3 customer name, 4 total value; the loop below reads them by these
                // indexes.
                dt_pedidos = _conexao.ExecuteReader(@"select re.nomeAbrev, sf.idPedido, sf.horaPedido, em.nomeAbrev, sf.valTotPedido
                                        from sfl_edi_pedido sf
                                        inner join ldp_emitente em on sf.codEmitente = em.codEmitente
                                        inner join ldp_repres re on re.codRep = sf.codRep
                                        where sf.dataChegada > @dat order by sf.dataChegada desc", "daldeno");
                foreach (DataRow ped in dt_pedidos.Rows)
                {
                    // Single quotes in the order id are doubled so the value stays inside the
                    // string literal.
                    string _busca = String.Format(@" select [processado] from  pub.[ld-sfl-edi-ped-venda] where [nr-pedido-palm]='{0}' WITH (NOLOCK) ", ped[1].ToString().Replace("'", "''"));
                    string _status = "";
                    DataTable dt_ped_palm = con_progress.ExecuteReading(_busca).Tables[0];
                    // When Progress has no row for this order, or its flag is not "True", _status
                    // stays empty and the report line shows a blank status.
                    if (dt_ped_palm.Rows.Count > 0)
                    {
                        if (dt_ped_palm.Rows[0][0].ToString().Equals("True"))
                        {
                            // The date is built as month/day/year without zero padding, so March 7
                            // becomes "3/7/" followed by the year.
                            DataTable dt_ped_txt = con_progress.ExecuteReading(String.Format(@" select [nr-pedido-ems] from  pub.[w-ped-venda] where [dt-emissao]='{0}' and [nome-abrev]='{1}' and [nr-pedido-palm]='{2}' WITH (NOLOCK)",
                                                                    DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year, ped[3].ToString().Replace("'", "''"), ped[1].ToString().Replace("'", "''"))).Tables[0];
                            if (dt_ped_txt.Rows.Count > 0)
                            {
                                // A stored order number of "0" is reported as pending; any other
                                // value is shown as the processed order number.
                                if (dt_ped_txt.Rows[0][0].ToString().Equals("0"))
                                {
                                    _status = "PENDETE LEWPD4100";
                                }
                                else
                                {
                                    _status = "PROCESSADO - PED: " + dt_ped_txt.Rows[0][0].ToString();
                                }
                            }
                            else
                            {
                                _status = "NAO PROCESSADO";
                            }
                        }
                    }
                    // Each column is left-aligned and padded to 15, 10, 15, 15 and 15 characters;
                    // longer values are not cut and shift the columns after them.
                    retorno += String.Format("{0,-15}{1,-10}{2,-15}{3,-15}{4,-15}", ped[0].ToString(), ped[2].ToString(), ped[3].ToString(), ped[4].ToString(), _status) + quebra;
                }
                File.WriteAllText("C:\\temp\\response.txt", retorno);
                Process.Start(@"notepad.exe", @"C:\temp\response.txt");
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
                // Runs on success and on a caught error, so the Progress connection is closed
                // after the report or the error message.
                con_progress.FechaConexao();
            }
        }
    }
}
