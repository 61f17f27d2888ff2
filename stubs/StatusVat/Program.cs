// Start zamiennika usługi statusu VAT: Meltalix.Stubs.StatusVat.exe <port>
using System;
using System.IO;
using System.Threading;

namespace Meltalix.Stubs.StatusVat
{
    /// <summary>
    /// Reads the register from statusvat.txt beside the program.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using (var server = new StatusVatServer(int.Parse(args[0]), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "statusvat.txt")))
            {
                Console.WriteLine("Usługa statusu VAT: " + server.Url);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
