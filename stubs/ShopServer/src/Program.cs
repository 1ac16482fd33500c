// Stands in for the shop's web server: starts it on 127.0.0.1 at the port given on the command line (0 = any free port).
using System;
using System.Threading;

namespace ShopServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Server server = Server.Start(args.Length > 0 ? int.Parse(args[0]) : 0);
            Console.WriteLine($"Shop server listening on {server.BaseUrl}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
