// Zamiennik (stand-in) usługi Elektroniczny Nadawca Poczty Polskiej: start serwera z wiersza poleceń.
// Użycie: Meltalix.Stubs.ENadawca.exe port [plik danych, domyślnie enadawca.xml obok programu]
using System;
using System.IO;
using System.Threading;

namespace Meltalix.Stubs.ENadawca
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            var dane = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enadawca.xml");
            var server = new ENadawcaServer(dane);
            server.Start(port);
            Console.WriteLine("e-Nadawca: http://127.0.0.1:{0}/ ({1})", port, dane);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
