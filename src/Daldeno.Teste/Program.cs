/*
 * Runs an interactive console menu that sends operator choices to maintenance and report routines.
 * Main first shows a short animated loading bar through drawTextProgressBar, then loops: it draws
 * the main menu, reads a line, draws the submenu for the chosen area and calls a static routine on
 * Sfl, Sml or Prop. For area 3 it runs an integration inline instead. The flag sair is the only
 * way out of the loop, and every other path, including a finished action, returns to the main
 * menu. Answers are matched case-sensitively against exact strings, so "X" or " 1" are not
 * recognized.
 */
using System;
using System.Net.Mail;
using System.Threading;
using System.ServiceProcess;

using Daldeno.Util;
using Daldeno.Integrate;


namespace Daldeno.Teste
{
    class Program
    {
        /// <summary>
        /// The command-line arguments are not read; all input comes from Console.ReadLine and
        /// Console.ReadKey.
        /// </summary>
        static void Main(string[] args)
        {
            Console.Title = "Tester applications Daldeno";
            // SetWindowSize throws ArgumentOutOfRangeException when 80 columns or 50 rows exceed
            // what the console allows, and nothing here catches it.
            Console.SetWindowSize(80, 50);




            // Moves the cursor down seven lines (six in the string plus the one WriteLine adds),
            // so the bar is drawn below the top; the bar itself never changes the row.
            Console.WriteLine("\n\n\n\n\n\n");
            // Thirty steps of 30 ms each, about 0.9 s in all. Progress runs from 0 to 29, so with
            // total 30 the last frame fills 29 of the 30 cells.
            for (int i = 0, total = 30; i < total; i++)
            {
                System.Threading.Thread.Sleep(30);
                drawTextProgressBar(i, total);
            }
            

            string option;
            // sair is set only by an "x" answer in the main menu or in a submenu; while it is
            // false the menu is redrawn after every choice.
            bool sair = false;

            while (!sair)
            {
                // Clearing first wipes the loading bar or the previous action's output before the
                // menu is redrawn.
                Console.Clear();
                Console.WriteLine();    
                Console.ForegroundColor = ConsoleColor.Cyan;
                Console.WriteLine("  ____________________________________________________________________________");
                Console.WriteLine(" |                                                                            |");
                // The title is written in three pieces inside the box; changing its text means
                // adjusting the padding on both sides to keep the right border in line with the
                // other rows.
                Console.Write(" |                        ");
                Console.Write ("TESTER APPLICATIONS DALDENO");
                Console.WriteLine("                        |");
                Console.WriteLine(" |                                                                            |");
                Console.WriteLine(" |    [1]   SFL - Tablet                                                      |");
                Console.WriteLine(" |                                                                            |");
                Console.WriteLine(" |    [2]   SML - Metas                                                       |");
                Console.WriteLine(" |                                                                            |");
                Console.WriteLine(" |    [3]   INT - Integrações                                                 |");
                Console.WriteLine(" |                                                                            |");
                Console.WriteLine(" |    [4]   PROP - Proposta comercial                                         |");
                Console.WriteLine(" |                                                                            |");
                Console.WriteLine(" |                                                                            |");
                Console.Write(" |    ");
                // Only the exit label is red; the colour goes back to cyan right after, so the
                // rest of the box keeps the frame colour, while the submenus call ResetColor at
                // this point instead.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.Write   ("[x]   Sair");
                Console.ForegroundColor = ConsoleColor.Cyan;
                Console.WriteLine("                                                              |");
                Console.WriteLine(" |                                                                            |");
                Console.WriteLine(" |                                                                            |");
                Console.WriteLine(" |    V. 0.2 - Fevereiro de 2015                                              |");
                Console.WriteLine(" |    Development by Marcos Oliveira                                          |");
                Console.WriteLine(" |    All rights reserved                                                     |");
                Console.WriteLine(" |____________________________________________________________________________|");
                Console.WriteLine();
                // Resetting before the prompt makes the typed answer and any action output use the
                // console's default colours.
                Console.ResetColor();
                Console.Write("  OPCAO: ");
                // ReadLine waits for Enter; the whole line, untrimmed, is the value the switch
                // below compares.
                option = Console.ReadLine();

                // Each numbered case draws its submenu, reads a second answer and, after an
                // action, waits for a key before breaking out of the switch, so the while loop
                // then redraws the main menu, not the submenu.
                switch (option)
                {
                    // The break only leaves the switch; the loop ends because sair is now true.
                    case "x":
                        sair = true;
                        break;

                    case "1":
                        Console.Clear();
                        Console.WriteLine();
                        Console.WriteLine("  ____________________________________________________________________________");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    SFL                                                                     |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [1]   Teste de carga de dados do tablet                                 |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [2]   Bateria de testes do ws                                           |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [3]   Enviar arquivo de pedido                                          |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [4]   Conferencia pedidos processados                                   |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [0]   Retornar ao menu inicial                                          |");
                        Console.Write(" |    ");
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.Write("[x]   Sair");
                        Console.ResetColor();
                        Console.WriteLine("                                                              |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |____________________________________________________________________________|");
                        Console.WriteLine();
                        Console.Write("  OPCAO: ");
                        // The submenu answer reuses option; only x and the listed digits act, and
                        // 0 or anything else falls to the final else.
                        option = Console.ReadLine();
                        Console.WriteLine();

                        // Inside a switch section, break leaves the switch, not the if, so with
                        // sair set the loop ends without showing the key prompt below.
                        if (option.Equals("x"))
                        {
                            sair = true;
                            break;
                        }
                        else if (option.Equals("1"))
                            Sfl.testeCarga();
                        else if (option.Equals("2"))
                            Sfl.testeDesempenho();
                        else if (option.Equals("3"))
                            Sfl.processaArquivo();
                        else if (option.Equals("4"))
                            Sfl.verificaPedidosProcessados();
                        else
                            continue;

                        // Reached only after an Sfl call returns. The continue in the else above
                        // skips this pause and starts the next loop pass, so 0 goes back to the
                        // main menu without waiting.
                        Console.WriteLine("\n\n");
                        Console.WriteLine("  Aperte qualquer botão para retornar...");
                        Console.ReadKey();
                        break;

                    case "2":
                        Console.Clear();
                        Console.WriteLine();
                        Console.WriteLine("  ____________________________________________________________________________");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    SML                                                                     |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [1]   Importar metas planilha  (Planilha unica)                         |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [2]   Exportar metas Datasul (Progress)                                 |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [3]   Copiar periodo para mês posterior                                 |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [0]   Retornar ao menu inicial                                          |");
                        Console.Write(" |    ");
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.Write("[x]   Sair");
                        Console.ResetColor();
                        Console.WriteLine("                                                              |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |____________________________________________________________________________|");
                        Console.WriteLine();
                        Console.Write("  OPCAO: ");
                        option = Console.ReadLine();
                        Console.WriteLine();

                        // Same dispatch as the first submenu, with three Sml routines. Exceptions
                        // thrown by the Sfl or Sml routines are not caught anywhere in Main, so
                        // they end the program.
                        if (option.Equals("x"))
                        {
                            sair = true;
                            break;
                        }
                        else if (option.Equals("1"))
                            Sml.importaMetasPlanilha();
                        else if (option.Equals("2"))
                            Sml.exportaMetasSqlProgress();
                        else if (option.Equals("3"))
                            Sml.copiaPeriodo();
                        else
                            continue;


                        // As in the first submenu, only a returned Sml call reaches this pause.
                        Console.WriteLine("\n\n");
                        Console.WriteLine("  Aperte qualquer botão para retornar...");
                        Console.ReadKey();
                        break;

                    case "3":
                        Console.Clear();
                        Console.WriteLine();
                        Console.WriteLine("  ____________________________________________________________________________");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    INTEGRACOES                                                             |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [1]   Forçar integração registros SQL Progress                          |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [0]   Retornar ao menu inicial                                          |");
                        Console.Write(" |    ");
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.Write("[x]   Sair");
                        Console.ResetColor();
                        Console.WriteLine("                                                              |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |____________________________________________________________________________|");
                        Console.WriteLine();
                        Console.Write("  OPCAO: ");
                        option = Console.ReadLine();
                        Console.WriteLine();

                        if (option.Equals("x"))
                        {
                            sair = true;
                            break;
                        }
                        else if (option.Equals("1"))
                        {
                            // conn is assigned by the if/else below before the try, so the finally
                            // further down can always close it.
                            ConexaoProgress conn;

                            Console.WriteLine("  Integrar registros Progress x SQL");

                            Console.Write("  Base: ");
                            // The typed base is passed unchanged to the integration calls. Only an
                            // exact match of the literal compared below picks the first connection
                            // name; any other answer, including an empty line, picks the second.
                            string base_selecionada = Console.ReadLine();
                            
                            if (base_selecionada == "daldeno")
                                conn = new ConexaoProgress("ems2espe");
                            else
                                conn = new ConexaoProgress("ems2espe-cavalo");

                            // The outer try reports any failure from service control or from the
                            // integration in red and waits for Enter; its finally closes conn on
                            // every path.
                            try
                            {
                                Console.WriteLine("  Parando serviço _DaldenoIntegrate...");
                                // The ServiceController is disposed when the using block ends. If
                                // the service cannot be found, stopped or started,
                                // ServiceController throws InvalidOperationException, which the
                                // outer catch reports.
                                using (var serv = new ServiceController("_DaldenoIntegrate"))
                                {
                                    // Stop only requests the stop and returns without waiting, so
                                    // a fixed 3 s sleep follows. A service that is not in the
                                    // Running state is left as it is.
                                    if (serv.Status == ServiceControllerStatus.Running) { serv.Stop(); Thread.Sleep(3000); }

                                    // The inner finally makes the restart attempt run whether the
                                    // integration succeeds or throws; an exception still
                                    // propagates afterwards to the outer catch.
                                    try
                                    {
                                        Console.WriteLine("  Integrando tabelas...");
                                        // IntegrarWPedVenda runs first, then Integrar for the
                                        // CRITICO set, then for the NAO_CRITICO set, all on the
                                        // same conn and base name. If one throws, the later calls
                                        // are skipped.
                                        IntegrateTabelas tab = new IntegrateTabelas();
                                        tab.IntegrarWPedVenda(conn, base_selecionada);

                                        tab.Integrar(base_selecionada, IntegrateTabelas.Criticidade.CRITICO,      conn, "desenvolvimento@empresa.example", false, true);
                                        tab.Integrar(base_selecionada, IntegrateTabelas.Criticidade.NAO_CRITICO,  conn, "desenvolvimento@empresa.example", false, true);
                                    }
                                    finally
                                    {
                                        Console.WriteLine("  Reiniciando serviço _DaldenoIntegrate...");
                                        // ServiceController caches Status until Refresh is called;
                                        // without this call the check below would still see the
                                        // state read before the stop.
                                        serv.Refresh();
                                        // Starts the service only if it is now fully Stopped,
                                        // after another 3 s pause; a service still in StopPending
                                        // is not started here.
                                        if (serv.Status == ServiceControllerStatus.Stopped) { Thread.Sleep(3000); serv.Start(); }
                                    }
                                }

                                Console.WriteLine("  Finalizado!");
                                // Waits for Enter here, and the shared prompt after the try waits
                                // for one more key, so a successful run needs two keystrokes; the
                                // error path below does the same.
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
                                // FechaConexao runs after success, after a reported error, and
                                // also when stopping or starting the service throws.
                                conn.FechaConexao();
                            }
                        }
                        else
                            continue;

                        
                        // As in the other submenus, only a completed option 1 reaches this prompt;
                        // x has already left the switch, and other answers continued the loop.
                        Console.WriteLine("\n\n");
                        Console.WriteLine("  Aperte qualquer botão para retornar...");
                        Console.ReadKey();
                        break;


                    case "4":
                        Console.Clear();
                        Console.WriteLine();
                        Console.WriteLine("  ____________________________________________________________________________");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    PROPOSTA COMERCIAL                                                      |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [1]   Conferencia pedidos da proposta                                   |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [2]   Propostas pausadas válidas                                        |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [3]   Ajustar frete e logística cliente proposta                        |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [4]   Cadastrar vendedor proposta                                       |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |    [0]   Retornar ao menu inicial                                          |");
                        Console.Write(" |    ");
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.Write("[x]   Sair");
                        Console.ResetColor();
                        Console.WriteLine("                                                              |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |                                                                            |");
                        Console.WriteLine(" |____________________________________________________________________________|");
                        Console.WriteLine();
                        Console.Write("  OPCAO: ");
                        option = Console.ReadLine();
                        Console.WriteLine();

                        if (option.Equals("x"))
                        {
                            sair = true;
                            break;
                        }
                        else if (option.Equals("1"))
                            Prop.verificaPedidosProcessados();
                        else if (option.Equals("2"))
                            Prop.getPropostasPausadasValidas();
                        else if (option.Equals("3"))
                            Prop.ajustarFreteELogisticaClienteProposta();
                        else if (option.Equals("4"))
                            Prop.cadastrarVendedorProposta();
                        else
                            continue;
                        
                        // Same pattern for the Prop routines. Errors raised inside their try
                        // blocks are caught there, so control normally comes back here even when a
                        // routine fails.
                        Console.WriteLine("\n\n");
                        Console.WriteLine("  Aperte qualquer botão para retornar...");
                        Console.ReadKey();
                        break;

                    // Any other main-menu answer, including an empty line or 0, goes straight to
                    // the next loop pass and redraws the menu.
                    default:
                        continue;
                }
            }

            // Reached only after sair is set; Main then returns and the process exits.
            Console.WriteLine();
            
        }


        /// <summary>
        /// Redraws the whole bar on the current row at each call, moving only CursorLeft so the row
        /// never changes. Brackets at columns 15 and 46 frame 30 cells (columns 16 to 45): the
        /// first progress * (30 / total) cells are painted cyan and the rest black.
        /// </summary>
        private static void drawTextProgressBar(int progress, int total)
        {
            //draw empty progress bar
            Console.CursorLeft = 15;
            Console.Write("[");                         //start
            Console.CursorLeft = 46;                    
            Console.Write("]");                         //end
            Console.CursorLeft = 16;
            // Cells per step. With total 30 this is 1.0, so progress 12 paints 12 cells. For a
            // total that does not divide 30, say 7, it is about 4.29, and progress 1 paints 5
            // cells, because the loop runs while i is below 4.29.
            var onechunk = 30.0f / total;

            //draw filled part
            int posicao = 16;

            // posicao moves forward with each painted cell, so the unfilled loop below starts
            // right after the last cyan cell.
            for (int i = 0; i < onechunk * progress; i++)
            {
                // A space written with a background colour shows as a solid block. The colour
                // stays set after the loop, so each later section sets its own background before
                // writing.
                Console.BackgroundColor = ConsoleColor.Cyan;
                Console.CursorLeft = posicao++;
                Console.Write(" ");
            }

            //draw unfilled part
            for (int i = posicao; i < 46; i++)
            {
                // Repainting the rest black means a bar redrawn with smaller progress does not
                // keep old cyan cells.
                Console.BackgroundColor = ConsoleColor.Black;
                Console.CursorLeft = posicao++;
                Console.Write(" ");
            }

            // The label goes two columns past the closing bracket. The background is set back to
            // black first; the foreground and the cursor row are left unchanged.
            Console.CursorLeft = 48;
            Console.BackgroundColor = ConsoleColor.Black;
            Console.Write(" Carregando    ");
        }

    }
}
