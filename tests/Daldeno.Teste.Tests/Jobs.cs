using System;
using System.IO;
using Xunit;

// Os jobs dividem o console e os arquivos de resposta: um teste de cada vez.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Daldeno.Teste.Tests
{
    // Roda um job com as linhas dadas como entrada e devolve o que ele escreveu no console.
    static class Jobs
    {
        public static string Executa(Action job, params string[] linhas)
        {
            TextReader entrada = Console.In;
            TextWriter saida = Console.Out;
            StringWriter escrito = new StringWriter();
            try
            {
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
    }
}
