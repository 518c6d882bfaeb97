using System;
using System.IO;
using Daldeno.Util;
using Xunit;

// Os jobs dividem o console e os arquivos de resposta: um teste de cada vez.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Daldeno.Teste.Tests
{
    static class Jobs
    {
        public const string Resposta = @"C:\temp\response.txt";

        // Roda um job com as linhas dadas como entrada e devolve o que ele escreveu no console.
        public static string Executa(Action job, params string[] linhas)
        {
            // The real streams are kept and restored in the finally, even when the job throws.
            TextReader entrada = Console.In;
            TextWriter saida = Console.Out;
            StringWriter escrito = new StringWriter();
            // Cleared first so a test can tell the job wrote it during this run. The directory
            // must exist or Delete throws.
            File.Delete(Resposta);
            try
            {
                // The trailing "\n" lets the last line be read. After it, ReadLine returns null.
                Console.SetIn(new StringReader(string.Join("\n", linhas) + "\n"));
                Console.SetOut(escrito);
                job();
            }
            finally
            {
                Console.SetIn(entrada);
                Console.SetOut(saida);
            }
            return escrito.ToString();
        }

        // Comandos na base SQL (daldeno, cavalo) ou Progress (DSN), pelas classes do programa.
        public static void Sql(string banco, params string[] comandos)
        {
            foreach (string comando in comandos)
                new Conexao().ExecuteNonQuery(comando, banco);
        }

        public static void Progress(string dsn, params string[] comandos)
        {
            ConexaoProgress conn = new ConexaoProgress(dsn);
            try
            {
                foreach (string comando in comandos)
                    conn.ExecuteWriting(comando);
            }
            finally
            {
                conn.FechaConexao();
            }
        }

        // A data de hoje como Prop.cs e Sfl.cs a escrevem para o Progress (m/d/aaaa).
        public static string Hoje
        {
            // No zero padding: month 3 and day 7 give "3/7/" followed by the year.
            get { return DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year; }
        }
    }
}
