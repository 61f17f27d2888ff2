// Start zamiennika bramki SMS: Meltalix.Stubs.SmsGateway.exe <port> [plik wysłanych, domyślnie sms-wyslane.txt w katalogu programu]
using System;
using System.IO;
using System.Threading;

namespace Meltalix.Stubs.SmsGateway
{
    /// <summary>
    /// Reads accounts from sms-konta.txt beside the program and runs until killed.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            var wyslane = args.Length > 1 ? args[1] : Path.Combine(dir, "sms-wyslane.txt");
            using (var server = new SmsGatewayServer(int.Parse(args[0]), Path.Combine(dir, "sms-konta.txt"), wyslane))
            {
                Console.WriteLine("Bramka SMS: " + server.Url + ", wysłane: " + wyslane);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
