// Stands in for the restaurant's PHP web service: the console program (--port N, 0 = any free port; --data seed.json; --state FILE keeps the live state).
using System;

namespace WebService
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = 0;
            string data = null, state = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
                else if (args[i] == "--state") state = args[i + 1];
            }
            using var server = Server.Start(port, data, state);
            Console.WriteLine("Listening on " + server.BaseUrl);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit") { }
        }
    }
}
