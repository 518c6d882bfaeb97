/*
 * Drives the program's entry point through its main menu using scripted console input.
 */
using Xunit;

namespace Daldeno.Teste.Tests
{
    public class ProgramTest
    {
        [Fact]
        public void MenuAbreSubmenuVoltaESai()
        {
            string saida = Jobs.Executa(() => typeof(Prop).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }), "4", "0", "x");

            Assert.Contains("Carregando", saida);
            Assert.Contains("TESTER APPLICATIONS DALDENO", saida);
            Assert.Contains("[4]   Cadastrar vendedor proposta", saida);
            // Exactly two banners are expected: the menu shows again after the submenu, before
            // exit.
            Assert.Equal(2, saida.Split(new[] { "TESTER APPLICATIONS DALDENO" }, System.StringSplitOptions.None).Length - 1);
        }
    }
}
