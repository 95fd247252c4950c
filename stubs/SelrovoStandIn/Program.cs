// STAND-IN, not the real thing: starts the plain stand-in for the Selrovo controller and the
// locator server (StandInServer) on 127.0.0.1, for runs and tests on this machine.
using System;
using System.IO;
using System.Threading;

namespace SelrovoStandIn
{
    public static class Program
    {
        // dotnet run --project stubs/SelrovoStandIn -- [port] [data folder]
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 3480;
            var dataFolder = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data");

            using (var server = new StandInServer(port, dataFolder))
            {
                server.Log = Console.Out;
                Console.WriteLine("Selrovo stand-in listening on {0} (data: {1}); Ctrl+C stops it.", server.Prefix, dataFolder);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
