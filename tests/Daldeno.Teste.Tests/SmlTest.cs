using System;
using Xunit;

namespace Daldeno.Teste.Tests
{
    public class SmlTest
    {
        [Fact]
        public void CopiaPeriodoComBaseDesconhecidaMostraErro()
        {
            string saida = Jobs.Executa(Sml.copiaPeriodo, "naoexiste", "2026", "1", "2026", "2", "");
            Assert.Contains("Ops! deu erro", saida);
            Assert.Contains("naoexiste", saida);
        }
    }
}
