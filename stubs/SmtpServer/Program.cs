// Zástupce vnějšího SMTP serveru, přes který Zprávy o zásahu posílají zprávu e-mailem.
// Spuštění: mono SmtpServer.exe <port> <složka>; běží, dokud není ukončen.
using System;
using System.Threading;

namespace SmtpServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Použití: mono SmtpServer.exe <port> <složka>");
                return 2;
            }
            var server = new Server(int.Parse(args[0]), args[1]);
            server.Start();
            Console.WriteLine("SMTP naslouchá na 127.0.0.1:" + server.Port + ", zprávy ukládá do " + server.Slozka);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
