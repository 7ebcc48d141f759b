/*
 * Builds a coloured message list and a two-product session, then prints both to the console. The
 * directive references the calculator project so that this script can use its types.
 */
#:project ../src/ECU_Calculadora.csproj
using ECU_Calculadora;

var m = new RichMessage();
m.AppendText("Sessão iniciada");
m.AppendText("Licença válida", 2);
m.AppendText("Poucos usos restantes", 1);
// The msg and cor_texto lists are parallel, so index i pairs each text with its colour.
for (int i = 0; i < m.msg.Count; i++)
    Console.WriteLine($"[cor {m.cor_texto[i]}] {m.msg[i]}");

var s = new SessionData
{
    token = "abc123",
    username = "oficina",
    products = new()
    {
        new() { Nome = "calc", NomeComercial = "Calculadora", Permanente = true, CountUso = 0, CountLimite = null, DataLimite = null },
        new() { Nome = "mapa", NomeComercial = "Mapas", Permanente = false, CountUso = 3, CountLimite = 10, DataLimite = new(2027, 6, 30) }
    }
};
Console.WriteLine($"Utilizador: {s.username}");
// Permanent products carry no limit or date, so only their commercial name is printed. Limited
// ones print, for example, "Mapas: 3/10 usos, até 2027-06-30".
foreach (var p in s.products)
    Console.WriteLine(p.Permanente ? $"  {p.NomeComercial}: permanente"
        : $"  {p.NomeComercial}: {p.CountUso}/{p.CountLimite} usos, até {p.DataLimite:yyyy-MM-dd}");
