// Zamiennik (stand-in) usługi e-ZLA ZUS: uruchamia EZlaServer na 127.0.0.1 z portem z wiersza poleceń
// (i plikiem danych, domyślnie ezla.xml obok programu). Działa do zamknięcia procesu.
using System;
using System.IO;
using System.Threading;

namespace EZla.Stubs
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8740;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ezla.xml");
            var server = new EZlaServer(file, port);
            server.Start();
            Console.WriteLine("e-ZLA (zamiennik): " + server.Url);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
