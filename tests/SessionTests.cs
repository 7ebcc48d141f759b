/*
 * Unit tests check that RichMessage keeps its text and colour lists in step and that Clear empties
 * both. They also check that SessionData keeps the exact product list it is given.
 */
using System.Collections.Generic;
using Xunit;

namespace ECU_Calculadora
{
    public class SessionTests
    {
        [Fact]
        public void RichMessage_AppendText_e_Clear()
        {
            var m = new RichMessage();
            m.AppendText("a");
            m.AppendText("b", 3);
            Assert.Equal(new[] { "a", "b" }, m.msg);
            // AppendText without a colour records 0, so the colours read 0 and then 3.
            Assert.Equal(new[] { 0, 3 }, m.cor_texto);
            m.Clear();
            // Clear has to empty both lists so that they stay aligned.
            Assert.Empty(m.msg);
            Assert.Empty(m.cor_texto);
        }

        [Fact]
        public void SessionData_guarda_os_produtos()
        {
            var produtos = new List<ProductData>
            {
                new() { Nome = "a", NomeComercial = "A", Permanente = true, CountUso = 0, CountLimite = null, DataLimite = null },
                new() { Nome = "b", NomeComercial = "B", Permanente = false, CountUso = 2, CountLimite = 10, DataLimite = new(2027, 1, 1) }
            };
            var s = new SessionData { token = "t", username = "u", products = produtos };
            // Assert.Same compares references, proving the property holds the very list that was
            // passed in, not a copy.
            Assert.Same(produtos, s.products);
        }
    }
}
