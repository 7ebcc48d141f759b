/*
 * Holds session data: RichMessage pairs text fragments with integer colour codes in two parallel
 * lists, SessionData carries a token, username and products, and ProductData records a product's
 * usage count and optional limits.
 */
using System;
using System.Collections.Generic;

namespace ECU_Calculadora
{
    public class RichMessage
    {
        public List<string> msg { get; set; } = new List<string>();
        public List<int> cor_texto { get; set; } = new List<int>();
        public void Clear()
        {
            msg.Clear();
            cor_texto.Clear();
        }
        /// <summary>
        /// Adding to both lists together keeps msg and cor_texto the same length, so index i of one
        /// matches index i of the other.
        /// </summary>
        public void AppendText(string txt, int cor = 0)
        {
            msg.Add(txt);
            cor_texto.Add(cor);
        }
    }

    public class SessionData
    {
        public required string token { get; set; }
        public required string username { get; set; }
        /// <summary>
        /// Because the property is required, every object initializer must assign it, so it
        /// replaces the empty default list.
        /// </summary>
        public required List<ProductData> products { get; set; } = new List<ProductData>();
    }

    public class ProductData
    {
        public required string Nome { get; set; }
        public required string NomeComercial { get; set; }
        public required bool Permanente { get; set; }
        public required int CountUso { get; set; }
        public required int? CountLimite { get; set; }
        public required DateTime? DataLimite { get; set; }
    }
}
