// Start zamiennika usługi VIES: Meltalix.Stubs.Vies.exe <port>
using System;
using System.IO;
using System.Threading;

namespace Meltalix.Stubs.Vies
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using (var server = new ViesServer(int.Parse(args[0]), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vies.txt")))
            {
                Console.WriteLine("Usługa VIES: " + server.Url);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
