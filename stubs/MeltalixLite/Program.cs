// Zamiennik (stand-in) usługi fakturowania online MeltalixLite: start serwera z wiersza poleceń.
// Użycie: Meltalix.Stubs.MeltalixLite.exe port [plik danych, domyślnie faktury.xml obok programu]
using System;
using System.IO;
using System.Threading;

namespace Meltalix.Stubs.MeltalixLite
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            var dane = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "faktury.xml");
            var server = new MeltalixLiteServer(dane);
            server.Start(port);
            Console.WriteLine("MeltalixLite: http://127.0.0.1:{0}/ ({1})", port, dane);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
